/*
 * Lets the user scan for Bluetooth LE units that advertise one configured service UUID, pick one
 * of up to nine found, connect to it and move to the dashboard. The constructor stores the adapter
 * in BLESettings and starts the permission check without awaiting it. Scan_Clicked_Init names nine
 * fixed buttons by position from the adapter's DiscoveredDevices, and each DeviceN_Clicked handler
 * passes that position on to Device_Clicked. Device_Clicked connects, retries on refusal, and has
 * GetServicesCharacteristics store the unit's services and characteristics in the static
 * BLEServices and BLECharacteristics members before navigating. A button's index therefore only
 * means something after a scan has filled DiscoveredDevices.
 */
namespace DRATALIO.Views;

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using System;
using System.Runtime.InteropServices;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Exceptions;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;
using DRATALIO.Models;
using DRATALIO.Helpers;
using System.Collections.Generic;
using Plugin.BLE.Abstractions.EventArgs;

public partial class Devices : ContentPage
{

    public Devices()
    {

    InitializeComponent();
    #region Creation Adapteur BLE

    IBluetoothLE ble = CrossBluetoothLE.Current;
    IAdapter adapter = CrossBluetoothLE.Current.Adapter;
    // ScanTimeout is in milliseconds, so a StartScanningForDevicesAsync call on this adapter ends
    // after about two seconds.
    adapter.ScanTimeout = 2000;

    ble.StateChanged += (s, e) =>
    {

    };

    List<IDevice> deviceList = new List<IDevice>();
    adapter.DeviceDiscovered += (s, a) =>
    {
        deviceList.Add(a.Device);
    };
    // Device_Clicked indexes into this stored adapter's DiscoveredDevices, so it has to be set
    // before any device button is handled.
    BLESettings.adapter = adapter;

    #endregion Creation Adapteur BLE
 
        // The constructor can't await, so the permission prompt runs while the page finishes
        // building, and its returned status is not used here.
        CheckAndRequestLocationPermission();


        LabelStatus.Text = TextManager.GetText("search_for_devices");
        ButtonRetry.Text = TextManager.GetText("start_a_scan");

    
}


    private async void Device_Clicked(int device_number, int attempt = 1)
    {

        LabelStatus.Text = TextManager.GetText("connection_in_progress");
        Activity_Indicator.IsRunning = true;
        // The index is the button's position in the list the last scan produced. The chosen device
        // is also kept in BLESettings.Device_Selected.
        BLESettings.Device_Selected = BLESettings.adapter.DiscoveredDevices[device_number];
            var device = BLESettings.adapter.DiscoveredDevices[device_number];
            var adapter = BLESettings.adapter;
            try
            {
                // The unit is connected first and its GATT table read second. A
                // DeviceConnectionException from either goes to the retry filter below, and a
                // service or characteristic list that is too short throws
                // ArgumentOutOfRangeException to the second catch.
                await adapter.ConnectToDeviceAsync(device);
                await GetServicesCharacteristics(device);

                // Navigation happens only after every service and characteristic has been stored,
                // so the dashboard finds them set. The two status updates after it run once
                // GoToAsync has returned.
                await Shell.Current.GoToAsync("//dashboard");

                LabelStatus.Text = TextManager.GetText("connection_established");

                Activity_Indicator.IsRunning = false;
                ButtonRetry.IsVisible = true;

            }
            catch (DeviceConnectionException) when (attempt < 3)
            {
                // Retries with the same index a second later, three tries in all.
                await Task.Delay(1000);
                // Trace: attempt 1 fails, waits and calls with 2; attempt 2 fails and calls with
                // 3. The filter attempt < 3 is then false, so a third DeviceConnectionException
                // reaches the catch below.
                Device_Clicked(device_number, attempt + 1);
            }
            catch (Exception e) when (e is DeviceConnectionException or ArgumentOutOfRangeException)
            {
                // A unit that keeps refusing, or whose GATT table lacks a service or characteristic
                // that GetServicesCharacteristics reads, is given up and a new scan is offered.
                LabelStatus.Text = TextManager.GetText("cannot_connect_to_device");
                Activity_Indicator.IsRunning = false;
                ButtonRetry.IsVisible = true;
            }


    }


    /// <summary>
    /// Each of the nine button handlers passes its zero-based position, so Button_Device_1 maps to
    /// DiscoveredDevices[0] and Button_Device_9 to index 8.
    /// </summary>
    private async void Device1_Clicked(object sender, EventArgs e)
    {
       

            Device_Clicked(0);

    }

    private async void Device2_Clicked(object sender, EventArgs e)
    {

            Device_Clicked(1);


    }

