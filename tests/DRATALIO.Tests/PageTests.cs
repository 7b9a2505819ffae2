using DRATALIO.Helpers;
using Xunit;

namespace DRATALIO.Tests;

/// <summary>
/// Each page's job, on a connected stand-in unit whose values change as the unit's would.
/// </summary>
public class PageTests
{
    /// <summary>
    /// Reads a named label's text on whichever page the host shows at that moment.
    /// </summary>
    private static string Text(DRATALIO.Example.PhoneHost host, string name) => host.Page.FindByName<Label>(name).Text;

    [Fact]
    public void TemperatureShowsBothUnitsOrTheSensorAlert()
    {
        var unit = Phone.Unit();
        var host = Phone.Connected(unit);

        host.Open("temperature");
        // Both units come from one reading: 25.5*1.8+32 = 77.9 °F.
        Assert.Equal("25.5°C", Text(host, "Label_Water_Cel"));
        Assert.Equal("77.9°F", Text(host, "Label_Water_Far"));

        // Setting byte 8 of the second characteristic to 0x08 gives the temperature sensor error.
        // After the 1.5 s wait, the next read replaces both readings with the alert text.
        Phone.SetByte(unit, 2, 8, 0x08);
        host.Wait(1.5);
        Assert.Equal(TextManager.GetText("alert_err_temp"), Text(host, "Label_Water_Cel"));
        Assert.Equal(TextManager.GetText("alert_err_temp"), Text(host, "Label_Water_Far"));
    }

    [Fact]
    public void PHShowsItsValuesAndSendsCommands()
    {
        // pH in 24h mode, so pH- is off, and a whole setpoint of 7.0.
        var unit = Phone.Unit(char1: "31 0A 00 15 08 00 00 92 46 82 41 00 00 00 00 00 00 00 00 00");
        var host = Phone.Connected(unit, "ph");

        host.Open("ph");
        Assert.Equal("On", Text(host, "Label_PH_Off_On"));
        // In this mode pH- is off, so its button reads Off, and tapping it sends the mf command
        // with 4,2.
        Assert.Equal("Off", host.Page.FindByName<Button>("Button_PH_Minus").Text);
        Assert.EndsWith(" : 7.3", Text(host, "Label_PH_Current_Value"));
        Assert.Equal(7.0.ToString("0.00"), Text(host, "Label_Setpoint_Value"));

        host.Tap("Button_PH_Minus");
        Assert.Equal("{\"mf\":[4,2]}", Phone.Received(unit));

        // Console output is captured to count the sends the app logs. It is restored in finally,
        // so a failing assert cannot leave later tests writing into this buffer.
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Two slides within the delay send nothing at once. After 0.6 s only the last value,
            // 70, goes out as ps 0,70, and the log holds a single send line.
            host.Slide("Slider_ph_set", 72);
            host.Slide("Slider_ph_set", 70);
            Assert.Equal("{\"mf\":[4,2]}", Phone.Received(unit));
            host.Wait(0.6);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("{\"ps\":[0,70]}", Phone.Received(unit));
        Assert.Single(output.ToString().Split('\n'), line => line.StartsWith("XC Piscine <- "));
        // The slider value is shown in tenths, so 70 reads as 7.00.
        Assert.Equal(7.0.ToString("0.00"), Text(host, "Label_Slider_Value"));

        // Back to the setpoint sent before the last one.
        host.Slide("Slider_ph_set", 72);
        host.Wait(0.6);
        // A value equal to the one sent two sends earlier still goes out, because 72 was sent in
        // between.
        host.Slide("Slider_ph_set", 70);
        host.Wait(0.6);
        Assert.Equal("{\"ps\":[0,70]}", Phone.Received(unit));
    }

    [Fact]
    public void PHWithoutThePHModuleShowsTheNotice()
    {
        var host = Phone.Connected(Phone.Unit(char1: "31 08 00 25 08 00 00 92 48 82 41 00 00 00 00 00 00 00 00 00"));

        host.Open("ph");

        // Without the module, the page shows the text of the disabled1 label and has no setpoint
        // slider.
        Assert.Contains(Text(host, "disabled1"), host.Screen());
        Assert.DoesNotContain("Slider_ph_set", host.Screen());
    }

