namespace DRATALIO.Helpers
{
    /// <summary>
    /// The runtime permissions that Android 12 and later need to scan for and connect to units.
    /// </summary>
    public class MyBluetoothPermission : Permissions.BasePlatformPermission
    {
#if ANDROID
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new List<(string androidPermission, bool isRuntime)>
            {
                ("android.permission.BLUETOOTH_SCAN", true),
                ("android.permission.BLUETOOTH_CONNECT", true)
            }.ToArray();
#endif
    }
}
