/*
 * Lets the user pick Celsius or Fahrenheit, saving "Cel" or "Far" under the Cel_Or_Far preference
 * key and in a static field.
 */
using DRATALIO.Helpers;

namespace DRATALIO.Views;

public partial class Settings : ContentPage
{
    /// <summary>
    /// Starts as "Cel"; the constructor does not read the saved preference.
    /// </summary>
    public static string Cel_Or_Far = "Cel";

	public Settings()
	{
		InitializeComponent();

        Button_Cel.Text = TextManager.GetText("switch_to_celsius");
        Button_Far.Text = TextManager.GetText("switch_to_fahrenheit");
    }

    private async void OnButtonCelClicked(object sender, EventArgs args)
    {
        Preferences.Default.Set("Cel_Or_Far", "Cel");
        Cel_Or_Far = "Cel";
    }

    private async void OnButtonFarClicked(object sender, EventArgs args)
    {
        Preferences.Default.Set("Cel_Or_Far", "Far");
        Cel_Or_Far = "Far";
    }

}
