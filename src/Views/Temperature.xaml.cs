/*
 * Shows water temperature in Celsius and Fahrenheit, filling the labels once at construction and
 * then every second from a timer loop that is started without being awaited.
 */
using Microsoft.Maui.Controls;
using System.Threading;
using DRATALIO.Helpers;

namespace DRATALIO.Views;

public partial class Temperature : ContentPage
{
    public Temperature()
    {
        InitializeComponent();

        action();
        RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
        });
    }

    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        // Each await resumes on the constructor's synchronization context, so action updates the
        // labels on the UI thread.
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }

    public void action()
    {
        Label_Water_Temp.Text = TextManager.GetText("water_temperature");
        Label_Water_Cel.Text = CharacteristicController.Get_Water_Temperature("Cel");
        Label_Water_Far.Text = CharacteristicController.Get_Water_Temperature("Far");
    }
}