    private async void Device3_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(2);


    }

    private async void Device4_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(3);


    }

    private async void Device5_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(4);


    }

    private async void Device6_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(5);


    }
    private async void Device7_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(6);


    }
    private async void Device8_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(7);


    }
    private async void Device9_Clicked(object sender, EventArgs e)
    {

        Device_Clicked(8);


    }

    private async void Scan_Clicked(object sender, EventArgs e)
    {

        // The scan button only starts a new scan; all the work is in Scan_Clicked_Init.
        Scan_Clicked_Init();
    }

    private async void Scan_Clicked_Init()
    {


        // Every device button and the retry button are hidden first, so nothing can be tapped
        // while the list is rebuilt.
        Button_Device_1.IsVisible = Button_Device_2.IsVisible = Button_Device_3.IsVisible = Button_Device_4.IsVisible = Button_Device_5.IsVisible = Button_Device_6.IsVisible = Button_Device_7.IsVisible = Button_Device_8.IsVisible = Button_Device_9.IsVisible = ButtonRetry.IsVisible = false;

        Activity_Indicator.IsRunning = true;

        LabelStatus.Text = TextManager.GetText("search_for_devices");

        // Nothing is awaited between these status updates, so the label is redrawn only when the
        // scan call yields, showing the last text set.
        LabelStatus.Text = TextManager.GetText("preparation_of_the_adapter");
        var adapter = CrossBluetoothLE.Current.Adapter;

        LabelStatus.Text = TextManager.GetText("preparation_of_scan_filters");
        ScanFilterOptions filters = new ScanFilterOptions();

        LabelStatus.Text = TextManager.GetText("added_scan_filter");
        // Only units advertising the service UUID in SpecificConfiguration.guid are reported. new
        // Guid throws FormatException if that string is not a valid GUID.
        filters.ServiceUuids = new Guid[] { new Guid(SpecificConfiguration.guid) };

        LabelStatus.Text = TextManager.GetText("search_for_devices");
        // This await returns when the scan ends after ScanTimeout, and the list read below holds
        // what was found in that window.
        await adapter.StartScanningForDevicesAsync(filters);


        // Each block shows button N only if at least N units were found. Example: with 4 found,
        // buttons 1 to 4 get the names of DiscoveredDevices[0] to [3] and buttons 5 to 9 stay
        // hidden. Units beyond the ninth get no button.
        if (adapter.DiscoveredDevices.Count >= 1)
        {
            Button_Device_1.Text = adapter.DiscoveredDevices[0].Name;
            Button_Device_1.IsVisible = true;
        }
        else
        {
            Button_Device_1.Text = "disable";
            Button_Device_1.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 2)
        {
            Button_Device_2.Text = adapter.DiscoveredDevices[1].Name;
            Button_Device_2.IsVisible = true;
        }
        else
        {
            Button_Device_2.Text = "disable";
            Button_Device_2.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 3)
        {
            Button_Device_3.Text = adapter.DiscoveredDevices[2].Name;
            Button_Device_3.IsVisible = true;
        }
        else
        {
            Button_Device_3.Text = "disable";
            Button_Device_3.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 4)
        {
            Button_Device_4.Text = adapter.DiscoveredDevices[3].Name;
            Button_Device_4.IsVisible = true;
        }
        else
        {
            Button_Device_4.Text = "disable";
            Button_Device_4.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 5)
        {
            Button_Device_5.Text = adapter.DiscoveredDevices[4].Name;
            Button_Device_5.IsVisible = true;
        }
        else
        {
            Button_Device_5.Text = "disable";
            Button_Device_5.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 6)
        {
            Button_Device_6.Text = adapter.DiscoveredDevices[5].Name;
            Button_Device_6.IsVisible = true;
        }
        else
        {
            Button_Device_6.Text = "disable";
            Button_Device_6.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 7)
        {
            Button_Device_7.Text = adapter.DiscoveredDevices[6].Name;
            Button_Device_7.IsVisible = true;
        }
        else
        {
            Button_Device_7.Text = "disable";
            Button_Device_7.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 8)
        {
            Button_Device_8.Text = adapter.DiscoveredDevices[7].Name;
            Button_Device_8.IsVisible = true;
        }
        else
        {
            Button_Device_8.Text = "disable";
            Button_Device_8.IsVisible = false;
        }

        if (adapter.DiscoveredDevices.Count >= 9)
        {
            Button_Device_9.Text = adapter.DiscoveredDevices[8].Name;
            Button_Device_9.IsVisible = true;
        }
        else
        {
            Button_Device_9.Text = "disable";
            Button_Device_9.IsVisible = false;
        }


        // When no unit is found, another scan starts at once and the indicator keeps running.
        // Scanning repeats every ScanTimeout until at least one unit answers.
        if (adapter.DiscoveredDevices.Count == 0)
            Scan_Clicked_Init();
        else
        {
            LabelStatus.Text = TextManager.GetText("scan_completed");
            Activity_Indicator.IsRunning = false;
        }
    }

    public async Task<PermissionStatus> CheckAndRequestLocationPermission()
    {
        PermissionStatus status;

        // Android 12 and later check and request MyBluetoothPermission, while older Android and
        // every other platform ask for location while in use. Example: Android 11 takes the else
        // branch and Android 13 the first one. iOS 16 also takes the else branch, because the
        // platform test fails.
        if (DeviceInfo.Version.Major >= 12 && DeviceInfo.Platform == DevicePlatform.Android)
        {
            status = await Permissions.CheckStatusAsync<MyBluetoothPermission>();
            if (status == PermissionStatus.Granted)
                return status;

            if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Cannot continue, user cannot be prompted again.
                return status;
            }

            // Prompt the user.
            if (Permissions.ShouldShowRationale<MyBluetoothPermission>())
            {
                // Prompt the user with additional information as to why the permission is needed.
            }

            // Reached only when the check did not return Granted. The status returned is what the
            // user chose in the system prompt.
            status = await Permissions.RequestAsync<MyBluetoothPermission>();
        }
        else
        {
            status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (status == PermissionStatus.Granted)
                return status;

            if (status == PermissionStatus.Denied && DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Cannot continue, user cannot be prompted again.
                return status;
            }

            // Prompt the user.
            if (Permissions.ShouldShowRationale<Permissions.LocationWhenInUse>())
            {
                // Prompt the user with additional information as to why the permission is needed.
            }

            status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        }
        return status;
    }

    /// <summary>
    /// Reads the connected unit's GATT table by position, not by UUID, so it depends on the unit
    /// always exposing at least five services in this order. The counts it needs are 1, 3, 3, 1 and
    /// 4 characteristics in services one to five; fewer throws ArgumentOutOfRangeException, which
    /// Device_Clicked reports as a failed connection.
    /// </summary>
    private static async Task GetServicesCharacteristics(IDevice device)
    {
        // Services are taken by position, in the order the platform returns them.
        var l_Service = await device.GetServicesAsync();


        BLEServices.Service1GenericAttribute = l_Service[0];
        BLEServices.Service2GenericAccess = l_Service[1];
        BLEServices.Service3CustomService = l_Service[2];
        BLEServices.Service4CustomService = l_Service[3];
        BLEServices.Service5CustomService = l_Service[4];


        BLECharacteristics.Service1GenericAttribute_ServiceChanged = (await BLEServices.Service1GenericAttribute.GetCharacteristicsAsync())[0];


        var l_Service_CustomServices_GUID_2_Characteristics = await BLEServices.Service2GenericAccess.GetCharacteristicsAsync();

        BLECharacteristics.Service2GenericAccess_DeviceName = l_Service_CustomServices_GUID_2_Characteristics[0];
        BLECharacteristics.Service2GenericAccess_Appearance = l_Service_CustomServices_GUID_2_Characteristics[1];
        BLECharacteristics.Service2GenericAccess_CentralAddre = l_Service_CustomServices_GUID_2_Characteristics[2];

        // Only the name is read from this service. Appearance and central address are stored but
        // not read here.
        await BLECharacteristics.Service2GenericAccess_DeviceName.ReadAsync();


        var l_Service_CustomServices_GUID_3_Characteristics = await BLEServices.Service3CustomService.GetCharacteristicsAsync();
        BLECharacteristics.Service3CustomService_CustomCharacteristic1 = l_Service_CustomServices_GUID_3_Characteristics[0];
        BLECharacteristics.Service3CustomService_CustomCharacteristic2 = l_Service_CustomServices_GUID_3_Characteristics[1];
        BLECharacteristics.Service3CustomService_CustomCharacteristic3 = l_Service_CustomServices_GUID_3_Characteristics[2];

        BLECharacteristics.Service4CustomService_CustomCharacteristic1 = (await BLEServices.Service4CustomService.GetCharacteristicsAsync())[0];
        // The characteristic is subscribed before its first read, so there is no gap between the
        // read and the subscription in which a reported change could be lost.
        await BLECharacteristics.Service4CustomService_CustomCharacteristic1.StartUpdatesAsync();
        await BLECharacteristics.Service4CustomService_CustomCharacteristic1.ReadAsync();

        var l_Service_CustomServices_GUID_5_Characteristics = await BLEServices.Service5CustomService.GetCharacteristicsAsync();
        BLECharacteristics.Service5CustomService_CustomCharacteristic1 = l_Service_CustomServices_GUID_5_Characteristics[0];
        BLECharacteristics.Service5CustomService_CustomCharacteristic2 = l_Service_CustomServices_GUID_5_Characteristics[1];
        BLECharacteristics.Service5CustomService_CustomCharacteristic3 = l_Service_CustomServices_GUID_5_Characteristics[2];
        BLECharacteristics.Service5CustomService_CustomCharacteristic4 = l_Service_CustomServices_GUID_5_Characteristics[3];

        // All four characteristics of service five are subscribed, but only the first two are read
        // for a starting value. Each call is awaited before the next begins, so these GATT
        // operations run one after another.
        await BLECharacteristics.Service5CustomService_CustomCharacteristic1.StartUpdatesAsync();
        await BLECharacteristics.Service5CustomService_CustomCharacteristic2.StartUpdatesAsync();
        await BLECharacteristics.Service5CustomService_CustomCharacteristic3.StartUpdatesAsync();
        await BLECharacteristics.Service5CustomService_CustomCharacteristic4.StartUpdatesAsync();

        await BLECharacteristics.Service5CustomService_CustomCharacteristic1.ReadAsync();
        await BLECharacteristics.Service5CustomService_CustomCharacteristic2.ReadAsync();
    }

   
}
