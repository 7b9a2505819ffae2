/*
 * Builds the shell from its markup, gives each of its nine contents a title looked up by key in
 * TextManager, and also registers the Alerts page under the route "alerts".
 */
using DRATALIO.Helpers;
using DRATALIO.Views;

namespace DRATALIO;

public partial class AppShell : Shell
{
    public AppShell()
    {
        // This must run first: it creates the Content_ fields that the titles below are set on,
        // and they are null before it.
        InitializeComponent();

        Content_Devices.Title = TextManager.GetText("devices");
        Content_DashBoard.Title = TextManager.GetText("dashboard");
        Content_Alerts.Title = TextManager.GetText("alerts");
        Content_WaterLevel.Title = TextManager.GetText("waterlevel");
        Content_Temperature.Title = TextManager.GetText("temperature");
        Content_Settings.Title = TextManager.GetText("settings");
        Content_PH.Title = TextManager.GetText("ph");
        Content_ORP.Title = TextManager.GetText("orp");
        Content_Electrolyse.Title = TextManager.GetText("electrolyse");

        // DevTest's relative routes "alerts" and "/alerts" push the page, so it is a global route
        // too.
        Routing.RegisterRoute("alerts", typeof(Alerts));
    }
}
