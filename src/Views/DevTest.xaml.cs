/*
 * Developer test page with two jobs. Six buttons each navigate to the alerts route with a
 * different Shell route format, so each form can be tried against the current navigation stack. A
 * refresh button reads the stored values of four custom BLE characteristics and turns each into a
 * spaced hex string. It then shows them in four labels. Any exception during the refresh is caught
 * and nothing is displayed.
 */
using DRATALIO.Helpers;
using DRATALIO.Models;

namespace DRATALIO.Views;

public partial class DevTest : ContentPage
{

	public DevTest()
	{
		InitializeComponent();
	}

    //I frequently change routes using buttons to test different route formats for functionality
    async void Button_Route_1(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("alerts");
    }
    async void Button_Route_2(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("/alerts");
    }
    async void Button_Route_3(object sender, EventArgs e)
    {
        // A leading double slash makes this an absolute Shell route, unlike the relative forms
        // above.
        await Shell.Current.GoToAsync("//alerts");
    }
    async void Button_Route_4(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("///alerts");
    }
    async void Button_Route_5(object sender, EventArgs e)
    {
        // The ".." segment first goes back one page in the navigation stack, then navigates to
        // alerts from there.
        await Shell.Current.GoToAsync("../alerts");
    }
    async void Button_Route_6(object sender, EventArgs e)
    {
        // Two ".." segments go back two pages before navigating to alerts.
        await Shell.Current.GoToAsync("../../alerts");
    }

    private void Refresh_Button_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Values are taken from shared static characteristic objects, so this shows whatever
            // was last stored there.
            var BLEChara1HexBytes = BLECharacteristics.Service5CustomService_CustomCharacteristic1.Value;
            var BLEChara2HexBytes = BLECharacteristics.Service5CustomService_CustomCharacteristic2.Value;
            var BLEChara3HexBytes = BLECharacteristics.Service5CustomService_CustomCharacteristic3.Value;
            var BLEChara4HexBytes = BLECharacteristics.Service5CustomService_CustomCharacteristic4.Value;

            string BLEChara1Hex = FormulaController.ByteArrayToHex(BLEChara1HexBytes); //Converted from bytes to hex
            string BLEChara2Hex = FormulaController.ByteArrayToHex(BLEChara2HexBytes); //Converted from bytes to hex
            string BLEChara3Hex = FormulaController.ByteArrayToHex(BLEChara3HexBytes); //Converted from bytes to hex
            string BLEChara4Hex = FormulaController.ByteArrayToHex(BLEChara4HexBytes); //Converted from bytes to hex

            string BLEChara1FormatedHex = FormulaController.AddSpaces(BLEChara1Hex);
            string BLEChara2FormatedHex = FormulaController.AddSpaces(BLEChara2Hex);
            string BLEChara3FormatedHex = FormulaController.AddSpaces(BLEChara3Hex);
            string BLEChara4FormatedHex = FormulaController.AddSpaces(BLEChara4Hex);

            // Labels are set only after all four conversions finish, so a failure on any
            // characteristic leaves every label unchanged.
            LabelChara1Hex.Text = "Chara1Formated => " + BLEChara1FormatedHex;
            LabelChara2Hex.Text = "Chara2Formated => " + BLEChara2FormatedHex;
            LabelChara3Hex.Text = "Chara3Formated => " + BLEChara3FormatedHex;
            LabelChara4Hex.Text = "Chara4Formated => " + BLEChara4FormatedHex;

        }
        catch (Plugin.BLE.Abstractions.Exceptions.DeviceConnectionException)
        {
        }
        catch (Exception)
        {
        }
    }
}
