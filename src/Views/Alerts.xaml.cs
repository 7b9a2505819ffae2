/*
 * Builds an alert page whose rows are shown or hidden to match status flags read from
 * CharacteristicController. The constructor fills each row's label with localized text, applies
 * the flags once, and then starts a one-second loop that reapplies them. Each refresh reads every
 * flag again and sets the visibility of its matching row.
 */
using System;
using System.Timers;
using DRATALIO.Helpers;

namespace DRATALIO.Views;

public partial class Alerts : ContentPage
{
    public Alerts()
    {
        // Must run first, because it creates the named labels and rows that every later line in
        // this constructor sets.
        InitializeComponent();
        // Each label takes text looked up by a key that matches its own name without the "label_"
        // prefix.
        label_alert_w_iphi.Text = TextManager.GetText("alert_w_iphi");
        label_alert_w_iplo.Text = TextManager.GetText("alert_w_iplo");
        label_alert_w_tmax.Text = TextManager.GetText("alert_w_tmax");
        label_alert_err_cfg.Text = TextManager.GetText("alert_err_cfg");
        label_alert_err_temp.Text = TextManager.GetText("alert_err_temp");
        label_alert_err_cell.Text = TextManager.GetText("alert_err_cell");
        label_alert_err_filt.Text = TextManager.GetText("alert_err_filt");
        label_alert_w_tmin.Text = TextManager.GetText("alert_w_tmin");
        label_alert_w_gel.Text = TextManager.GetText("alert_w_gel");
        label_alert_err_link.Text = TextManager.GetText("alert_err_link");
        label_alert_w_phlo.Text = TextManager.GetText("alert_w_phlo");
        label_alert_w_phhi.Text = TextManager.GetText("alert_w_phhi");
        label_alert_w_phbv.Text = TextManager.GetText("alert_w_phbv");
        label_alert_w_phvm.Text = TextManager.GetText("alert_w_phvm");
        label_alert_err_mph.Text = TextManager.GetText("alert_err_mph");
        label_alert_err_cmph.Text = TextManager.GetText("alert_err_cmph");
        label_alert_err_calp.Text = TextManager.GetText("alert_err_calp");
        label_alert_err_dph.Text = TextManager.GetText("alert_err_dph");
        label_alert_err_calx.Text = TextManager.GetText("alert_err_calx");
        label_alert_err_morp.Text = TextManager.GetText("alert_err_morp");
        label_cover_close.Text = TextManager.GetText("cover_close");
        label_alert_ec_flow_on.Text = TextManager.GetText("alert_ec_flow_on");
        label_alert_ec_flow_off.Text = TextManager.GetText("alert_ec_flow_off");

        // Applies the flags right away, so rows are correct without waiting one second for the
        // first tick.
        action();
        // The returned task is discarded, so the constructor finishes while the loop keeps
        // running.
        _ = RunInBackground(TimeSpan.FromSeconds(1), () =>
        {
            action();
        });
    }
    /// <summary>
    /// Calls action once per period until WaitForNextTickAsync returns false, which only happens
    /// after the timer is disposed.
    /// </summary>
    async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);
        // The loop is started from the constructor, so each await resumes on the captured UI
        // context and action can set control properties there.
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action();
        }
    }
    public void action()
    {
        alert_w_iphi.IsVisible = CharacteristicController.Get_W_IPHI();
        alert_w_iplo.IsVisible= CharacteristicController.Get_W_IPLO();
        alert_w_tmax.IsVisible= CharacteristicController.Get_W_TMAX();
        alert_err_cfg.IsVisible = CharacteristicController.Get_ERR_CFG();
        alert_err_temp.IsVisible= CharacteristicController.Get_ERR_TEMP();
        alert_err_cell.IsVisible = CharacteristicController.Get_ERR_CELL();
        alert_err_filt.IsVisible= CharacteristicController.Get_ERR_FILT();
        alert_w_tmin.IsVisible= CharacteristicController.Get_W_TMIN();
        alert_w_gel.IsVisible=CharacteristicController.Get_EC_GEL();
        alert_err_link.IsVisible= CharacteristicController.Get_NO_LINK();
        alert_w_phlo.IsVisible=CharacteristicController.Get_W_PHLO();
        alert_w_phhi.IsVisible= CharacteristicController.Get_W_PHHI();
        alert_w_phbv.IsVisible= CharacteristicController.Get_W_PHBV();
        alert_w_phvm.IsVisible = CharacteristicController.Get_W_PHVM();
        alert_err_mph.IsVisible=CharacteristicController.Get_ERR_MPH();
        alert_err_cmph.IsVisible =CharacteristicController.Get_ERR_CMPH();
        alert_err_calp.IsVisible =CharacteristicController.Get_ERR_CALP();
        alert_err_dph.IsVisible = CharacteristicController.Get_ERR_DPH();
        alert_err_calx.IsVisible = CharacteristicController.Get_ERR_CALX();
        alert_err_morp.IsVisible = CharacteristicController.Get_ERR_MORP();
        cover_close.IsVisible  = CharacteristicController.Get_EC_COUV();
        // The same getter drives both flow rows: false is passed for the "on" row and true for the
        // "off" row.
        alert_ec_flow_on.IsVisible=CharacteristicController.Get_EC_FLOW(false);
        alert_ec_flow_off.IsVisible= CharacteristicController.Get_EC_FLOW(true);
    }
}
