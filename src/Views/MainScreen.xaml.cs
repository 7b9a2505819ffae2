using System.Threading;
using DRATALIO.Helpers;
using DRATALIO.Models;

namespace DRATALIO.Views;

public partial class MainScreen : ContentPage
{
	public MainScreen()
	{
		InitializeComponent();
	}

    private void Refresh_Data_Clicked(object sender, EventArgs e)
    {
        // Filled once right away, because the timer's first tick comes only one full period later.
        action();
        RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
        });
    }


    // The timer of the last click; the next click disposes it, so one loop refreshes the page.
    private PeriodicTimer refreshTimer;

    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        refreshTimer?.Dispose();
        refreshTimer = periodicTimer;
        // After each tick the code resumes on the UI thread the click ran on, so action can set
        // labels. The loop ends only when the timer is disposed.
        while (await periodicTimer.WaitForNextTickAsync())
        { action(); }
    }

    /// <summary>
    /// Shows the device name and five characteristic values as hex text; before a connection the
    /// labels are empty.
    /// </summary>
    void action()
    {
        Label_Title.Text = BLECharacteristics.Service2GenericAccess_DeviceName?.StringValue;

        string hex;

        hex = FormulaController.ByteArrayToHex(BLECharacteristics.Service4CustomService_CustomCharacteristic1?.Value);

        Label_Charac_0.Text = hex;

        hex = FormulaController.ByteArrayToHex(BLECharacteristics.Service5CustomService_CustomCharacteristic1?.Value);

        Label_Charac_1.Text = hex;

        hex = FormulaController.ByteArrayToHex(BLECharacteristics.Service5CustomService_CustomCharacteristic2?.Value);

        Label_Charac_2.Text = hex;

        hex = FormulaController.ByteArrayToHex(BLECharacteristics.Service5CustomService_CustomCharacteristic3?.Value);

        Label_Charac_3.Text = hex;

        hex = FormulaController.ByteArrayToHex(BLECharacteristics.Service5CustomService_CustomCharacteristic4?.Value);

        Label_Charac_4.Text = hex;
    }
}
