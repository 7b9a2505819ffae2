// Stand-in for the Plugin.BLE package's contracts: only the members that the app calls.
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    /// <summary>
    /// The phone's Bluetooth radio.
    /// </summary>
    public interface IBluetoothLE
    {
        event EventHandler<BluetoothStateChangedArgs> StateChanged;
        IAdapter Adapter { get; }
    }

    /// <summary>
    /// Scans for units and connects to them.
    /// </summary>
    public interface IAdapter
    {
        /// <summary>
        /// Milliseconds that a scan lasts.
        /// </summary>
        int ScanTimeout { get; set; }
        event EventHandler<DeviceEventArgs> DeviceDiscovered;
        /// <summary>
        /// The units found by the last scan, in the order they were found.
        /// </summary>
        IReadOnlyList<IDevice> DiscoveredDevices { get; }
        Task ConnectToDeviceAsync(IDevice device);
        Task StartScanningForDevicesAsync(ScanFilterOptions scanFilterOptions);
    }

    public interface IDevice
    {
        string Name { get; }
        /// <summary>
        /// The unit's services, in the order of its GATT table.
        /// </summary>
        Task<IReadOnlyList<IService>> GetServicesAsync();
    }

    public interface IService
    {
        /// <summary>
        /// The service's characteristics, in the order of the unit's GATT table.
        /// </summary>
        Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync();
    }

    public interface ICharacteristic
    {
        /// <summary>
        /// The characteristic's current bytes.
        /// </summary>
        byte[] Value { get; }
        /// <summary>
        /// Value read as UTF-8 text.
        /// </summary>
        string StringValue { get; }
        Task<byte[]> ReadAsync();
        Task StartUpdatesAsync();
        Task WriteAsync(byte[] data);
    }
}
