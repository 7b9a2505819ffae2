/*
 * Polls a Bluetooth LE characteristic once a second and shows whether an auxiliary output is on or
 * off, and sends JSON commands that switch it. The constructor starts a timer loop that calls
 * action on each tick; action decodes a two-bit field from the second byte of one characteristic
 * into the label, while the two button handlers write to a different characteristic.
 */
using Microsoft.Maui.Controls;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DRATALIO.Helpers;
using DRATALIO.Models;

namespace DRATALIO.Views;

public partial class Aux2 : ContentPage
{
    public Aux2()
    {
        InitializeComponent();
        // The returned task is not awaited, so the constructor finishes at once and the polling
        // loop runs alongside the page.
        RunInBackground(TimeSpan.FromSeconds(1), () => action());
    }
    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        // Nothing here disposes this timer, so WaitForNextTickAsync keeps returning true and the
        // loop does not end on its own.
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }
    public void action()
    {
        // Until the unit's state has been read there is no second byte to show, and the label
        // keeps its text.
        if ((BLECharacteristics.Service5CustomService_CustomCharacteristic1?.Value?.Length ?? 0) < 2) { return; }
        byte[] g1 = BLECharacteristics.Service5CustomService_CustomCharacteristic1.Value;
        byte[] g2 = BLECharacteristics.Service5CustomService_CustomCharacteristic2.Value;
        byte[] g3 = BLECharacteristics.Service5CustomService_CustomCharacteristic3.Value;
        byte[] g4 = BLECharacteristics.Service5CustomService_CustomCharacteristic4.Value;
        string G1_hex = FormulaController.ByteArrayToHex(g1);
        string G2_hex = FormulaController.ByteArrayToHex(g2);
        string G3_hex = FormulaController.ByteArrayToHex(g3);
        string G4_hex = FormulaController.ByteArrayToHex(g4);
        string G1_hex_space = FormulaController.AddSpaces(G1_hex);
        string G2_hex_space = FormulaController.AddSpaces(G2_hex);
        string G3_hex_space = FormulaController.AddSpaces(G3_hex);
        string G4_hex_space = FormulaController.AddSpaces(G4_hex);
        // Takes the second byte of the first characteristic, since "AA BB ..." puts chars 3-4 at
        // the second byte.
        string G1_byte2_binary = FormulaController.HexToBinary(G1_hex_space?.Substring(3, 2));
        // Characters 4 and 5 of the binary string form the status: for "00000100" they are "01",
        // giving 1. A value of 2 or 3 matches neither branch below and leaves the label as it was.
        int status_aux2 = (int) FormulaController.BinaryToInt(G1_byte2_binary?.Substring(4, 2));
        if (status_aux2 == 0)
        {
            label_mf_aux2.Text = "L'auxiliaire est désactivée";
        }
        if (status_aux2 == 1)
        {
            label_mf_aux2.Text = "L'auxiliaire est activée";
        }
    }

    private void Aux2_Button_Off_Clicked(object sender, EventArgs e)
    {
        string jsonString = "{\"m2\":[2,0]}";
        byte[] dataByteArray = Encoding.UTF8.GetBytes(jsonString);
        // The write task is discarded, so the handler returns before the write completes and its
        // outcome is not checked here; this payload differs from the On handler's only in the last
        // array element.
        _ = BLECharacteristics.Service3CustomService_CustomCharacteristic1.WriteAsync(dataByteArray);
    }

    private void Aux2_Button_On_Clicked(object sender, EventArgs e)
    {
        string jsonString = "{\"m2\":[2,1]}";
        byte[] dataByteArray = Encoding.UTF8.GetBytes(jsonString);
        _ = BLECharacteristics.Service3CustomService_CustomCharacteristic1.WriteAsync(dataByteArray);

    }
}
