/*
 * Polls two cached Service 5 characteristic values every second and decodes selected bits into a
 * mode label, a status message, a level icon and an alert dot. Each tick renders the bytes as
 * spaced hex strings, slices fixed character offsets, turns each slice into a bit string and reads
 * single bits or pairs from it. Nothing is filled until the first tick, one second after
 * construction.
 */
using System.Threading;
using DRATALIO.Helpers;
using DRATALIO.Models;

namespace DRATALIO.Views;

public partial class WaterLevel : ContentPage
{
	public WaterLevel()
	{
		InitializeComponent();

        RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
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
        // These read each characteristic's cached Value as it stands, null before a connection;
        // no read from the device happens in this method.
        var value_service_5_custom_service_custom_characteristic_2 = BLECharacteristics.Service5CustomService_CustomCharacteristic2?.Value;
        var value_service_5_custom_service_custom_characteristic_4 = BLECharacteristics.Service5CustomService_CustomCharacteristic4?.Value;

        var value_2_hex = FormulaController.ByteArrayToHex(value_service_5_custom_service_custom_characteristic_2);
        var value_4_hex = FormulaController.ByteArrayToHex(value_service_5_custom_service_custom_characteristic_4);

        // Offsets below are character positions in the string AddSpaces returns, not byte indices;
        // a slice must fit inside it or Substring throws, while a null string passes through ?. as
        // null.
        var value_2_hex_xp = FormulaController.AddSpaces(value_2_hex);
        var value_4_hex_xp = FormulaController.AddSpaces(value_4_hex);

        label_water_level.Text = TextManager.GetText("water_level");
        string Bin = FormulaController.HexToBinary(value_4_hex_xp?.Substring(24, 2));
        string text_display = "";
        // The two characters at position 6 pick the mode; null or any pattern other than "01",
        // "10" or "11" falls to default and shows "none".
        var M2B_NIV = Bin?.Substring(6, 2);
        switch (M2B_NIV)
        {
            case "01": text_display = TextManager.GetText("security"); break;
            case "10": text_display = TextManager.GetText("filling"); break;
            case "11": text_display = TextManager.GetText("overflow"); break;
            default: text_display = TextManager.GetText("none"); break;
        }

        label_M2B_NIV_display.Text = text_display;

        // This one slice of characteristic 2 holds three flags read by position: 0 for is_nhigh, 1
        // for is_nv0 further down, and 2 for is_secu.
        var binary = FormulaController.HexToBinary(value_2_hex_xp?.Substring(30, 2));
        var is_secu = FormulaController.Get_Bool_From_Bin_0isFalse(binary?.Substring(2, 1));
        var is_nhigh = FormulaController.Get_Bool_From_Bin_0isFalse(binary?.Substring(0, 1));
        // Level index; the image branches below handle only 0 to 4, so any other value leaves
        // img_name empty.
        var nv_display = FormulaController.BinaryToInt(FormulaController.HexToBinary(value_2_hex_xp?.Substring(51, 2)));

        string img_name = "";
        string lbl_message = "";

        // In "none" mode both strings stay empty, which clears the level label and keeps the
        // previous icon.
        if (text_display != TextManager.GetText("none"))
        {
            if(text_display != TextManager.GetText("overflow"))
            {
                // is_secu outranks is_nhigh when both are set.
                if (is_secu)
                {
                    lbl_message = TextManager.GetText("alert_w_nsecu");
                }
                else if (is_nhigh)
                {
                    lbl_message = TextManager.GetText("alert_w_nhigh");
                }
                else
                {
                    lbl_message = "OK";
                }

                // Each pair of conditions covers both is_nhigh values, so is_secu picks the w or r
                // suffix and the level picks the number; e.g. is_secu false at level 2 gives
                // ic_waterlevel_3w.
                if ((!is_secu && !is_nhigh && nv_display == 0) || (!is_secu && is_nhigh && nv_display == 0))
                    img_name = "ic_waterlevel_1w";
                if ((is_secu && !is_nhigh && nv_display == 0) || (is_secu && is_nhigh && nv_display == 0))
                    img_name = "ic_waterlevel_1r";

                if ((!is_secu && !is_nhigh && nv_display == 1) || (!is_secu && is_nhigh && nv_display == 1))
                    img_name = "ic_waterlevel_2w";
                if ((is_secu && !is_nhigh && nv_display == 1) || (is_secu && is_nhigh && nv_display == 1))
                    img_name = "ic_waterlevel_2r";

                if ((!is_secu && !is_nhigh && nv_display == 2) || (!is_secu && is_nhigh && nv_display == 2))
                    img_name = "ic_waterlevel_3w";
                if ((is_secu && !is_nhigh && nv_display == 2) || (is_secu && is_nhigh && nv_display == 2))
                    img_name = "ic_waterlevel_3r";

                if ((!is_secu && !is_nhigh && nv_display == 3) || (!is_secu && is_nhigh && nv_display == 3))
                    img_name = "ic_waterlevel_4w";
                if ((is_secu && !is_nhigh && nv_display == 3) || (is_secu && is_nhigh && nv_display == 3))
                    img_name = "ic_waterlevel_4r";

                if ((!is_secu && !is_nhigh && nv_display == 4) || (!is_secu && is_nhigh && nv_display == 4))
                    img_name = "ic_waterlevel_5r";
                if ((is_secu && !is_nhigh && nv_display == 4) || (is_secu && is_nhigh && nv_display == 4))
                    img_name = "ic_waterlevel_5r";
            }
            else
            {
                // In overflow mode the message is the one-based level, e.g. 2 gives "3 / 5", and
                // each level maps to one fixed image regardless of the flags.
                lbl_message = (nv_display + 1).ToString() + " / 5";
                if (nv_display == 0)
                    img_name = "ic_waterlevel_1r";

                if (nv_display == 1)
                    img_name = "ic_waterlevel_2r";

                if (nv_display == 2)
                    img_name = "ic_waterlevel_3w";

                if (nv_display == 3)
                    img_name = "ic_waterlevel_4w";

                if (nv_display == 4)
                    img_name = "ic_waterlevel_5r";
            }
        }

        label_level_display.Text = lbl_message;
        if (img_name != "")
        {
            image_water_level_icon.Source = ImageSource.FromFile(img_name);
        }

        bool is_nv0 = FormulaController.Get_Bool_From_Bin_0isFalse(binary?.Substring(1, 1));
        bool is_nv0_ok = false;
        string img_filling = "";

        if (is_nv0)
        {
            img_filling = "ic_dot_alert";
        }
        else
        {
            img_filling = "";
        }
        // The dot's source is set only when a level image was chosen; its visibility is driven
        // separately below.
        if (img_name != "")
        {
            image_is_active_water_level.Source = ImageSource.FromFile(img_filling);
        }

        // Visibility comes from the first bit of the slice at offset 18, independent of the bit at
        // position 1 that chose the dot image.
        is_nv0_ok = FormulaController.Get_Bool_From_Bin_0isFalse(FormulaController.HexToBinary(value_2_hex_xp?.Substring(18, 2))?.Substring(0, 1));
        image_is_active_water_level.IsVisible = is_nv0_ok;
    }
}
