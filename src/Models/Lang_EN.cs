/*
 * Supplies the English text of the interface as static read-only string properties, each getter
 * returning one fixed literal, so callers read Lang_EN.name wherever a label, status message,
 * prompt, alert or help paragraph is shown. Entries are grouped: skin names, Bluetooth and Wifi
 * state messages, connection and setup prompts, equipment and treatment labels, alert texts,
 * weather labels and long help paragraphs. No state is kept and no call order matters; every read
 * returns the same text. A few entries are fragments or repeat text found in other entries, so
 * editing one may require editing another.
 */
namespace DRATALIO.Models
{
    /// <summary>
    /// Internal and made only of static getters, so it is used without instances and only inside
    /// this assembly; with no setters, the text can be changed only by editing these literals.
    /// </summary>
    internal class Lang_EN
    {
        /// <summary>
        /// Property name and visible word differ here ("themes" shows "Skin"), so callers and any
        /// other language class have to be matched on the property name, not on the English text.
        /// </summary>
        public static string themes {
            get { return "Skin"; }
        }
        public static string try_gain
        {
            get { return "Please try again"; }
        }

        /// <summary>
        /// The skin names from modern to playa are shown as written; old displays "Vintage", so the
        /// property name is not the visible label.
        /// </summary>
        public static string modern
        {
            get { return "Modern"; }
        }
        public static string dark
        {
            get { return "Dark"; }
        }
        public static string light
        {
            get { return "Light"; }
        }
        public static string old
        {
            get { return "Vintage"; }
        }
        public static string orange
        {
            get { return "Orange"; }
        }
        public static string brownie
        {
            get { return "Brownie"; }
        }
        public static string industrial
        {
            get { return "Industrial"; }
        }
        public static string sugar
        {
            get { return "Sugar"; }
        }
        public static string playa
        {
            get { return "Playa"; }
        }

        /// <summary>
        /// Heading for the location message; localisation_disabled_text below holds the matching
        /// body, which asks the user to enable location and possibly restart.
        /// </summary>
        public static string localisation_disabled
        {
            get { return "Location disabled"; }
        }
        public static string localisation_disabled_text
        {
            get { return "Your phone's location is not available, please activate it. (then you may need to restart the application)"; }
        }


        //Bluetooth
        public static string ble_unknow_state
        {
            get { return "Unknown Bluetooth state."; }
        }
        /// <summary>
        /// The seven Bluetooth messages pair up with the seven Wifi messages below suffix for
        /// suffix (unknow_state, not_avaible, not_allowed, warming_up, on, turning_off, off), with
        /// only the technology name changed, so a wording change in one set usually has a twin in
        /// the other.
        /// </summary>
        public static string ble_not_avaible
        {
            get { return "Bluetooth is not available on this device."; }
        }
        public static string ble_not_allowed
        {
            get { return "You are not allowed to use Bluetooth."; }
        }
        public static string ble_warming_up
        {
            get { return "Bluetooth is warming up, please wait."; }
        }
        public static string ble_on
        {
            get { return "Bluetooth is on."; }
        }
        public static string ble_turning_off
        {
            get { return "Bluetooth is turning off."; }
        }
        public static string ble_off
        {
            get { return "Bluetooth is off. Turn it on!"; }
        }

