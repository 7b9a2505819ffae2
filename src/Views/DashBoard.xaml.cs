/*
 * A page that fills its labels with localized text, then polls CharacteristicController once a
 * second to show either a connected panel or a fallback panel. While the connected panel is shown,
 * each poll rewrites the water temperature, electrolysis, pH and ORP readings. Separate helpers
 * read the device position, either the cached one or a fresh fix that CancelRequest can abort
 * through shared state. Button handlers move to other pages through absolute Shell routes.
 */
using System.Threading.Tasks;
using Microsoft.Maui.Devices.Sensors;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Abstractions.EventArgs;
using System;
using System.Threading;
using Microsoft.Maui.Storage;
using DRATALIO.Helpers;

namespace DRATALIO.Views;

public partial class DashBoard : ContentPage
{
    /// <summary>
    /// Shared with CancelRequest; GetCurrentLocation replaces it with a new source on each call.
    /// </summary>
    private CancellationTokenSource _cancelTokenSource;
    /// <summary>
    /// True only while GetCurrentLocation is awaiting a fix; CancelRequest checks it before
    /// cancelling.
    /// </summary>
    private bool _isCheckingLocation;

    public DashBoard()
    {
        InitializeComponent();
        Label_Water.Text = TextManager.GetText("water_temperature");
        Label_Electrolyse_Name.Text = TextManager.GetText("electrolyse");
        Label_PH_Name.Text = TextManager.GetText("ph");
        Label_ORP_Name.Text = TextManager.GetText("orp");
        Label_No_Dashboard.Text = TextManager.GetText("no_dashboard");
        // Fills the page once right away, because the timer's first tick comes only after one
        // second.
        action();
        // The returned task is not awaited, so the constructor returns while the polling loop
        // keeps running.
        RunInBackground(TimeSpan.FromSeconds(1), () => action());
    }

    private async Task RunInBackground(TimeSpan timeSpan, Action action)
    {
        var periodicTimer = new PeriodicTimer(timeSpan);

        // The timer is local and never disposed, so this loop keeps going; ticks missed while the
        // action runs are merged into a single tick.
        while (await periodicTimer.WaitForNextTickAsync())
        {
            action.Invoke();
        }
    }

    public void action()
    {
        // The two panels take their visibility from IsBleReady called with opposite arguments.
        StackOn.IsVisible = CharacteristicController.IsBleReady(false);
        StackOff.IsVisible = CharacteristicController.IsBleReady(true);

        // When the connected panel is hidden, the labels below keep their last values.
        if (StackOn.IsVisible)
        {
            StackORP.IsVisible = CharacteristicController.ShowORP();
            StackPH.IsVisible = CharacteristicController.ShowPH();

            // The unit preference is read on every tick, defaulting to "Cel", so a change shows
            // within a second.
            Label_Water_Temp.Text = CharacteristicController.Get_Water_Temperature(Preferences.Default.Get("Cel_Or_Far", "Cel"));
            Label_Electrolyse_Mod.Text = CharacteristicController.GetElectrolyseModXC();
            Image_Electrolyse_Off_On.Source = CharacteristicController.GetElectrolyseOffOnImageXC();
            Label_Electrolyse_Off_On.Text = CharacteristicController.GetElectrolyseOffOnXC();
            Label_PH_Mod.Text = CharacteristicController.Get_PH_Mod();
            Image_PH_Off_On.Source = CharacteristicController.GetPHOffOnImageXC();
            Label_PH_Off_On.Text = CharacteristicController.GetPHOffOn();
            Label_ORP_Mod.Text = CharacteristicController.GetORPModXC();
        }
    }

    /// <summary>
    /// Returns the cached position without asking for a new fix; a missing position or any
    /// exception yields null.
    /// </summary>
    public async Task<Microsoft.Maui.Devices.Sensors.Location> GetCachedLocation()
    {
        try
        {
            Microsoft.Maui.Devices.Sensors.Location? location = await Geolocation.Default.GetLastKnownLocationAsync();
            if (location != null)
                return location;
        }
        catch (FeatureNotSupportedException fnsEx)
        {
        }
        catch (FeatureNotEnabledException fneEx)
        {
        }
        catch (PermissionException pEx)
        {}
        catch (Exception ex)
        {
        }

        return null;
    }

    public async Task GetCurrentLocation()
    {
        try
        {
            _isCheckingLocation = true;

            // Medium accuracy, giving up after ten seconds.
            GeolocationRequest request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(10));

            _cancelTokenSource = new CancellationTokenSource();

            Microsoft.Maui.Devices.Sensors.Location? location = await Geolocation.Default.GetLocationAsync(request, _cancelTokenSource.Token);
        }
        catch (Exception ex)
        {}
        finally
        {
            // Runs on success, failure or cancellation, so CancelRequest stops acting once the
            // request ends.
            _isCheckingLocation = false;
        }
    }

    public void CancelRequest()
    {
        // Cancels only while a request is pending and not already cancelled.
        if (_isCheckingLocation && _cancelTokenSource != null && !_cancelTokenSource.IsCancellationRequested)
            _cancelTokenSource.Cancel();
    }

    public string GetCityFromCoordinates(double latitude, double longitude)
    {
        // ToString uses the current culture, so 48.5 becomes "48,5" where a comma is the decimal
        // separator.
        WeatherController.GetWeather(latitude.ToString(), longitude.ToString());
        return("test");
        
    }

    async void ButtonGoToTemperature(System.Object sender, System.EventArgs e)
    {
        // A route starting with "//" is absolute in Shell, so it replaces the current navigation
        // stack.
        await Shell.Current.GoToAsync("//temperature");
    }
    async void ButtonGoToElectrolyse(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//electrolyse");
    }
    async void ButtonGoToFiltration(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//filtration");
    }
    async void ButtonGoToAuxiliary1(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//auxiliary1");
    }
    async void ButtonGoToAuxiliary2(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//auxiliary2");
    }
    async void ButtonGoToPH(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//ph");
    }
    async void ButtonGoToORP(System.Object sender, System.EventArgs e)
    {
        await Shell.Current.GoToAsync("//orp");
    }    
}
