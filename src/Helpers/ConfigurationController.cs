using Microsoft.Maui.Graphics;
using System;
using System.Globalization;
using static DRATALIO.Helpers.ConfigurationController;

/// THIS IS THE CONFIGURATION CONTROLLER
/// The configuration controller is for rapid changes that allow MAUI to use the same code base regardless of UUID and version.

namespace DRATALIO.Helpers
{
    public static class ConfigurationController
    {
		public static double FirmwareVersion { get; set; }
		public static string HardwareVersion { get; set; }
		public static string SSIDTest { get; set; }
		public static string ModelNumber { get; set; }
		public static double SoftwareVersion { get; set; }
		public static string DisplayNumber { get; set; }
		public static Hardwares Hardware { get; set; }
		public static bool UseMesures { get; set; } = false;

        public static string DeviceTitle
        {
            get
            {
			    // Any model without a case here, such as Windy, gets an empty title.
			    switch (Hardware)
                {
                    
                    case Hardwares.Meteor: return "Meteor";
                    case Hardwares.BrioRCplus: return "Brio RC+";
                    case Hardwares.XC: return "XC";
                    case Hardwares.Orpheo: return "Orpheo";
                    case Hardwares.ControlBrite: return "Control Brite";
					case Hardwares.Elysa: return "Elysa";
					case Hardwares.BrioRcPlusWifi: return "Brio WiL";
                }
                return "";
            }
        }

		/// UUIDS should not change except for transparent setings which mimic iPhone UUIDS
		/// ZALLAZO Configuration Service
		public static string ZALLAZO_PRIVATE_SERVICE
		{
			get
			{
				// BrioRCplus and ControlBrite share one service UUID, so the service alone cannot
				// tell those two models apart. Elysa, and any model not listed, yields an empty
				// string. Callers that parse this as a UUID must handle that.
				switch (Hardware)
				{
					
					case Hardwares.Meteor: return "e5b2805f-0127-4c84-aac3-10758a184aff";
					case Hardwares.BrioRCplus: return "00110e80-5731-11e5-889e-0002a5d5c51b";
					case Hardwares.XC: return "667ba313-cefc-4c6e-8f4c-186497f02660";
					case Hardwares.Orpheo: return "15c17657-b967-494f-82d5-0fef2170c74d";
					case Hardwares.ControlBrite: return "00110e80-5731-11e5-889e-0002a5d5c51b";
					case Hardwares.BrioRcPlusWifi: return "965d5ba9-e309-4de6-9ed6-2f10c79e6c9a"; 
					case Hardwares.Windy: return "730baaa9-d3b5-4cd4-855d-b64202977ff9";
					case Hardwares.Elysa: return ""; 


				}

				return "";
			}
		}

		/// Transparency ZALLAZO Configuration Service on Meteor
		/// MLDP Private Service
		public static string MLDP_PRIVATE_SERVICE
		{
			get
			{
				// This shares its base with MLDP_DATA_PRIVATE_CHAR and differs only in the last
				// digit.
				return "00035b03-58e6-07dd-021a-08123a000300";
			}
		}

		/// Standard BLE Device Management Service
		public static string DEVICE_INFO_SERVICE
		{
			get
			{
				// This is the 16-bit SIG service 0x180A, expanded onto the Bluetooth base UUID
				// 0000xxxx-0000-1000-8000-00805f9b34fb.
				return "0000180a-0000-1000-8000-00805f9b34fb";
			}
		}

		/// Standard BLE GAP Service
		public static string GAP_SERVICE
		{
			get
			{
				// This is the SIG service 0x1800, expanded onto the same Bluetooth base UUID.
				return "00001800-0000-1000-8000-00805f9b34fb";
			}
		}







		/// Private Service UUID Strings corresponding to Characteristics
		/// TEST
		public static string TEST_SSID_UUID_STRING
        {
            get
            {
				// This is the same UUID as ZALLAZO_CHARACTERISTIC_ONE_UUID_STRING. A lookup by
				// either name finds the same characteristic.
				return "12341111-9012-3456-7890-123456789011";
			}
        }

		public static string ZALLAZO_CHARACTERISTIC_ONE_UUID_STRING
		{
            get
            {
				 return "12341111-9012-3456-7890-123456789011";
			}
        }

		public static string ZALLAZO_CHARACTERISTIC_TWO_UUID_STRING
		{
			get
			{
				return "12342222-9012-3456-7890-123456789022";
			}
		}

        public static string ZALLAZO_CHARACTERISTIC_THREE_UUID_STRING
        {
            get
            {
				return "12343333-9012-3456-7890-123456789011";
			}
			
		}

        public static string ZALLAZO_CHARACTERISTIC_FOUR_UUID_STRING
        {
            get
            {
				return "12344444-1234-1234-1234-123412341234";
			}
			
		}






		/// Meteor MLDP Private Characteristic UUID Strings
		public static string MLDP_DATA_PRIVATE_CHAR
		{
			get
			{
				return "00035b03-58e6-07dd-021a-08123a000301";
			}
		}

		public static string FIRMWARE_REVISION_STRING_CHAR
		{
			get
			{
				// This is SIG characteristic 0x2A26. The text read from it feeds FirmwareVersion,
				// which is a double, so it has to parse as a number.
				return "00002a26-0000-1000-8000-00805f9b34fb";
			}
		}

		public static string HARDWARE_REVISION_STRING_CHAR
		{
			get
			{
				// This is SIG characteristic 0x2A27, the hardware revision string.
				return "00002a27-0000-1000-8000-00805f9b34fb";
			}
		}

		public static string SOFTWARE_REVISION_STRING_CHAR
		{
			get
			{
				// This is SIG characteristic 0x2A28. Like the firmware value, SoftwareVersion is
				// stored as a double.
				return "00002a28-0000-1000-8000-00805f9b34fb";
			}
		}

		public static string MODEL_NUMBER_STRING_CHAR
		{
            get
            {
				// This is SIG characteristic 0x2A24, the model number string.
				return "00002a24-0000-1000-8000-00805f9b34fb";
			}

        }

		public static string DEVICE_NAME_CHAR
		{
			get
			{
				// This is SIG characteristic 0x2A00, the GAP device name. It lives under
				// GAP_SERVICE rather than DEVICE_INFO_SERVICE.
				return "00002a00-0000-1000-8000-00805f9b34fb";

			}
		}





	/// <summary>
	/// This is read once when the class is first used. A culture change after that is not
	/// reflected. Example: "en-GB" gives "en".
	/// </summary>
	public static string lang = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();


       
    }

}