        //Wifi
        public static string wifi_unknow_state
        {
            get { return "Unknown Wifi state."; }
        }
        public static string wifi_not_avaible
        {
            get { return "Wifi is not available on this device."; }
        }
        public static string wifi_not_allowed
        {
            get { return "You are not allowed to use Wifi."; }
        }
        public static string wifi_warming_up
        {
            get { return "Wifi is warming up, please wait."; }
        }
        public static string wifi_on
        {
            get { return "Wifi is on."; }
        }
        public static string wifi_turning_off
        {
            get { return "Wifi is turning off."; }
        }
        public static string wifi_off
        {
            get { return "Wifi is off. Turn it on!"; }
        }
        /// <summary>
        /// Has no Bluetooth counterpart, unlike the seven Wifi state messages before it.
        /// </summary>
        public static string wifi_off_try
        {
            get { return "Try to turn on the Wifi"; }
        }
        /// <summary>
        /// Shows the singular "Setting" although the property name is plural.
        /// </summary>
        public static string settings
        {
            get { return "Setting"; }
        }
        /// <summary>
        /// Holds only the label text for the background-running option; no setting value is stored
        /// in this class.
        /// </summary>
        public static string stay_connected_in_background
        {
            get { return "Allow background running"; }
        }
        /// <summary>
        /// The name mentions internet but the text asks for a wifi connection, so the wording, not
        /// the name, says what the user sees.
        /// </summary>
        public static string no_internet
        {
            get { return "You must be connected to your wifi network"; }
        }
        public static string use_metric_system
        {
            get { return "Use metric system"; }
        }
        public static string connecting
        {
            get { return "Connecting"; }
        }
        public static string connected
        {
            get { return "Connected"; }
        }
        /// <summary>
        /// Shows "Searching" rather than "Scanning"; the status words connecting, connected,
        /// scanning and updating carry no trailing punctuation, so callers that append dots or
        /// counters add them themselves.
        /// </summary>
        public static string scanning
        {
            get { return "Searching"; }
        }
        public static string updating
        {
            get { return "Updating"; }
        }
        /// <summary>
        /// The two Bluetooth-off messages differ by purpose: this one blocks renaming the device,
        /// change_conf_ble_off blocks sending Wifi information.
        /// </summary>
        public static string change_name_ble_off
        {
            get { return "You must be connected via Bluetooth to your device to change its name"; }
        }
        public static string change_conf_ble_off
        {
            get { return "Connect to a device with Bluetooth to be able to send it Wifi information"; }
        }
        /// <summary>
        /// The embedded quotes are escaped with backslashes; the quoted button text "Setup WiFi"
        /// repeats the literal returned by configure_brio, so changing that button label leaves
        /// this sentence out of step unless both are edited.
        /// </summary>
        public static string confirmation_for_wifi
        {
            get { return "Have you already configured the WiFi on the device with the button \"Setup WiFi\" ?"; }
        }
        /// <summary>
        /// Worded as a yes/no question answered with the yes and no strings below.
        /// </summary>
        public static string confirmation_for_ble
        {
            get { return "The device will save the WiFi informations and go into Bluetooth mode, do you want to continue ?"; }
        }
        public static string yes
        {
            get { return "Yes"; }
        }
        public static string no
        {
            get { return "No"; }
        }
        /// <summary>
        /// Covers the case where both radios are off at once, separate from ble_off and wifi_off.
        /// </summary>
        public static string ble_wifi_off
        {
            get { return "The Bluetooth is off and WiFi is off, turn them on !"; }
        }
        public static string unsuccessful_search
        {
            get { return "Unsuccessful search"; }
        }
        public static string scan_error
        {
            get { return "Scan error"; }
        }
        public static string connection_error
        {
            get { return "Connection error"; }
        }
        /// <summary>
        /// connection_error is a short title, while cannot_connect_to_device states the outcome;
        /// both are fixed and carry no device name.
        /// </summary>
        public static string cannot_connect_to_device
        {
            get { return "Cannot connect to device"; }
        }
        public static string device_connected
        {
            get { return "Device connected"; }
        }
        public static string connection_lost
        {
            get { return "Connection lost"; }
        }
        /// <summary>
        /// Shows "No device detected", close to but not the same as no_device_found and
        /// no_ble_device_found further down, so each caller gets its own wording.
        /// </summary>
        public static string no_connected_device
        {
            get { return "No device detected"; }
        }
        public static string disconnected
        {
            get { return "Disconnected"; }
        }
        /// <summary>
        /// writing, writing_success and writing_error form a progress, success and failure triple
        /// for one write operation.
        /// </summary>
        public static string writing
        {
            get { return "Writing"; }
        }
        public static string writing_success
        {
            get { return "Writing successful"; }
        }
        public static string writing_error
        {
            get { return "Writing error"; }
        }
        public static string successful_association
        {
            get { return "Successful Association"; }
        }
        public static string refresh
        {
            get { return "Refresh"; }
        }
        public static string demo_mode
        {
            get { return "Demo mode"; }
        }
        /// <summary>
        /// use_demo_mode, use_ble_mode and use_wifi_mode share the "Use ... mode" pattern;
        /// demo_mode above is the bare label.
        /// </summary>
        public static string use_demo_mode
        {
            get { return "Use demo mode"; }
        }
        public static string use_ble_mode
        {
            get { return "Use BLE mode"; }
        }
        public static string use_wifi_mode
        {
            get { return "Use Wifi mode"; }
        }
        public static string close_window
        {
            get { return "Close the prompt"; }
        }
        /// <summary>
        /// A fragment ending in "&gt; ": text placed between it and permission_location_2, which
        /// starts with " &gt;", completes the settings path; shown alone, either part reads as a
        /// broken sentence.
        /// </summary>
        public static string permission_location_1
        {
            get { return "Please go to Settings > Applications > "; }
        }
        public static string permission_location_2
        {
            get { return " > Permissions > turn on Location"; }
        }
        /// <summary>
        /// automatic_shutdown, remaining_time and default_time are bare labels with no units; any
        /// time value is formatted by the caller.
        /// </summary>
        public static string automatic_shutdown
        {
            get { return "Automatic shutdown"; }
        }
        public static string remaining_time
        {
            get { return "Remaining time"; }
        }
        public static string default_time
        {
            get { return "Default time"; }
        }
        public static string select_device
        {
            get { return "Select the device"; }
        }
        public static string no_device_found
        {
            get { return "No device found"; }
        }
        public static string search_for_device_again
        {
            get { return "Search for device again"; }
        }
        public static string no_ble_device_found
        {
            get { return "No bluetooth device found"; }
        }
        public static string no_wifi_connection
        {
            get { return "No wifi connection"; }
        }
        /// <summary>
        /// Starts with a lowercase letter, unlike most messages here, so it displays that way
        /// unless a caller changes the case.
        /// </summary>
        public static string sudden_disconnection
        {
            get { return "there was a sudden disconnection, please reconnect"; }
        }
        public static string wifi_infos
        {
            get { return "Wifi infos"; }
        }
        /// <summary>
        /// equipment_restriction_message repeats this sentence word for word and adds a question,
        /// and equipment_restriction_title is its heading; a change to the band text has to be made
        /// in both sentences.
        /// </summary>
        public static string equipment_restriction
        {
            get { return "The equipment only works with 2.4GHz (802.11b / g / n) networks, and not with 5GHz networks"; }
        }
        public static string equipment_restriction_title
        {
            get { return "5GHz network possibly spotted"; }
        }
        public static string equipment_restriction_message
        {
            get { return "The equipment only works with 2.4GHz (802.11b / g / n) networks, and not with 5GHz networks, are you sure you are not connecting to a 5GHz network?"; }
        }
        /// <summary>
        /// "or" is a contextual keyword only inside patterns, so it works as a property name;
        /// callers write Lang_EN.or.
        /// </summary>
        public static string or
        {
            get { return "or"; }
        }
        /// <summary>
        /// Name says old credentials but the text says saved credentials; the visible wording is
        /// the one returned here.
        /// </summary>
        public static string get_old_credentials
        {
            get { return "Get saved credentials"; }
        }
        public static string ssid
        {
            get { return "SSID"; }
        }
        public static string password
        {
            get { return "Password"; }
        }
        /// <summary>
        /// password_show and password_hide are the two states of one toggle label; a caller picks
        /// one according to whether the password is visible.
        /// </summary>
        public static string password_show
        {
            get { return "Show password"; }
        }
        public static string password_hide
        {
            get { return "Hide password"; }
        }
        public static string abort
        {
            get { return "Abort"; }
        }
        /// <summary>
        /// Displays "Search mod : BLE" exactly as written, including the space before the colon;
        /// search_mod_wifi follows the same form.
        /// </summary>
        public static string search_mod_bluetooth
        {
            get { return "Search mod : BLE"; }
        }
        public static string search_mod_wifi
        {
            get { return "Search mod : Wifi"; }
        }
        /// <summary>
        /// The returned "Setup WiFi" is also quoted inside confirmation_for_wifi, so both strings
        /// have to change together.
        /// </summary>
        public static string configure_brio
        {
            get { return "Setup WiFi"; }
        }
        public static string configure
        {
            get { return "Configure"; }
        }
        /// <summary>
        /// The arrow is a non-ASCII character inside the literal, so the file has to stay in an
        /// encoding that keeps it, or the label shows a wrong glyph.
        /// </summary>
        public static string change_to_bluetooth
        {
            get { return "WiFi → Bluetooth"; }
        }
        public static string change_to_wifi
        {
            get { return "Bluetooth → WiFi"; }
        }
        public static string wifi_send
        {
            get { return "Send"; }
        }
        /// <summary>
        /// Labels from filtration to cleaner name outputs of the equipment; the property names are
        /// used as keys, so renaming one breaks every caller that reads it.
        /// </summary>
        public static string filtration
        {
            get { return "Filtration"; }
        }
        public static string lights
        {
            get { return "Lights"; }
        }
        public static string aux1
        {
            get { return "Aux1"; }
        }
        public static string treatment
        {
            get { return "Treatment"; }
        }
        public static string heater
        {
            get { return "Heater"; }
        }
        public static string cleaner
        {
            get { return "Cleaner"; }
        }
        /// <summary>
        /// water_level, security, filling, overflow and none are plain labels; none returns "None"
        /// and is unrelated to null or empty values.
        /// </summary>
        public static string water_level
        {
            get { return "Water level"; }
        }
        public static string security
        {
            get { return "Security"; }
        }
        public static string filling
        {
            get { return "Filling"; }
        }
        public static string overflow
        {
            get { return "Overflow"; }
        }
        public static string none
        {
            get { return "None"; }
        }
        /// <summary>
        /// The name reads electrolyse but the text is "Electrolysis"; likewise orp below returns
        /// "Redox", so screens show the English words, not the property names.
        /// </summary>
        public static string electrolyse
        {
            get { return "Electrolysis"; }
        }
        public static string ph
        {
            get { return "pH"; }
        }
        public static string orp
        {
            get { return "Redox"; }
        }
        public static string current_duration
        {
            get { return "Current duration"; }
        }
        public static string expected_duration
        {
            get { return "Expected duration"; }
        }
        /// <summary>
        /// Returns only "h/d" with no number or leading space, so any spacing before it comes from
        /// the caller.
        /// </summary>
        public static string hours_per_day
        {
            get { return "h/d"; }
        }
        public static string production_disabled
        {
            get { return "Production disabled"; }
        }
        public static string production_paused
        {
            get { return "Production paused"; }
        }
        public static string polarity
        {
            get { return "Polarity"; }
        }
        public static string chlorine_production
        {
            get { return "Chlorine production"; }
        }
        public static string time_setpoint
        {
            get { return "Time setpoint"; }
        }
        public static string current_value
        {
            get { return "Current value"; }
        }
        public static string setpoint
        {
            get { return "Setpoint"; }
        }
        public static string current_ph_dosing
        {
            get { return "Current pH dosing"; }
        }
        public static string help
        {
            get { return "Help"; }
        }
        public static string change_name
        {
            get { return "Change name"; }
        }
        /// <summary>
        /// The warning in brackets is part of the label, so it shows wherever this text appears.
        /// </summary>
        public static string change_number
        {
            get { return "Change number (WARNING! Changing this value may no longer make the bluetooth work!)"; }
        }

