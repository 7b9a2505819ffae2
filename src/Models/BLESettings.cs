/*
 * Static slots share one Bluetooth LE adapter and the selected device program-wide; both stay null
 * until assigned.
 */
using Plugin.BLE.Abstractions.Contracts;

namespace DRATALIO.Models
{
    internal class BLESettings
    {
        public static IAdapter adapter { get; set; }
        public static IDevice Device_Selected { get; set; }
    }
}
