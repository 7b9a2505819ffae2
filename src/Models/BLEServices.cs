/*
 * Five static IService slots give the whole program one shared place to hold Bluetooth LE service
 * handles, each null until assigned.
 */
using Plugin.BLE.Abstractions.Contracts;

namespace DRATALIO.Models
{
    internal class BLEServices
    {
        public static IService Service1GenericAttribute { get; set; }
        public static IService Service2GenericAccess { get; set; }
        public static IService Service3CustomService { get; set; }
        public static IService Service4CustomService { get; set; }
        public static IService Service5CustomService { get; set; }
    }
}