        public static string ec_ipf
        {
            get { return "Prohibits filtration pump"; }
        }
        /// <summary>
        /// The four ec_mfd_ entries below repeat "Forced march: " literally instead of building on
        /// this string, so changing this text does not change them.
        /// </summary>
        public static string ec_mfd
        {
            get { return "Forced march"; }
        }

        public static string ec_mfd_overflow
        {
            get { return "Forced march: overflow (emptying)"; }
        }
        public static string ec_mfd_mintemp
        {
            get { return "Forced march: min. temperature"; }
        }
        public static string ec_mfd_heating
        {
            get { return "Forced march: heating"; }
        }
        public static string ec_mfd_freezeprotect
        {
            get { return "Forced march: freeze protected"; }
        }

        /// <summary>
        /// From here the alert_ entries are one short message each; the multi-line getter layout
        /// behaves the same as the one-line getters above. The name mirrors Chara.W_NOCAL, but
        /// nothing in this class links the two.
        /// </summary>
        public static string alert_w_nocal
        {
            get { return "Calibration not performed (pumps power)"; }
        }
        public static string alert_err_cal
        {
            get
            {
                return "Power pump measurement error";
            }
        }
        public static string alert_err_temp
        {
            get
            {
                return "Error temperature measurement";
            }
        }
        public static string alert_err_link
        {
            get
            {
                return "No serial link";
            }
        }
        public static string alert_w_tmin
        {
            get
            {
                return "Low temperature";
            }
        }
        public static string alert_w_gel
        {
            get
            {
                return "Frost warning";
            }
        }
        public static string alert_w_ilow
        {
            get
            {
                return "Not enough power";
            }
        }
        public static string alert_w_ihigh
        {
            get
            {
                return "Too much power";
            }
        }
        public static string alert_w_nsecu
        {
            get
            {
                return "Water level too low";
            }
        }
        public static string alert_w_evro
        {
            get
            {
                return "Filling time exceeded";
            }
        }
        public static string alert_w_nhigh
        {
            get
            {
                return "Water level too high";
            }
        }
        /// <summary>
        /// alert_w_phlo and alert_w_phhi are a low and high pair, and alert_w_phbv and alert_w_phvm
        /// cover an empty tub and exceeded daily volume for the same pH product.
        /// </summary>
        public static string alert_w_phlo
        {
            get
            {
                return "Alert pH too low";
            }
        }
        public static string alert_w_phhi
        {
            get
            {
                return "Alert pH too high";
            }
        }
        public static string alert_w_phbv
        {
            get
            {
                return "Alert empty tub";
            }
        }
        public static string alert_w_phvm
        {
            get
            {
                return "Alert exceeded daily volume";
            }
        }
        public static string alert_err_mph
        {
            get
            {
                return "Error pH measurement";
            }
        }
        public static string alert_err_cmph
        {
            get
            {
                return "Error communication pH module";
            }
        }
        public static string alert_err_calp
        {
            get
            {
                return "Error pH calibration";
            }
        }
        /// <summary>
        /// Uses the ec_ prefix among err_ entries; the prefix is only part of the name and changes
        /// nothing in how the text is returned.
        /// </summary>
        public static string alert_ec_bvph
        {
            get
            {
                return "Alert pH bin empty";
            }
        }
        public static string alert_err_dph
        {
            get
            {
                return "Error of dosage";
            }
        }

