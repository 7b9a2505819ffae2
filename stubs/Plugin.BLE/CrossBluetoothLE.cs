// Stand-in for the Plugin.BLE package's entry point, radio and adapter. It scans and connects to
// the stand-in units of StandInUnit.InRange instead of a Bluetooth radio.
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        public static IBluetoothLE Current { get; } = new BluetoothLE();
    }

    /// <summary>
    /// A radio that is always on.
    /// </summary>
    public class BluetoothLE : IBluetoothLE
    {
        /// <summary>
        /// Never raised: the stand-in radio does not change state.
        /// </summary>
        public event EventHandler<BluetoothStateChangedArgs> StateChanged { add { } remove { } }
        public IAdapter Adapter { get; } = new Adapter();
    }

    public class Adapter : IAdapter
    {
        private readonly List<IDevice> discovered = new List<IDevice>();

        public int ScanTimeout { get; set; }
        public event EventHandler<DeviceEventArgs> DeviceDiscovered;
        public IReadOnlyList<IDevice> DiscoveredDevices => discovered;

        /// <summary>
        /// Finds the units in range that advertise one of the filter's services, or every unit
        /// without a filter, and returns once ScanTimeout has passed.
        /// </summary>
        public async Task StartScanningForDevicesAsync(ScanFilterOptions scanFilterOptions)
        {
            discovered.Clear();
            Guid[] services = scanFilterOptions?.ServiceUuids;
            foreach (StandInUnit unit in StandInUnit.InRange.ToList())
            {
                if (services == null || services.Length == 0 || services.Contains(unit.Advertises))
                {
                    discovered.Add(unit);
                    DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = unit });
                }
            }
            await Task.Delay(ScanTimeout);
        }

        /// <summary>
        /// Connects to a unit found by the last scan that is still in range.
        /// </summary>
        public async Task ConnectToDeviceAsync(IDevice device)
        {
            // A connection takes a moment, as over the air.
            await Task.Delay(100);
            if (!discovered.Contains(device) || !StandInUnit.InRange.Contains(device))
                throw new DeviceConnectionException("Unit " + device?.Name + " is not in range");
        }
    }
}
