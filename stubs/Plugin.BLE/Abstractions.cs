// Stand-in for the Plugin.BLE package's option, event and exception types: only what the app uses.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions
{
    public class ScanFilterOptions
    {
        /// <summary>
        /// Only units advertising one of these services are found; null or empty finds every unit.
        /// </summary>
        public Guid[] ServiceUuids { get; set; }
    }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; init; }
    }

    public class BluetoothStateChangedArgs : System.EventArgs
    {
    }
}

namespace Plugin.BLE.Abstractions.Exceptions
{
    /// <summary>
    /// Thrown when a unit cannot be connected to.
    /// </summary>
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(string message) : base(message) { }
    }
}