        public static string alert_err_calx
        {
            get
            {
                return "Error ORP calibration";
            }
        }
        public static string alert_err_morp
        {
            get
            {
                return "Error ORP measurement";
            }
        }
        /// <summary>
        /// alert_eh_vmaxp and alert_eh_vmaxx below are the pH and ORP forms of the same
        /// daily-volume alert, matching alert_ec_bvph and alert_ec_bvox for empty bins.
        /// </summary>
        public static string alert_eh_vmaxp
        {
            get
            {
                return "Alert daily volume pH exceeded";
            }
        }
        public static string alert_ec_bvox
        {
            get
            {
                return "Alert ORP bin empty";
            }
        }
        public static string alert_eh_vmaxx
        {
            get
            {
                return "Alert daily volume ORP exceeded";
            }
        }
        /// <summary>
        /// alert_ec_flow_on and alert_ec_flow_off are the two states of one flow condition, not an
        /// error and its clearing.
        /// </summary>
        public static string alert_ec_flow_on
        {
            get
            {
                return "Outflow on";
            }
        }
        public static string alert_ec_flow_off
        {
            get
            {
                return "Outflow off";
            }
        }
        /// <summary>
        /// The names read iphi and iplo but the texts speak of salt, so the visible meaning comes
        /// only from the returned text.
        /// </summary>
        public static string alert_w_iphi
        {
            get
            {
                return "Error too much salt";
            }
        }
        public static string alert_w_iplo
        {
            get
            {
                return "Error insufficient salt";
            }
        }
        public static string alert_w_tmax
        {
            get
            {
                return "Error temperature too high";
            }
        }
        public static string alert_err_cfg
        {
            get
            {
                return "Error config";
            }
        }
        public static string alert_err_cell
        {
            get
            {
                return "Error cell";
            }
        }
        public static string alert_err_filt
        {
            get
            {
                return "Error insufficient filtration";
            }
        }
        /// <summary>
        /// The _phorp forms repeat alert_err_calx and alert_err_phox wording with "pH/ORP" in
        /// front, giving a separate text for the combined measurement.
        /// </summary>
        public static string alert_err_calx_phorp
        {
            get
            {
                return "Error pH/ORP calibration";
            }
        }
        public static string alert_err_phox_phorp
        {
            get
            {
                return "Error pH/ORP measurement";
            }
        }
        /// <summary>
        /// Sits among the alerts but has no alert_ prefix, so code that selects alert texts by that
        /// prefix would not pick it up.
        /// </summary>
        public static string cover_close
        {
            get
            {
                return "Cover closed";
            }
        }