    [Fact]
    public void ORPShowsItsValuesTheProbeErrorAndSendsTheSetpointInREGMode()
    {
        var unit = Phone.Unit();
        var host = Phone.Connected(unit);

        host.Open("orp");
        // The reading and the setpoint both show 650 mV.
        Assert.Equal("650 mV", Text(host, "Label_Current_Value_Value"));
        Assert.Equal("650 mV", Text(host, "Label_Setpoint_Value"));
        Assert.DoesNotContain(TextManager.GetText("alert_err_morp"), host.Screen());

        // Setting byte 8 of the second characteristic to 0x80 brings up the probe error alert on
        // the next read.
        Phone.SetByte(unit, 2, 8, 0x80);
        host.Wait(1.5);
        Assert.Contains(TextManager.GetText("alert_err_morp"), host.Screen());

        // The slider's raw value, 64, is what is sent, as os 0,64.
        host.Slide("Slider_orp_set", 64);
        host.Wait(0.6);
        Assert.Equal("{\"os\":[0,64]}", Phone.Received(unit));

        // Moving away and back again, with each move settling past the delay, sends 64 again.
        host.Slide("Slider_orp_set", 65);
        host.Wait(0.6);
        host.Slide("Slider_orp_set", 64);
        host.Wait(0.6);
        Assert.Equal("{\"os\":[0,64]}", Phone.Received(unit));
    }

    [Fact]
    public void ORPWithoutTheModuleShowsTheNotice()
    {
        var host = Phone.Connected(Phone.Unit(char1: "31 04 00 25 08 00 00 92 48 82 41 00 00 00 00 00 00 00 00 00"));

        host.Open("orp");

        Assert.Contains(Text(host, "disabled1"), host.Screen());
        Assert.DoesNotContain("Slider_orp_set", host.Screen());
    }

    [Fact]
    public void AlertsShowOnlyTheRowsOfTheFlagsThatAreSet()
    {
        // Electrolysis on without flow, pH measure error, temperature sensor error.
        var host = Phone.Connected(Phone.Unit(char2: "04 00 00 03 19 08 08 40 08 33 00 00 00 00 00 00 00 02 00 00"));

        host.Open("alerts");

        // Skipping the first screen line and any line that starts with '(' leaves only the alert
        // rows, which must appear in this order.
        string[] rows = host.Screen().Split(Environment.NewLine).Skip(1).Where(line => !line.StartsWith("(")).ToArray();
        Assert.Equal(new[] { TextManager.GetText("alert_err_temp"), TextManager.GetText("alert_err_mph"), TextManager.GetText("alert_ec_flow_off") }, rows);
    }

    [Fact]
    public void WaterLevelShowsStateMessageAndIcon()
    {
        var unit = Phone.Unit();
        var host = Phone.Connected(unit, "waterlevel");

        host.Open("waterlevel");
        host.Wait(1.5);
        Assert.Equal(TextManager.GetText("filling"), Text(host, "label_M2B_NIV_display"));
        Assert.Equal("OK", Text(host, "label_level_display"));
        Assert.Equal("ic_waterlevel_3w", ((FileImageSource)host.Page.FindByName<Image>("image_water_level_icon").Source).File);

        // Two bytes change together: byte 8 of the fourth characteristic and byte 17 of the
        // second. The page then shows overflow, 5 / 5 and the icon file ic_waterlevel_5r.
        Phone.SetByte(unit, 4, 8, 0x03);
        Phone.SetByte(unit, 2, 17, 0x04);
        host.Wait(1.5);
        Assert.Equal(TextManager.GetText("overflow"), Text(host, "label_M2B_NIV_display"));
        Assert.Equal("5 / 5", Text(host, "label_level_display"));
        Assert.Equal("ic_waterlevel_5r", ((FileImageSource)host.Page.FindByName<Image>("image_water_level_icon").Source).File);
    }

