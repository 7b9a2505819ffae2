using DRATALIO.Helpers;
using Xunit;

namespace DRATALIO.Tests;

/// <summary>
/// Finding and connecting to a unit, and the dashboard that follows.
/// </summary>
public class ConnectTests
{
    [Fact]
    public void ScanShowsOnlyUnitsAdvertisingTheXCService()
    {
        // The second unit advertises a new random Guid, so the scan's service filter drops it. The
        // two others fill the first two device buttons in the order they were found.
        var host = Phone.Start(Phone.Unit("XC Piscine"), Phone.Unit("Other BLE", Guid.NewGuid()), Phone.Unit("XC Spa"));

        host.Tap("ButtonRetry");
        // The wait lets the scan run to its end, after which the page reports that the scan is
        // completed.
        host.Wait(2.5);

        Assert.Equal("XC Piscine", host.Page.FindByName<Button>("Button_Device_1").Text);
        Assert.Equal("XC Spa", host.Page.FindByName<Button>("Button_Device_2").Text);
        Assert.False(host.Page.FindByName<Button>("Button_Device_3").IsVisible);
        Assert.DoesNotContain("Other BLE", host.Screen());
        Assert.Contains(TextManager.GetText("scan_completed"), host.Screen());
    }

    [Fact]
    public void WithNoUnitInRangeThePageKeepsScanning()
    {
        var host = Phone.Start();

        host.Tap("ButtonRetry");
        // After 4.5 seconds with nothing found, the status still reads searching and the indicator
        // still runs, rather than the page reporting a failure.
        host.Wait(4.5);

        Assert.Equal(TextManager.GetText("search_for_devices"), host.Page.FindByName<Label>("LabelStatus").Text);
        Assert.True(host.Page.FindByName<ActivityIndicator>("Activity_Indicator").IsRunning);
    }

    [Fact]
    public void TappingAUnitOpensTheDashboardWithItsValues()
    {
        var host = Phone.Connected(Phone.Unit());

        Assert.IsType<Views.DashBoard>(host.Page);
        string screen = host.Screen();
        Assert.Contains("25.5°C", screen);
        Assert.Equal(TextManager.GetText("reg"), host.Page.FindByName<Label>("Label_Electrolyse_Mod").Text);
        Assert.Equal("On", host.Page.FindByName<Label>("Label_Electrolyse_Off_On").Text);
        Assert.Equal(TextManager.GetText("ph-"), host.Page.FindByName<Label>("Label_PH_Mod").Text);
        Assert.Equal(TextManager.GetText("reg"), host.Page.FindByName<Label>("Label_ORP_Mod").Text);
    }

    [Fact]
    public void AUnitOutOfRangeIsRetriedThenGivenUp()
    {
        var unit = Phone.Unit();
        var host = Phone.Start(unit);
        host.Tap("ButtonRetry");
        host.Wait(2.5);

        // The unit stays in the adapter's list of discovered units. With InRange cleared,
        // ConnectToDeviceAsync throws, so the first tries fail and the page stays on its
        // connection status.
        Plugin.BLE.StandInUnit.InRange.Clear();
        host.Tap("Button_Device_1");
        host.Wait(0.5);
        Assert.Equal(TextManager.GetText("connection_in_progress"), host.Page.FindByName<Label>("LabelStatus").Text);

        // The same object is put back because the adapter checks InRange with List.Contains, which
        // compares StandInUnit by reference. A retry within the next 1.5 seconds then succeeds.
        Plugin.BLE.StandInUnit.InRange.Add(unit);
        host.Wait(1.5);
        Assert.IsType<Views.DashBoard>(host.Page);

        // Out of range for good: three tries a second apart, then a new scan is offered.
        host.Open("devices");
        Plugin.BLE.StandInUnit.InRange.Clear();
        host.Tap("Button_Device_1");
        host.Wait(3);
        Assert.Equal(TextManager.GetText("cannot_connect_to_device"), host.Page.FindByName<Label>("LabelStatus").Text);
        Assert.True(host.Page.FindByName<Button>("ButtonRetry").IsVisible);
    }

    [Fact]
    public void AUnitLackingAServiceIsNotConnected()
    {
        // This unit's GATT table is one service holding one four-byte characteristic. It
        // advertises Phone.XC, so the scan finds it, but the app refuses the connection and stays
        // on Devices.
        var host = Phone.Start(new Plugin.BLE.StandInUnit("XC Short", Phone.XC, new[] { new[] { new byte[4] } }));
        host.Tap("ButtonRetry");
        host.Wait(2.5);

        host.Tap("Button_Device_1");
        host.Wait(0.5);

        Assert.IsType<Views.Devices>(host.Page);
        Assert.Equal(TextManager.GetText("cannot_connect_to_device"), host.Page.FindByName<Label>("LabelStatus").Text);
    }

    [Fact]
    public void BeforeAnyConnectionTheDashboardSaysToConnect()
    {
        var host = Phone.Start(Phone.Unit());

        host.Open("dashboard");

        Assert.IsType<Views.DashBoard>(host.Page);
        // EndsWith checks that the no-dashboard text is the last visible line, so no values are
        // shown after it.
        Assert.EndsWith(TextManager.GetText("no_dashboard"), host.Screen());
    }

    [Fact]
    public void AfterChoosingFahrenheitTheDashboardShowsFahrenheit()
    {
        var host = Phone.Connected(Phone.Unit());

        host.Open("settings");
        host.Tap("Button_Far");
        host.Open("dashboard");
        // The wait gives the dashboard's refresh time to redraw in the new unit. The 25.5°C
        // reading becomes 25.5 × 9/5 + 32 = 77.9°F.
        host.Wait(1.5);

        Assert.Contains("77.9°F", host.Screen());
    }

    [Fact]
    public void TheElectrolysisBlockOpensElectrolyseWithItsValues()
    {
        var host = Phone.Connected(Phone.Unit());

        host.Tap("ButtonGoToElectrolyse");

        Assert.IsType<Views.Electrolyse>(host.Page);
        Assert.Equal(TextManager.GetText("reg"), host.Page.FindByName<Label>("Label_Electrolyse_Mod").Text);
        Assert.Equal("On", host.Page.FindByName<Label>("Label_Electrolyse_Off_On").Text);
        Assert.Equal("P+", host.Page.FindByName<Label>("Label_Polarity_Value").Text);
        Assert.Equal("03:25", host.Page.FindByName<Label>("Label_Current_Duration_Value").Text);
        Assert.Equal("8 " + TextManager.GetText("hours_per_day"), host.Page.FindByName<Label>("Label_Expected_Duration_Value").Text);
        Assert.False(host.Page.FindByName<Label>("Label_Production_Paused").IsVisible);
    }
}