        //////WEATHER

        public static string weather_visibility
        {
            get { return "Visibility"; }
        }
        /// <summary>
        /// The weather labels from weather_visibility to weather_sunset are plain words; values and
        /// units come from the caller.
        /// </summary>
        public static string weather_wind
        {
            get { return "Wind"; }
        }
        public static string weather_humidity
        {
            get { return "Humidity"; }
        }
        public static string weather_sunrise
        {
            get { return "Sunrise"; }
        }
        public static string weather_sunset
        {
            get { return "Sunset"; }
        }


        /// <summary>
        /// Unlike the rest of the class, the weather condition entries start with a capital letter;
        /// callers must use the exact capitalised names.
        /// </summary>
        public static string Clear_sky
        {
            get { return "Clear sky"; }
        }
        public static string Few_clouds
        {
            get { return "Few clouds"; }
        }
        public static string Scattered_clouds
        {
            get { return "Scattered clouds"; }
        }
        public static string Broken_clouds
        {
            get { return "Broken clouds"; }
        }
        public static string Shower_rain
        {
            get { return "Shower rain"; }
        }
        public static string Rain
        {
            get { return "Rain"; }
        }
        public static string Thunderstorm
        {
            get { return "Thunderstorm"; }
        }
        public static string Snow
        {
            get { return "Snow"; }
        }
        public static string Mist
        {
            get { return "Mist"; }
        }
        public static string Haze
        {
            get { return "Haze"; }
        }
        public static string Drizzle
        {
            get { return "Drizzle"; }
        }
        public static string Atmosphere
        {
            get { return "Atmosphere"; }
        }
        /// <summary>
        /// Clear returns "Clear" while Clear_sky returns "Clear sky", so the two are separate
        /// entries.
        /// </summary>
        public static string Clear
        {
            get { return "Clear"; }
        }
        public static string Clouds
        {
            get { return "Clouds"; }
        }
        public static string Extreme
        {
            get { return "Extreme"; }
        }
        public static string Additional
        {
            get { return "Additional"; }
        }

