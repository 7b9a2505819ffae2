/*
 * Shows the electrolysis state of the connected unit. The constructor sets the fixed titles, fills
 * the values once, then starts a loop that calls action again every second. The loop is not
 * awaited, so the constructor returns while it runs. Every value is read fresh from
 * CharacteristicController on each call.
 */
using DRATALIO.Helpers;

namespace DRATALIO.Views;

public partial class Electrolyse : ContentPage
{
    public Electrolyse()
    {
        InitializeComponent();
        Label_Electrolyse_Name.Text = TextManager.GetText("electrolyse");
        Label_Polarity_Title.Text = TextManager.GetText("polarity") + " : ";
        Label_Current_Duration_Title.Text = TextManager.GetText("current_duration") + " : ";
        Label_Expected_Duration_Title.Text = TextManager.GetText("expected_duration") + " : ";
        Label_Production_Paused.Text = TextManager.GetText("production_paused");

        // The first fill runs at once, so the labels hold values before the first tick a second
        // later.
        action();
        RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
        });
    }

    /// <summary>
    /// Each await resumes on the synchronization context that was current at the call. When the
    /// page is built on the UI thread, each action call therefore runs there and can set the
    /// labels.
    /// </summary>
    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }

    /// <summary>
    /// The method keeps no state of its own and overwrites all seven displays on every call.
    /// </summary>
    public void action()
    {
        Label_Electrolyse_Mod.Text = CharacteristicController.GetElectrolyseModXC();
        Image_Electrolyse_Off_On.Source = CharacteristicController.GetElectrolyseOffOnImageXC();
        Label_Electrolyse_Off_On.Text = CharacteristicController.GetElectrolyseOffOnXC();
        Label_Polarity_Value.Text = CharacteristicController.Get_EC_POLAR_label();
        Label_Current_Duration_Value.Text = CharacteristicController.GetElecActualTime();
        Label_Expected_Duration_Value.Text = CharacteristicController.Get_Prod_CLC() + " " + TextManager.GetText("hours_per_day");
        Label_Production_Paused.IsVisible = CharacteristicController.Get_EC_PWAIT(false);
    }
}
