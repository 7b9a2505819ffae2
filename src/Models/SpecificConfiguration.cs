/*
 * Supplies a fixed device name and identifier string as static properties.
 */
namespace DRATALIO.Models
{
    internal class SpecificConfiguration
    {
        public static string DeviceName => "XC";
        public static string guid => "667ba313-cefc-4c6e-8f4c-186497f02660";

    }
}