        //////// HELP

        public static string help_xc_ph
        {
            // One literal holds a whole help paragraph, with bullet characters inside the text
            // instead of separate lines, so any line breaks on screen come from the displaying
            // control and the file must keep a Unicode encoding for the bullets.
            get { return "XC regulates the pH of your pool. The pH or potential Hydrogen is an extremely important parameter for the treatment of water. It strongly influences the effectiveness of disinfectants. The pH or Hydrogen potential measures the degree of acidity of the water. Its value is between 0 and 14. A solution whose pH is equal to 7 is neutral. If it is less than 7 the solution is acidic and if it is greater the solution is said to be basic or alkaline. For bather comfort, treatment efficiency and system reliability, the pH of the pool water should be maintained around 7. A pH of between 6.8 and 7.8 is correct. Acidic water (pH <6.8) is aggressive to mucous membranes, promotes corrosion of metal parts and can damage plastics (liners). Water too basic (pH> 7.8) can also be aggressive (caustic) and greatly reduces the effectiveness of chlorine. The user can set XC in pH- or pH + mode. In the pH- mode, XC injects PHminus in the pool to lower the pH level and in pH+ mode, it injects PHplus in order to raise this level. In order to have the smoothest possible control, the control is proportional: The dosing speed is proportional to the deviation from the pH setpoint. The injection rate can vary between 0 l/h and 1.5 l/h. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • pH-: to inject a pH less product and thus decrease the pH of the pool. The pump will therefore start up when the pH of the water is higher than the setpoint pH • pH +: to inject a pH plus product and thus increase the pH of the pool. The pump will therefore switch on when the pH of the water is below the setpoint pH"; }
        }

        /// <summary>
        /// Ends with the general ORP range and the legal minimum wording; help_orpheo_orp below
        /// reuses most of these sentences with extra text about persistent products and a mode
        /// list.
        /// </summary>
        public static string help_xc_orp
        {
            get { return "XC measures the RedOx potential (expressed in mV) and produces chlorine as long as the RedOx potential is below the set threshold (when electrolysis is in REG mode only). All disinfectants used in swimming pools (including chlorine produced by XC) have the function of oxidizing microorganisms. This oxidation, which consists in capturing electrons on organic molecules, prevents the proliferation of bacteria. This chemical reaction is called redox reduction and the capacity of the water to be disinfected can be evaluated by measuring its oxidation-reduction potential (RedOx potential, ORP or rH). Generally the potential must be between 550mV and 800mV. For public swimming pools, legislation imposes, depending on the country, a minimum potential of 650mV at 750mV."; }
        }

