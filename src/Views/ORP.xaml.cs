/*
 * Shows the live ORP reading, its setpoint and an error alert, refreshing them by polling
 * CharacteristicController once when built and then once per second. Slider moves update a label
 * straight away. Sending is debounced: each move starts a 300 ms one-shot timer, and only the
 * timer that finds no others pending sends its rounded value with fast_send. It sends only if that
 * value differs from the last one sent.
 */
using DRATALIO.Helpers;

namespace DRATALIO.Views;



public partial class ORP : ContentPage
{
    /// <summary>
    /// Number of 300 ms slider timers still pending; only the timer that brings it back to zero may
    /// send.
    /// </summary>
    int callNumber = 0;
    double old_value = 0;
    /// <summary>
    /// Last slider value passed to fast_send, used to skip resending an unchanged setpoint.
    /// </summary>
    double new_value = 0;

    public ORP()
	{
		InitializeComponent();
        Label_Alert_Err_Morp.Text = TextManager.GetText("alert_err_morp");
        Label_Current_Value_Title.Text = TextManager.GetText("current_value") + " : ";
        Label_Setpoint_Title.Text = TextManager.GetText("setpoint") + " : ";
        Label_Slider_Title.Text = TextManager.GetText("set_setpoint") + " : ";

        configureSlider(Slider_orp_set);
        this.action();

        // Not awaited, so the constructor returns while the loop keeps calling action each tick on
        // the page.
        RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            this.action();
        });

    }

    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }



    public void action()
    {
        // One error flag drives both the alert container and its label.
        Stack_Alert_Err_Morp.IsVisible = CharacteristicController.Get_ORP_Error_XC(false);
        Label_Alert_Err_Morp.IsVisible = CharacteristicController.Get_ORP_Error_XC(false);
        Label_Current_Value_Value.Text = CharacteristicController.GetORPR_XC() + " mV";

        // The appended "0" makes the text ten times the returned number, e.g. 45 shows as "450
        // mV".
        Label_Setpoint_Value.Text = CharacteristicController.Get_ORP_Set_Display_XC() + "0 mV";

        // The setpoint slider and its labels are visible only while this flag is true.
        Label_Slider_Title.IsVisible = CharacteristicController.Get_MF_ELYS_is_REG_XC();
        Label_Slider_Value.IsVisible = CharacteristicController.Get_MF_ELYS_is_REG_XC();
        Slider_orp_set.IsVisible = CharacteristicController.Get_MF_ELYS_is_REG_XC();

        StackOn.IsVisible = CharacteristicController.Get_Bloc_Visible_ORP_XC("StackOn");
        StackOff.IsVisible = CharacteristicController.Get_Bloc_Visible_ORP_XC("StackOff");

    }

    /// <summary>
    /// Réaction du slider pour mettre à jour le texte affichant la valeur choisie.
    /// </summary>
    private void OnSliderValueChanged(object sender, ValueChangedEventArgs args)
    {
        double value = args.NewValue;
        Console.WriteLine("Debug -> value = " + value);

        // Rounds halves away from zero, so 4.5 becomes 5 and the label reads "50 mV".
        int value_int = Convert.ToInt32(Math.Round(value, MidpointRounding.AwayFromZero));

        Console.WriteLine("Debug -> value = " + value);
        Label_Slider_Value.Text = (value_int).ToString() + "0 mV";


        Console.WriteLine("Debug -> Label_Slider_Value.Text = " + Label_Slider_Value.Text);
         
    }




    private void configureSlider(Slider slide)
    {

        slide.ValueChanged += (sender, e) =>
        {

            var value = Math.Round(((Slider)sender).Value, MidpointRounding.AwayFromZero);

            Console.WriteLine("Debug -> value = " + value );

            // Values of zero or below start no timer and are never sent.
            if (value > 0)
            {
                // For example, three moves within 300 ms raise this to 3. The first two timers
                // lower it to 2 and 1 and do nothing. The third reaches 0 and sends the value it
                // captured.
                callNumber += 1;
                Console.WriteLine("Debug -> callNumber = " + callNumber);

                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    callNumber -= 1;
                    Console.WriteLine("Debug -> callNumber = " + callNumber);

                    if (callNumber == 0)
                    {
                        // On vérifie que la valeur actuelle du slider n'est pas celle du dernier envoi
                        if (new_value != value)
                        {
                            // The value is already rounded, so this conversion drops no fraction.
                            int res = Convert.ToInt32(value);

                            Console.WriteLine("Debug -> res = " + res);

                            CharacteristicController.fast_send("os", 0, res);
                            Console.WriteLine("Debug -> fast_send = " + new_value);

                            // Shifts the history before storing the new value, so the comparison
                            // above covers the last send.
                            old_value = new_value;

                            Console.WriteLine("Debug -> warning : value = " + new_value);
                            new_value = value;
                            Console.WriteLine("Debug -> warning : value = " + new_value);
                        }

                        else
                        {
                            Console.WriteLine("Debug -> warning : value = " + new_value);
                            Console.WriteLine("Debug -> warning : new_value = " + new_value);
                            Console.WriteLine("Debug -> warning : old_value = " + old_value);
                        }

                    }

                    else
                    {
                        Console.WriteLine("Debug -> warning : callNumber == 0 = " + callNumber);
                    }

                    // Returning false stops the timer after this single run.
                    return false;
                });

            }

            else
            {
                Console.WriteLine("Debug -> warning : value > 0 = " + value);

            }

        };
    }

    











    async void ButtonGoToDashBoard(Object sender, EventArgs e)
    {
        // The "//" prefix makes this an absolute Shell route to dashboard.
        await Shell.Current.GoToAsync("//dashboard");
    }

}