    [Fact]
    public void Auxiliary2ShowsItsStateAndSwitchesOn()
    {
        // pH fitted, ORP not, auxiliary 2 active.
        var unit = Phone.Unit(char1: "31 04 00 25 08 00 00 92 48 82 41 00 00 00 00 00 00 00 00 00");
        var host = Phone.Connected(unit, "auxiliary2");

        host.Open("auxiliary2");
        host.Wait(1.5);
        Assert.Equal("L'auxiliaire est activée", Text(host, "label_mf_aux2"));

        // Tapping ON sends m2 with 2,1.
        host.Tap("ON");
        Assert.Equal("{\"m2\":[2,1]}", Phone.Received(unit));
    }

    [Fact]
    public void MainScreenRefreshShowsNameAndValuesEverySecond()
    {
        var unit = Phone.Unit();
        // Refresh before any connection: the page fills once a unit is connected.
        var host = Phone.Start(unit);
        host.Open("mainscreen");
        host.Tap("Refresh data");
        Phone.Connect(host);
        host.Open("mainscreen");
        host.Wait(1.5);
        Assert.Equal("XC Piscine", Text(host, "Label_Title"));

        Phone.SetByte(unit, 1, 0, 0xFF);
        host.Tap("Refresh data");
        // A tap reads at once, so the changed first byte shows without a wait, as unspaced hex.
        Assert.Equal("FF0A002508000092488241000000000000000000", Text(host, "Label_Charac_1"));

        Phone.SetByte(unit, 1, 0, 0x31);
        // Without a tap, the periodic read picks up the restored byte within 1.5 s.
        host.Wait(1.5);
        Assert.StartsWith("310A", Text(host, "Label_Charac_1"));

        // Each tap restarts the refresh: one a second, not one for each tap.
        var title = host.Page.FindByName<Label>("Label_Title");
        int refreshes = 0;
        // Counts each non-empty title write and then blanks the title, so every refresh shows up
        // as one count. The handler's own blanking raises the event again, but it is skipped
        // because the text is then empty.
        title.PropertyChanged += (s, e) => { if (e.PropertyName == "Text" && title.Text != "") { refreshes++; title.Text = ""; } };
        title.Text = "";
        host.Wait(2.5);
        // Over 2.5 s, one refresh a second gives between one and three counts. Timers stacked by
        // the earlier taps would give more.
        Assert.InRange(refreshes, 1, 3);
    }

    [Fact]
    public void DevTestRefreshShowsSpacedHexAndItsRoutesOpenAlerts()
    {
        var host = Phone.Connected(Phone.Unit());

        host.Open("devtest");
        host.Tap("Refresh");
        // Each label shows one characteristic's 20 bytes as spaced hex after its name.
        Assert.Equal("Chara1Formated => 31 0A 00 25 08 00 00 92 48 82 41 00 00 00 00 00 00 00 00 00", Text(host, "LabelChara1Hex"));
        Assert.Equal("Chara2Formated => 06 00 00 03 19 08 08 00 00 33 00 00 00 00 00 00 00 02 00 00", Text(host, "LabelChara2Hex"));
        Assert.Equal("Chara4Formated => 00 00 00 00 00 00 00 00 02 00 00 00 00 00 00 00 00 00 00 00", Text(host, "LabelChara4Hex"));

        // Route 3 replaces the current page: the shell's route becomes alerts and the navigation
        // stack holds a single entry.
        host.Tap("Route 3");
        Assert.IsType<Views.Alerts>(host.Page);
        Assert.Equal("alerts", host.Shell.CurrentItem.CurrentItem.CurrentItem.Route);
        Assert.Single(host.Shell.Navigation.NavigationStack);

        host.Open("devtest");
        // Route 1 pushes Alerts on top of devtest: the route stays devtest and the stack holds two
        // entries.
        host.Tap("Route 1");
        Assert.IsType<Views.Alerts>(host.Page);
        Assert.Equal("devtest", host.Shell.CurrentItem.CurrentItem.CurrentItem.Route);
        Assert.Equal(2, host.Shell.Navigation.NavigationStack.Count);
    }
}
