/*
 * Holds one static, settable slot per GATT characteristic handle from Plugin.BLE, named by service
 * number and position, so pages can read a characteristic's cached Value without holding a
 * connection. Each slot is null until assigned, which is why readers use ?. on it.
 */
using DRATALIO.Helpers;

namespace DRATALIO.Models;

internal class BLECharacteristics
{
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service1GenericAttribute_ServiceChanged { get; set; }

    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service2GenericAccess_DeviceName { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service2GenericAccess_Appearance { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service2GenericAccess_CentralAddre { get; set; }

    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service3CustomService_CustomCharacteristic1 { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service3CustomService_CustomCharacteristic2 { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service3CustomService_CustomCharacteristic3 { get; set; }

    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service4CustomService_CustomCharacteristic1 { get; set; }

    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service5CustomService_CustomCharacteristic1 { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service5CustomService_CustomCharacteristic2 { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service5CustomService_CustomCharacteristic3 { get; set; }
    public static Plugin.BLE.Abstractions.Contracts.ICharacteristic Service5CustomService_CustomCharacteristic4 { get; set; }

    /// <summary>
    /// All members are static, so instances carry no state and creating one changes nothing.
    /// </summary>
    public BLECharacteristics() { }
}
