namespace DRATALIO.Views;


public partial class pH : ContentPage
{

    private int callNumber = 0;
    private double old_value;
    private double new_value;



    public pH()
	{
	InitializeComponent();
        configureSlider(Slider_ph_set);

        Label_Slider_Title.Text = Helpers.TextManager.GetText("set_setpoint") + " : ";
        Label_Setpoint_Title.Text = Helpers.TextManager.GetText("setpoint") + " : ";

        // Runs once before the timer so the page is filled at once instead of after the first
        // one-second tick.
        action();

        _ = RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
        });
    }


    /// <summary>
    /// Runs the action on every tick for as long as WaitForNextTickAsync returns true.
    /// </summary>
    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }



    public void action() {
        Image_PH_Off_On.Source = Helpers.CharacteristicController.Get_PH_Off_On_Image();
        Label_PH_Off_On.Text = Helpers.CharacteristicController.Get_PH_Off_On();

        Button_PH_Minus.Text = Helpers.CharacteristicController.Check_PH_State("ph-");
        Button_PH_Plus.Text = Helpers.CharacteristicController.Check_PH_State("ph+");

        // The trailing "0" gives the one-decimal setpoint two decimals, as on the slider label.
        Label_Setpoint_Value.Text = Helpers.CharacteristicController.Get_PH_Set()+"0";

        Label_PH_Current_Value.Text = Helpers.TextManager.GetText("current_value") + " : " + Helpers.CharacteristicController.Get_PH_Current_Value();

        // StackOn and StackOff switch between the controls and the not-detected notice on every
        // refresh.
        StackOn.IsVisible = Helpers.CharacteristicController.Get_ELB_RPH_XPH("StackOn");
        StackOff.IsVisible = Helpers.CharacteristicController.Get_ELB_RPH_XPH("StackOff");

    }

    /// <summary>
    /// Sends 0 when the module reads "On" and 1 when it reads "Off"; any other text sends nothing.
    /// </summary>
    void Button_PH_Off_On(object sender, EventArgs e) { 
        string res = Helpers.CharacteristicController.Get_PH_Off_On();
        if(res == "On")
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.OFF);
        }
        else if(res == "Off")
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.ON);

        }
    }


    void Button_Clicked_PH_Minus(object sender, EventArgs e)
    {
        
        // Sends 0 while this dosing reads "On", otherwise 2 to start it.
        string res = Helpers.CharacteristicController.Check_PH_State("ph-");
        if(res == "On")
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.OFF);
        }
        else
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.pH_minus);
        }
        
    }
    void Button_Clicked_PH_Plus(object sender, EventArgs e)
    {
       
        // Sends 0 while this dosing reads "On", otherwise 3 to start it.
        string res = Helpers.CharacteristicController.Check_PH_State("ph+");
        if(res == "On")
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.OFF);

        }
        else
        {
            Helpers.CharacteristicController.fast_send("mf", 4, (int)Helpers.ModespH.pH_plus);
        }
    }

    void OnSliderValueChanged(object sender, ValueChangedEventArgs args)
    {
        double value = args.NewValue;
        Console.WriteLine("Debug -> value = "+value);

        double res = Math.Round(value, MidpointRounding.AwayFromZero);
        Console.WriteLine("Debug -> value = "+value);
        // Divided as a double, kept to one decimal, and the label appends "0", e.g. 72 shows "7.20"
        // and 70 "7.00", as the setpoint label does. Halves round away from zero first, as the
        // value sent does, so 72.5 shows "7.30".
        res /= 10;
        
        Label_Slider_Value.Text = res.ToString("0.0")+"0";
        Console.WriteLine("Debug -> Label_Slider_Value.Text = "+Label_Slider_Value.Text);
    }


    async void ButtonGoToDashBoard(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync($"//dashboard");
    }











    //*************************************************************************************
    //                                  Fonctions Slider
    //*************************************************************************************


    void configureSlider(Slider slide)
    {
        // Debounces the slider: each change bumps callNumber and starts a 300 ms one-shot timer
        // that decrements it, so only the timer of the last change in a burst sees 0 and sends the
        // setpoint once.
        slide.ValueChanged += (sender, e) =>
        {
            // round the value to the nearest step
            var value = Math.Round(slide.Value, MidpointRounding.AwayFromZero);

            Console.WriteLine("Debug -> value = " + value);

            // With the slider range of 65 to 79 the rounded value is always positive, so this
            // guard only skips zero or negative values.
            if (value > 0)
            {
                // Add 1 to the callnumber (making global call count = 1)
                callNumber++;
                Console.WriteLine("Debug -> callNumber = " + callNumber);

                // Start a checking a short time later...
                Device.StartTimer(TimeSpan.FromMilliseconds(300), () =>
                {
                    // Substract 1 from the callnumber
                    callNumber--;
                    Console.WriteLine("Debug -> callNumber = " + callNumber);

                    if (callNumber == 0)
                    {
                        // this method is only called once, when the callcount has returned to 0

                        // Check if the value is different
                        if (new_value != value)
                        {
                            int res = Convert.ToInt32(value);

                            Console.WriteLine("Debug -> res = " + res);
                            Helpers.CharacteristicController.fast_send("ps", 0, res);

                            Console.WriteLine("Debug -> fast_send = " + new_value);

                            // Shifts the history: old_value takes the previous send and new_value
                            // the current one, which the check above compares against, so only a
                            // repeat of the last send is skipped.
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
                    // Return False to indicate the timer must not be restarted
                    return false;
                });
            }
            else
            {
                Console.WriteLine("Debug -> warning : value > 0 = " + value);
            }
        };
    }


}
