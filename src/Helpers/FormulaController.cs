using System;
using System.Linq;

namespace DRATALIO.Helpers
{
    /// <summary>
    /// Turns the units' raw bytes into hex and binary text, and that text into numbers, times and
    /// modes. The string helpers turn null into null, so callers can chain them with "?.".
    /// </summary>
    static class FormulaController
    {
        /// <summary>
        /// Upper-case hex, two digits a byte and no separator, e.g. { 0x0A, 0xFF } gives "0AFF".
        /// </summary>
        public static string ByteArrayToHex(byte[] bytes)
        {
            if (bytes == null)
                return null;
            return Convert.ToHexString(bytes);
        }

        /// <summary>
        /// Puts one space between each pair of characters, so that byte k starts at 3k: "0A1B2C"
        /// gives "0A 1B 2C".
        /// </summary>
        public static string AddSpaces(string hex)
        {
            if (hex == null)
                return null;
            return string.Join(" ", Enumerable.Range(0, hex.Length / 2).Select(i => hex.Substring(2 * i, 2)));
        }

        /// <summary>
        /// Four binary digits per hex digit, most significant first: "A5" gives "10100101".
        /// </summary>
        public static string HexToBinary(string hex)
        {
            if (hex == null)
                return null;
            return string.Concat(hex.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
        }

        /// <summary>
        /// The base-2 value of the binary text; 0 for null.
        /// </summary>
        public static double BinaryToInt(string binary)
        {
            if (binary == null)
                return 0;
            return Convert.ToInt64(binary, 2);
        }

        /// <summary>
        /// False for null or for binary text of any length that is all zeros; true otherwise.
        /// </summary>
        public static bool Get_Bool_From_Bin_0isFalse(string binary)
        {
            if (binary == null)
                return false;
            return binary.Any(c => c != '0');
        }

        /// <summary>
        /// "0" gives Plus, "1" gives Minus, anything else gives Pause.
        /// </summary>
        public static Polar Get_Polar_From_Bin_0isPlus(string binary)
        {
            if (binary == "0")
                return Polar.Plus;
            if (binary == "1")
                return Polar.Minus;
            return Polar.Pause;
        }

        /// <summary>
        /// The value, counted in hours.
        /// </summary>
        public static double BinaryToHours(string binary)
        {
            return BinaryToInt(binary);
        }

        /// <summary>
        /// The value counted in half hours, as hours: 29 gives 14.5.
        /// </summary>
        public static double BinaryToHalfHours(string binary)
        {
            return BinaryToInt(binary) / 2;
        }

        /// <summary>
        /// The value counted in half hours, as "HH:mm": 29 gives "14:30".
        /// </summary>
        public static string BinaryToTime(string binary)
        {
            return IntTimeToStringTime((int)BinaryToInt(binary));
        }

        /// <summary>
        /// A half-hour slot of the day, 0 to 47, as "HH:mm": 29 gives "14:30".
        /// </summary>
        public static string IntTimeToStringTime(int time)
        {
            return string.Format("{0:00}:{1:00}", time / 2, time % 2 * 30);
        }

        /// <summary>
        /// "HH:mm" as the half-hour slot it falls in: "14:30" gives 29, "14:10" gives 28.
        /// </summary>
        public static int TimeToDecimal(string time)
        {
            string[] parts = time.Split(':');
            return int.Parse(parts[0]) * 2 + (int.Parse(parts[1]) >= 30 ? 1 : 0);
        }

        /// <summary>
        /// Minutes "00" to "29" give "00", "30" to "59" give "30".
        /// </summary>
        public static string RoundToHalfHour(string minutes)
        {
            return int.Parse(minutes) < 30 ? "00" : "30";
        }

        /// <summary>
        /// Two bits by value: OFF, ON, pH_minus, pH_plus.
        /// </summary>
        public static ModespH Get_4_pH_Modes(string binary)
        {
            return (ModespH)BinaryToInt(binary);
        }

        /// <summary>
        /// Two bits by value: NoCell, ZLC, TCELL, XCELL.
        /// </summary>
        public static ModesXlc Get_4_XLC_Modes(string binary)
        {
            return (ModesXlc)BinaryToInt(binary);
        }

        /// <summary>
        /// Two bits as the cell size: 00 is 60, 01 is 100, 10 is 120 and 11 is 160.
        /// </summary>
        public static int Get_4_Cel_Modes(string binary)
        {
            switch (BinaryToInt(binary))
            {
                case 1: return 100;
                case 2: return 120;
                case 3: return 160;
                default: return 60;
            }
        }

        /// <summary>
        /// Three bits, in the order the electrolysis mode is read: 0 OFF, 1 MAN, 2 PROG, 3 AUTO,
        /// 4 CHOC, 5 REG, 6 ON. Any other value, null included, gives OFF.
        /// </summary>
        public static ModesFct Get_7_Fct_Modes(string binary)
        {
            switch (BinaryToInt(binary))
            {
                case 1: return ModesFct.MAN;
                case 2: return ModesFct.PROG;
                case 3: return ModesFct.AUTO;
                case 4: return ModesFct.CHOC;
                case 5: return ModesFct.REG;
                case 6: return ModesFct.ON;
                default: return ModesFct.OFF;
            }
        }
    }
}
