/*
 * Provides read-only display values; Title and Version come from MAUI AppInfo on each read.
 */
using Microsoft.Maui.ApplicationModel;

namespace DRATALIO.Models
{
    class Screen
    {

        public string Title => AppInfo.Name;
        public string Version => AppInfo.VersionString;
        public string MoreInfoUrl => "https://aka.ms/maui";
        public string Message => "This app is written in XAML and C# with .NET MAUI.";

    }

}
