/*
 * Extracts two characters from a characteristic's formatted string value, converts them to a
 * binary string kept in errors, and sets W_NOCAL from one bit.
 */
using DRATALIO;
using DRATALIO.Helpers;
using DRATALIO.Models;
using Plugin.BLE.Abstractions.Contracts;

namespace DRATALIO.Models
{
    internal class Chara
    {
        public static bool W_NOCAL {  get; private set; }
        public static string errors { get; private set; }
        public static void GetValues()
        {
            // Takes two characters from index 27, so the formatted string must be at least 29
            // characters long or Substring throws; a null formatted string skips Substring and
            // passes null to HexToBinary.
            errors = FormulaController.HexToBinary(FormulaController.AddSpaces(BLECharacteristics.Service5CustomService_CustomCharacteristic2.StringValue)?.Substring(27, 2));
            // Reads the eighth character (index 7) of errors, so errors needs at least 8
            // characters; a null errors passes null to the converter.
            W_NOCAL = FormulaController.Get_Bool_From_Bin_0isFalse(errors?.Substring(7, 1));
        }
    }
}