        /// <summary>
        /// The «» quotes are non-ASCII characters inside the literal, like the bullets, and the
        /// menu names in capitals are quoted as text only; nothing here reads those menus.
        /// </summary>
        public static string help_xc_electrolysis
        {
            get { return "Salt water electrolysis separates the salt (NaCl) into sodium (Na) and chlorine (Cl). The latter dissolves immediately in water producing hypochlorous acid (HClO). This powerful disinfectant destroys bacteria and algae before turning back into salt. The amount of chlorine needed to disinfect a pool increases with the temperature and pH of the water. For the safety of the installation, the XC produces chlorine only when the flow detector signals the effective circulation of water in the cell. • OFF: Chlorine production is disabled. • ON: Chlorine production is permanent, as soon as a flow is detected. It is recommended to use the CHOC function instead of the ON mode when a choc treatment is required (because in CHOC mode and after the programmed time, the unit automatically returns to AUTO mode). Closing the cover has no effect in this mode. • PROG: Chlorine production will happen each day during the number of hours programmed in the menu. If the cover is closed, the number of hours of production will be the one indicated in the «Cycle Cover» menu. • AUTO: The chlorine production will take place each day during a number of hours automatically calculated according to the water temperature and the volume of the basin indicated in the menu «Vol. sw.». If the cover is closed, this time is divided by 4. • CHOC: Chlorine production will happen on the first day during the number of hours programmed in the «CHOC HOURS» menu. At the end of this time the unit automatically returns to AUTO mode. This mode can make it possible to catch a water that begins to green or to become turbid. Closing the cover has no effect in this mode."; }
        }

        /// <summary>
        /// Repeats help_xc_ph almost word for word; only the product name and the spacing of "pH+"
        /// differ in places, so an edit to the shared explanation has to be made in both.
        /// </summary>
        public static string help_orpheo_ph
        {
            get { return "Orpheo regulates the pH of your pool. The pH or potential Hydrogen is an extremely important parameter for the treatment of water. It strongly influences the effectiveness of disinfectants. The pH or Hydrogen potential measures the degree of acidity of the water. Its value is between 0 and 14. A solution whose pH is equal to 7 is neutral. If it is less than 7 the solution is acidic and if it is greater the solution is said to be basic or alkaline. For bather comfort, treatment efficiency and system reliability, the pH of the pool water should be maintained around 7. A pH of between 6.8 and 7.8 is correct. Acidic water (pH <6.8) is aggressive to mucous membranes, promotes corrosion of metal parts and can damage plastics (liners). Water too basic (pH> 7.8) can also be aggressive (caustic) and greatly reduces the effectiveness of chlorine. The user can set Orpheo in pH- or pH + mode. In the pH- mode, Orpheo injects PHminus in the pool to lower the pH level and in pH + mode, it injects PHplus in order to raise this level. In order to have the smoothest possible control, the control is proportional: The dosing speed is proportional to the deviation from the pH setpoint. The injection rate can vary between 0 l/h and 1.5 l/h. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • pH-: to inject a pH less product and thus decrease the pH of the pool. The pump will therefore start up when the pH of the water is higher than the setpoint pH • pH+: to inject a pH plus product and thus increase the pH of the pool. The pump will therefore switch on when the pH of the water is below the setpoint pH"; }
        }

        /// <summary>
        /// Mode list OFF, MANU and REG reuses the OFF and MANU bullets from the pH texts word for
        /// word, so wording changes there need copying here too.
        /// </summary>
        public static string help_orpheo_orp
        {
            get { return "Orpheo measures the RedOx potential (expressed in mV) and introduces an oxidizing product into the pool water as long as the RedOx potential is below the set threshold (REG mode). All disinfectants used in swimming pools have the function of oxidizing microorganisms. This oxidation, which consists in capturing electrons on organic molecules, prevents the proliferation of bacteria. This chemical reaction is called redox reduction and the capacity of the water to be disinfected can be evaluated by measuring its oxidation-reduction potential (RedOx potential, ORP or rH). Generally the potential must be between 550mV and 800mV. For public swimming pools, legislation imposes, depending on the country, a minimum potential of 650mV at 750mV. Pool water must not only be clean and healthy but must also be capable of destroying bacteria and microorganisms that are brought in from outside. It is not enough to disinfect it but it must be disinfected. It is therefore essential to use «persistent» products. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • REG: to inject a residual product according to the setpoint or threshold set"; }
        }
    }

}
