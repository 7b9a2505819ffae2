using DRATALIO.Helpers;
using static System.Net.Mime.MediaTypeNames;
using static DRATALIO.Helpers.ConfigurationController;
using Plugin.BLE.Abstractions.EventArgs;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DRATALIO.Helpers
{
    /// <summary>
    /// All members are static, so the two flags below act globally for the whole app.
    /// </summary>
    class DebugController
    {
        /* This enables in-development features to be enabled via setup. You should disable this when compiling a release build.*/
        public static bool enable_features_in_development = false;

       


        /* This should be enabled when using XC. Leave disabled for Meteor. */
        // This is another build configuration, however it relates only to bug fixes / features for XC.
        // If we enable this for Meteor, errors will occur.
        public static bool METEORXC = false;

        /// <summary>
        /// A bool is printed as "True" or "False", so no separate flag is needed to trace it.
        /// </summary>
        public static void PrintToConsole(string File, string MethodName, string type, string name, bool value)
        {
            // We negate the need for a DebugController bool if we want to print the bool as a string
            TruePrintToConsole(File, MethodName, type, name, value.ToString());
        }

        public static void PrintToConsole(string File, string MethodName, string type, string name, string value)
        {
            // A null string is swapped for a fixed placeholder, so the formatter always gets some
            // text.
            if (value != null)
            {
                TruePrintToConsole(File, MethodName, type, name, value);
            }
            else
            {
                TruePrintToConsole(File, MethodName, type, name, "DebugController can't read that");
            }
        }

        public static void PrintToConsole(string File, string MethodName, string type, string name, int value)
        {
            TruePrintToConsole(File, MethodName, type, name, value.ToString());
        }

        /// <summary>
        /// A null object gets the same placeholder text as a null string. Anything else is shown
        /// through its own ToString().
        /// </summary>
        public static void PrintToConsole(string File, string MethodName, string type, string name, object value)
        {
            if (value != null)
            {
                TruePrintToConsole(File, MethodName, type, name, value.ToString());
            }
            else
            {
                TruePrintToConsole(File, MethodName, type, name, "DebugController can't read that");
            }
        }


        /// <summary>
        /// Use this for a trace with no value. The empty string selects the shorter line format.
        /// </summary>
        public static void PrintToConsole(string File, string MethodName, string type, string name)
        {
            TruePrintToConsole(File, MethodName, type, name, "");
        }


        private static void TruePrintToConsole(string File, string MethodName, string type, string name, string value)
        {
            if (value != null)
            {
                // An empty value, such as the one passed by the four-argument overload, drops the
                // trailing " = value" part. The line then reads "DEBUG | FILE : f | METHOD : m |
                // TYPE = t | n".
                if (value.Length > 0)
                {
                    string printStatementWithValue = "DEBUG | FILE : " + File + " | METHOD : " + MethodName + " | TYPE = " + type + " | " + name + " = " + value;
                }
                else
                {
                    string printStatementsWithoutValue = "DEBUG | FILE : " + File + " | METHOD : " + MethodName + " | TYPE = " + type + " | " + name;
                }
            }
            else
            {
                // A non-null message is passed back in, so this recursion always ends after one
                // more call.
                TruePrintToConsole(File, MethodName, type, name, "DebugController can't read that");
            }
        }
    }
}
