/*
 * Turns a lookup key into user-facing text in French or English, chosen from the current UI
 * culture. GetText is the only public entry point. It lowercases the key, sends it to GetTextFR
 * when the culture's two-letter language is "fr" and to GetTextEN otherwise, and hands the result
 * back. Each language method is one long chain of exact string comparisons. The first match
 * returns its text, and if nothing matches, a fallback text containing the lowered key is
 * returned. No state is kept between calls, so the culture is read again on every lookup and a
 * language change takes effect on the next call.
 */
using System;
using System.Globalization;
using System.Linq;

namespace DRATALIO.Helpers
{
    /// <summary>
    /// Has no fields and only static members. The two language tables are private, so the only way
    /// to get text out is through GetText.
    /// </summary>
    class TextManager
    {
        /// <summary>
        /// Returns the display text for text_name. A null key throws at the ToLower call because
        /// nothing checks for null first. Example: GetText("Yes") on a device set to fr-CA lowers
        /// the key to "yes", picks the French table because "fr-CA" reports "fr", and returns
        /// "Oui".
        /// </summary>
        public static string GetText(string text_name)
        {
            // Both branches below overwrite this value, so the empty string is only a starting
            // value before the language table answers.
            string text = "";

            // Lowering lets callers pass any casing. For example, "WiFi_On" becomes "wifi_on" and
            // matches, because every key in both tables is written in lowercase. ToLower follows
            // the current culture's casing rules. From here on, text_name holds the lowered form,
            // so any not-found text repeats the lowered key rather than the caller's spelling.
            text_name = text_name.ToLower();

            // TwoLetterISOLanguageName drops the region, so fr-FR, fr-BE, fr-CA and fr-CH all
            // select French. Any other language, such as de-DE ("de") or es-ES ("es"), goes to
            // English. The UI culture is read here, not CurrentCulture, so number and date
            // formatting settings have no effect on which table answers.
            if(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                // The key passed on is already lowercase. GetTextFR relies on this, because it
                // compares against lowercase literals only.
                text = GetTextFR(text_name);
            }
            else
            {
                // Every non-French UI language, including the invariant culture, lands here, which
                // makes the English table the default one.
                text = GetTextEN(text_name);
            }

            // An empty string from the chosen table is swapped for a message that names the
            // lowered key. Either way, the value this method returns is never empty.
            if (text == "")
            {
                // Despite its wording, this is plain returned text, not a thrown exception; the
                // caller receives it in place of the label. Example: key "Foo" gives "EXCEPTION ->
                // ERROR : text foo not found in dictionaries".
                return "EXCEPTION -> ERROR : text " + text_name + " not found in dictionaries";
            }

            // Any non-empty text is passed back unchanged, including a table's own not-found
            // fallback.
            return text;
        }

        /// <summary>
        /// French table. Each if statement compares the key by ordinal, case-sensitive equality and
        /// returns at the first equal literal, so later checks never run for that call. Lookup cost
        /// grows with how far down the chain a key sits. The key must already be lowercase: called
        /// directly with "Yes", this method would skip every entry and reach the fallback at the
        /// end.
        /// </summary>
        private static string GetTextFR(string text_name)
        {
            // Theme names. The shown word is not always a direct rendering of the key: "old"
            // returns "Vintage", "sugar" returns "Bonbon" and "playa" returns "Plage".
            if(text_name == "themes")
                return "Thèmes";
            // The key is spelled try_gain, and callers must pass it with exactly that spelling to
            // get the retry prompt.
            if (text_name == "try_gain")
                return "Veuillez réessayer";
            if(text_name == "modern")
                return "Moderne";
            // "dark" and "light" return "Sombre" and "Clair". "Clair" also comes back for the
            // weather key "clear" further down, so the displayed word alone does not show which
            // key produced it.
            if(text_name == "dark")
                return "Sombre";
            if(text_name == "light")
                return "Clair";
            if(text_name == "old")
                return "Vintage";
            if(text_name == "orange")
                return "Orange";
            if(text_name == "brownie")
                return "Brownie";
            if(text_name == "industrial")
                return "Industrielle";
            if(text_name == "sugar")
                return "Bonbon";
            if(text_name == "playa")
                return "Plage";

            // These two keys form a title and body pair. The body is a full sentence that also
            // tells the user a restart may be needed after turning location on.
            if (text_name == "localisation_disabled")
                return "Localisation désactivée";
            if (text_name == "localisation_disabled_text")
                return "La localisation de votre téléphone n'est pas disponible, veuillez l'activer. (ensuite vous devrez peut-être redémarrer l'application)";

            // Bluetooth state texts use the ble_ prefix. The wifi_ group below uses the same
            // suffixes (unknow_state, not_avaible, not_allowed, warming_up, on, turning_off, off),
            // so one state suffix combined with either prefix yields a key that exists. The suffix
            // spellings must be passed exactly as written here.
            if (text_name == "ble_unknow_state")
                return "État du Bluetooth inconnu.";
            if (text_name == "ble_not_avaible")
                return "Bluetooth n'est pas disponible sur cet appareil.";
            if (text_name == "ble_not_allowed")
                return "Vous n'êtes pas autorisé à utiliser Bluetooth.";
            if (text_name == "ble_warming_up")
                return "Le Bluetooth démarre, veuillez patienter.";
            if (text_name == "ble_on")
                return "Bluetooth est allumé.";
            if (text_name == "ble_turning_off")
                return "Bluetooth s'éteint.";
            // ble_off ends with an exclamation urging the user to switch Bluetooth on. Its
            // counterpart wifi_off below does the same.
            if (text_name == "ble_off")
                return "Bluetooth est éteint. Allumez-le !";

            // Wi-Fi state texts follow the same suffix pattern as the Bluetooth group above. Only
            // the wifi_ side has an extra wifi_off_try entry; no ble_off_try key exists in this
            // table.
            if (text_name == "wifi_unknow_state")
                return "État du Wifi inconnu.";
            if (text_name == "wifi_not_avaible")
                return "Le wifi n'est pas disponible sur cet appareil.";
            if (text_name == "wifi_not_allowed")
                return "Vous n'êtes pas autorisé à utiliser le wifi.";
            if (text_name == "wifi_warming_up")
                return "Le wifi démarre, veuillez patienter.";
            if (text_name == "wifi_on")
                return "Le wifi est allumé.";
            if (text_name == "wifi_turning_off")
                return "Le wifi s'éteint.";
            if (text_name == "wifi_off")
                return "Le wifi est éteint. Allumez-le !";
            // wifi_off_try is a short suggestion rather than a state description, unlike the other
            // wifi_ entries above it.
            if (text_name == "wifi_off_try")
                return "Essayez d'allumer le Wifi";

            // "settings" returns the plural "Paramètres". The English table returns the singular
            // "Setting" for the same key.
            if (text_name == "settings")
                return "Paramètres";
            if (text_name == "stay_connected_in_background")
                return "Rester connecté en arrière-plan";
            // no_internet is worded about being on the local Wi-Fi network, not about general
            // internet access.
            if (text_name == "no_internet")
                return "Vous devez être connecté a votre réseau wifi";

            // use_metric_system is a toggle caption. The Celsius and Fahrenheit switch captions
            // are separate keys at the end of the chain.
            if (text_name == "use_metric_system")
                return "Utiliser le système métrique";

            // XcAppPage

            if (text_name == "connecting")
                return "Connexion";
            // Short connection status words. "scanning" returns "Recherche" (search) rather than a
            // literal word for scan.
            if (text_name == "connected")
                return "Connecté";
            if (text_name == "scanning")
                return "Recherche";
            if (text_name == "updating")
                return "Actualisation";

            // Refusal message for renaming a device without a Bluetooth link. The following key is
            // its counterpart for sending Wi-Fi settings.
            if (text_name == "change_name_ble_off")
                return "Il faut que vous soyez connecté en Bluetooth a votre appareil pour le changer de nom";

            // change_conf_ble_off tells the user to connect over Bluetooth before Wi-Fi
            // information can be sent.
            if (text_name == "change_conf_ble_off")
                return "Connectez-vous à un appareil avec le Bluetooth pour pouvoir lui envoyer les informations Wifi";

            // The escaped quotes embed a button caption in the sentence. That caption matches the
            // text returned further down for the key whose French text is "Configurer WiFi", so
            // renaming the button means editing both strings.
            if (text_name == "confirmation_for_wifi")
                return "Avez-vous déjà bien configurer le Wifi sur le périphérique avec le bouton \"Configurer WiFi\" ?";

            // confirmation_for_ble is the question for the opposite switch: the device keeps its
            // Wi-Fi settings and moves to Bluetooth mode.
            if (text_name == "confirmation_for_ble")
                return "Le périphérique va sauvegarder les informations WiFi et va passer en mode Bluetooth, voulez-vous continuer ?";

            // "yes" and "no" are generic answer captions shared by the confirmation prompts above.
            if (text_name == "yes")
                return "Oui";
            if (text_name == "no")
                return "Non";

            // ble_wifi_off covers both radios being off at once, separately from the single-radio
            // ble_off and wifi_off texts.
            if (text_name == "ble_wifi_off")
                return "Le Bluetooth et le WiFi sont désactivés, allumez-les !";

            // Returns "Aucun résultat", the same French text that no_device_found returns further
            // down. In English the two keys have different wording.
            if (text_name == "unsuccessful_search")
                return "Aucun résultat";

            // scan_error and connection_error are short headings. cannot_connect_to_device gives
            // the longer sentence form.
            if (text_name == "scan_error")
                return "Erreur de recherche";

            if (text_name == "connection_error")
                return "Erreur de connexion";
            if (text_name == "cannot_connect_to_device")
                return "Impossible de se connecter au périphérique";

            // device_connected and connection_lost report link changes. "connected" near the top
            // of the chain is a different key with different text.
            if (text_name == "device_connected")
                return "Matériel connecté";
            if (text_name == "connection_lost")
                return "Connexion perdue";
            // no_connected_device and disconnected both return "Déconnecté" in French, while
            // English gives them different wording.
            if (text_name == "no_connected_device")
                return "Déconnecté";
            if (text_name == "disconnected")
                return "Déconnecté";


            // Three write outcome texts: in progress, success and error.
            if (text_name == "writing")
                return "Écriture";
            if (text_name == "writing_success")
                return "Écriture réussie";
            if (text_name == "writing_error")
                return "Erreur d'écriture";

            //XcBlePage

            if (text_name == "successful_association")
                return "Association réussie";

            //XcSettingPage

            if (text_name == "refresh")
                return "Rafraichissement";
            // demo_mode is a heading. The three use_ keys below are the mode toggles.
            if (text_name == "demo_mode")
                return "Mode démo";

            // One use_ caption exists for each of the demo, BLE and Wi-Fi modes.
            if (text_name == "use_demo_mode")
                return "Utiliser mode démo";
            if (text_name == "use_ble_mode")
                return "Utiliser mode BLE";
            if (text_name == "use_wifi_mode")
                return "Utiliser mode Wifi";

            // Prompts

            if (text_name == "close_window")
                return "Fermer la fenêtre";

            // permission_location_1 ends with "> " and permission_location_2 starts with " > ".
            // The two join around another piece of text, so trimming either string would run the
            // words together.
            if (text_name == "permission_location_1")
                return "Veuillez aller dans Paramètres > Applications > ";
            if (text_name == "permission_location_2")
                return " > Autorisations > activez Position";

            // Captions for the automatic shutdown feature: its name, the time left and the default
            // duration.
            if (text_name == "automatic_shutdown")
                return "Arrêt automatique";
            if (text_name == "remaining_time")
                return "Temps restant";
            if (text_name == "default_time")
                return "Temps par défaut";
            // select_device is the heading of a device picker. no_device_found and
            // search_for_device_again are its empty-result text and retry caption.
            if (text_name == "select_device")
                return "Sélectionner le matériel";
            if (text_name == "no_device_found")
                return "Aucun résultat";
            if (text_name == "search_for_device_again")
                return "Refaire une recherche";
            // no_ble_device_found narrows the empty-result text to Bluetooth equipment.
            if (text_name == "no_ble_device_found")
                return "Pas d'équipement Bluetooth trouvé";
            if (text_name == "no_wifi_connection")
                return "Pas de connexion wifi";
            // sudden_disconnection is a full sentence that asks the user to reconnect.
            if (text_name == "sudden_disconnection")
                return "il y a eu une déconnexion soudaine, veuillez vous reconnecter";
            // wifi_infos returns the same words in both tables.
            if (text_name == "wifi_infos")
                return "Wifi infos";

            // equipment_restriction and equipment_restriction_message share their first sentence.
            // The _message version adds a question at the end and pairs with
            // equipment_restriction_title as a dialog title.
            if (text_name == "equipment_restriction")
                return "L'équipement ne fonctionne qu'avec les réseaux 2.4GHz (802.11 b/g/n), et pas avec les réseaux 5GHz";
            if (text_name == "equipment_restriction_title")
                return "Réseau 5GHz possiblement repéré";
            if (text_name == "equipment_restriction_message")
                return "L'équipement ne fonctionne qu'avec les réseaux 2.4GHz (802.11 b/g/n), et pas avec les réseaux 5GHz, êtes-vous sûr que vous n'êtes pas en train de vous connecter a un réseau 5GHz ?";

            // "or" returns a single lowercase word, suitable for placing between two other
            // captions.
            if (text_name == "or")
                return "ou";

            // get_old_credentials offers retrieval of previously used identifiers.
            if (text_name == "get_old_credentials")
                return "Récupérez des anciens identifiants";

            // "ssid" returns the same acronym in both tables.
            if (text_name == "ssid")
                return "SSID";
            // password_show and password_hide are the two captions of one visibility toggle for
            // the password field.
            if (text_name == "password")
                return "Mot de passe";
            if (text_name == "password_show")
                return "Montrer le mot de passe";
            if (text_name == "password_hide")
                return "Cacher le mot de passe";

            // The key "abort" returns "Annuler", the French for cancel.
            if (text_name == "abort")
                return "Annuler";

            // The search mode captions include a fixed "Mode de recherche : " prefix followed by
            // the mode name.
            if (text_name == "search_mod_bluetooth")
                return "Mode de recherche : BLE";
            if (text_name == "search_mod_wifi")
                return "Mode de recherche : Wifi";

            //Advanced Settings

            if (text_name == "configure_brio")
                return "Configurer WiFi";
            // "configure" is the generic caption. The entry just above is the Wi-Fi-specific
            // button whose text the confirmation_for_wifi sentence quotes.
            if (text_name == "configure")
                return "Configurer";

            //App

            if (text_name == "change_to_bluetooth")
                return "WiFi → Bluetooth";
            // Both arrow captions contain the non-ASCII character U+2192 and are identical in both
            // tables, so the file must stay in an encoding that keeps it, as it must for the
            // accented French letters.
            if (text_name == "change_to_wifi")
                return "Bluetooth → WiFi";

            // wifi_send is the caption of the send action, returning just the verb.
            if (text_name == "wifi_send")
                return "Envoyer";

            // "filtration" returns the same word in French and English.
            if (text_name == "filtration")
                return "Filtration";

            // Telis4

            if (text_name == "lights")
                return "Lumières";
            // In French, aux1 returns "Aux 1" with a space.
            if (text_name == "aux1")
                return "Aux 1";


            // Brio

            if (text_name == "treatment")
                return "Traitement";
            // Equipment captions for heater and cleaner: "Chauffage" and "Nettoyage".
            if (text_name == "heater")
                return "Chauffage";
            if (text_name == "cleaner")
                return "Nettoyage";

            // Water-level status words: level, security, filling, overflow and a "none" caption.
            if (text_name == "water_level")
                return "Niveau de l'eau";
            if (text_name == "security")
                return "Sécurité";
            if (text_name == "filling")
                return "Remplissage";
            if (text_name == "overflow")
                return "Débordement";
            if (text_name == "none")
                return "Aucun";

            // The key is spelled electrolyse in both tables, and the French table returns the
            // accented form.
            if (text_name == "electrolyse")
                return "Électrolyse";
            // Because GetText lowercases first, a caller passing "pH" or "PH" reaches this entry
            // and gets "pH" back with the capital H.
            if (text_name == "ph")
                return "pH";
            // "orp" returns "Redox" in both tables, not the key's own letters.
            if (text_name == "orp")
                return "Redox";
            if (text_name == "current_duration")
                return "Durée actuelle";
            if (text_name == "expected_duration")
                return "Durée prévue";
            // The short unit text is "h/j" here and "h/d" in English.
            if (text_name == "hours_per_day")
                return "h/j";
            // production_disabled and production_paused are two distinct states with separate
            // texts.
            if (text_name == "production_disabled")
                return "Production désactivée";
            if (text_name == "production_paused")
                return "Production en pause";
            if (text_name == "polarity")
                return "Polarité";
            // chlorine_production returns "Production actuelle" in French, while the English table
            // returns "Chlorine production".
            if (text_name == "chlorine_production")
                return "Production actuelle";
            // time_setpoint, current_value and setpoint are value labels. The "setpoint" entry
            // here comes first in the chain among the setpoint-related keys.
            if (text_name == "time_setpoint")
                return "Consigne de durée";
            if (text_name == "current_value")
                return "Valeur actuelle";
            if (text_name == "setpoint")
                return "Consigne";
            // current_ph_dosing is a running-status label for pH dosing.
            if (text_name == "current_ph_dosing")
                return "Dosage pH en cours";

            //Widget

            if (text_name == "help")
                return "Aide";

            // Two rename captions. change_number carries its warning inside the returned text
            // itself.
            if (text_name == "change_name")
                return "Changer le nom";
            if (text_name == "change_number")
                return "Changer le numéro (ATTENTION ! Changer cette valeur peut ne plus faire fonctionner le Bluetooth !)";

            // The ec_ and alert_ keys return short status and alert captions. They match only in
            // their exact lowercase spelling, and GetText lowers whatever the caller passes.
            if (text_name == "ec_ipf")
                return "Interdit pompe filtration";
            if (text_name == "ec_mfd")
                return "Marche forcée";
            if (text_name == "ec_mfd_overflow")
                return "Marche forcée : débordement (vidange)";
            if (text_name == "ec_mfd_mintemp")
                return "Marche forcée : température min.";
            if (text_name == "ec_mfd_heating")
                return "Marche forcée : chauffage";
            if (text_name == "ec_mfd_freezeprotect")
                return "Marche forcée : protec. hors-gel";
            // Each alert_ key maps to a single short phrase. Keys built from device data need the
            // same spelling as here to avoid the fallback.
            if (text_name == "alert_w_nocal")
                return "Calib. non effectuée (courant pompes)";
            if (text_name == "alert_err_cal")
                return "Erreur mesure courant pompe";
            if (text_name == "alert_err_temp")
                return "Erreur mesure température";
            if (text_name == "alert_err_link")
                return "Pas de liaison série";
            if (text_name == "alert_w_tmin")
                return "Température basse";
            if (text_name == "alert_w_gel")
                return "Alerte gel";
            if (text_name == "alert_w_ilow")
                return "Courant trop faible";
            if (text_name == "alert_w_ihigh")
                return "Surintensité";
            if (text_name == "alert_w_nsecu")
                return "Niveau d'eau trop bas";
            if (text_name == "alert_w_evro")
                return "Délai de remplissage dépassé";
            if (text_name == "alert_w_nhigh")
                return "Niveau d'eau trop haut";
            if (text_name == "alert_w_phlo")
                return "Alerte pH trop bas";
            if (text_name == "alert_w_phhi")
                return "Alerte pH trop haut";
            if (text_name == "alert_w_phbv")
                return "Alerte bac vide";
            if (text_name == "alert_w_phvm")
                return "Alerte volume quotidien dépassé";
            // The pH-related alert keys (measurement, communication, calibration, dosing) are
            // followed by the ORP-related ones.
            if (text_name == "alert_err_mph")
                return "Erreur mesure pH";
            if (text_name == "alert_err_cmph")
                return "Erreur communication module pH";
            if (text_name == "alert_err_calp")
                return "Erreur calibration pH";
            if (text_name == "alert_ec_bvph")
                return "Alerte bac pH vide";
            if (text_name == "alert_err_dph")
                return "Erreur de dosage";
            if (text_name == "alert_err_calx")
                return "Erreur calibration ORP";
            if (text_name == "alert_err_morp")
                return "Erreur mesure ORP";
            if (text_name == "alert_eh_vmaxp")
                return "Alerte volume quotidien pH dépassé";
            if (text_name == "alert_ec_bvox")
                return "Alerte bac ORP vide";
            if (text_name == "alert_eh_vmaxx")
                return "Alerte volume quotidien ORP dépassé";
            // alert_ec_flow_on and alert_ec_flow_off are a pair giving the presence and absence
            // wording for flow.
            if (text_name == "alert_ec_flow_on")
                return "Débit présent";
            if (text_name == "alert_ec_flow_off")
                return "Débit absent";
            if (text_name == "alert_w_iphi")
                return "Erreur trop de sel";
            if (text_name == "alert_w_iplo")
                return "Erreur sel insuffisant";
            if (text_name == "alert_w_tmax")
                return "Erreur température trop haute";
            if (text_name == "alert_err_cfg")
                return "Erreur config";
            if (text_name == "alert_err_cell")
                return "Erreur de cellule";
            if (text_name == "alert_err_filt")
                return "Alerte filtration insuffisante";
            // The _phorp keys are variants of single-measure alerts. Another one,
            // alert_err_morp_phorp, appears later in the chain next to set_setpoint.
            if (text_name == "alert_err_calx_phorp")
                return "Erreur calibration ph/ORP";
            if (text_name == "alert_err_phox_phorp")
                return "Erreur mesure pH/ORP";

            // cover_close returns a past-state phrase ("Couverture fermée").
            if (text_name == "cover_close")
                return "Couverture fermée";

            // weather_visibility, weather_wind and weather_humidity return the same words as the
            // plain visibility, wind and humidity keys further down, so both spellings of a key
            // show the same text.
            if (text_name == "weather_visibility")
                return "Visibilité";

            if (text_name == "weather_wind")
                return "Vent";

            if (text_name == "weather_humidity")
                return "Humidité";

            // Sunrise and sunset labels complete the weather_ prefixed group.
            if (text_name == "weather_sunrise")
                return "Lever de soleil";

            if (text_name == "weather_sunset")
                return "Coucher de soleil";

            // Weather condition keys. The set holds detailed conditions such as clear_sky and
            // shower_rain as well as broader group names such as clear, clouds, atmosphere,
            // extreme and additional.
            if (text_name == "clear_sky")
                return "Ciel clair";
            if (text_name == "few_clouds")
                return "Quelques nuages";
            if (text_name == "scattered_clouds")
                return "Nuages dispersés";
            if (text_name == "broken_clouds")
                return "Nuages fragmentés";
            if (text_name == "shower_rain")
                return "Averse de pluie";
            if (text_name == "rain")
                return "Pluie";
            if (text_name == "thunderstorm")
                return "Orage";
            if (text_name == "snow")
                return "Neige";
            // "mist" returns "Brouillard" and "haze" returns "Brume", so the two keys keep
            // separate words.
            if (text_name == "mist")
                return "Brouillard";
            if (text_name == "haze")
                return "Brume";
            if (text_name == "drizzle")
                return "Pluie fine";
            if (text_name == "atmosphere")
                return "Atmosphère";
            // "clear" returns "Clair", the same text as the "light" theme key near the top.
            if (text_name == "clear")
                return "Clair";
            if (text_name == "clouds")
                return "Nuages";
            if (text_name == "extreme")
                return "Extrême";
            if (text_name == "additional")
                return "Additionnel";

            // Help content

            if (text_name == "help_xc_ph")
                return "XC assure la régulation du pH de votre piscine. Le pH ou potentiel Hydrogène est un paramètre extrêmement important pour le traitement de l’eau. Il influe fortement sur l’efficacité des désinfectants. Le pH ou potentiel Hydrogène mesure le degré d’acidité de l’eau. Sa valeur est comprise entre 0 et 14. Une solution dont le pH est égal à 7 est neutre. S’il est inférieur à 7 la solution est acide et s’il est supérieur la solution est dite basique ou alcaline. Pour le confort des baigneurs, l’efficacité du traitement et la fiabilité de l’installation, le pH de l’eau de piscine doit être maintenu autour de 7. On considère généralement qu’un pH compris entre 6,8 et 7,8 est correct. Une eau trop acide (pH <6,8) est agressive pour les muqueuse, favorise la corrosion des pièces métalliques et peut endommager les plastiques (liners). Une eau trop basique (pH>7,8) peut elle aussi être agressive (caustique) et diminue considérablement l’efficacité du chlore. L’utilisateur pourra paramétrer XC en mode pH- ou en mode pH+. En mode pH-, XC injecte du PHmoins dans la piscine pour redescendre le niveau de pH et en mode pH+, il injecte du PHplus afin de remonter ce niveau. Afin d’avoir une régulation la plus douce possible, la régulation est de type proportionnelle : La vitesse de dosage est proportionnelle à l’écart par rapport à la consigne pH. Le débit d’injection peut varier entre 0 l/h et 1.5 l/h. • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • pH- : pour injecter un produit pH moins et donc diminuer le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est supérieur au pH de consigne • pH+ : pour injecter un produit pH plus et donc augmenter le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est inférieur au pH de consigne";
            // Each help_ key returns a whole help page as one string. The strings contain no
            // newline characters; mode entries are separated only by inline "•" bullets.
            if (text_name == "help_xc_orp")
                return "XC mesure le potentiel RedOx (exprimé en mV) et produit du chlore tant que le potentiel RedOx est inférieur au seuil fixé (lorsque l'électrolyse est en mode REG uniquement). Tous les désinfectants utilisés en piscine (dont le chlore produit par XC) ont pour fonction d’oxyder les microorganismes. Cette oxydation qui consiste à capturer des électrons sur les molécules organiques empêche la prolifération des bactéries. Cette réaction chimique s’appelle l’oxydo-réduction et on peut évaluer la capacité de l’eau à désinfecter en mesurant son potentiel d’oxydo-réduction (potentiel RedOx, ORP ou encore rH). Généralement le potentiel doit se situer entre 550mV et 800mV. Pour les piscines publiques, la législation impose, selon les pays, un potentiel minimum de 650mV à 750mV.";
            // The mode names written in capitals inside this text are part of the string itself.
            // They are not looked up through the state keys further down.
            if (text_name == "help_xc_electrolysis")
                return "L'électrolyse de l'eau salée sépare le sel (NaCl) en sodium (Na) et Chlore (Cl). Ce dernier se dissout immédiatement dans l'eau en produisant de l'acide hypochloreux (HClO). Ce désinfectant puissant détruit bactéries et algues avant de se transformer de nouveau en sel. La quantité de chlore nécessaire à la désinfection d'une piscine augmente avec la température et le pH de l'eau. Pour la sécurité de l'installation, le XC ne produit du chlore que lorsque le détecteur de débit signale la circulation effective de l'eau dans la cellule. • OFF : La production de chlore est désactivée. • ON : La production de chlore est permanente, dès qu'un débit est détecté. Il est recommandé d'utiliser la fonction CHOC plutôt que le mode ON lorsqu'un traitement choc est requis (car en mode CHOC et une fois la durée programmée effectuée, l'appareil repasse automatiquement en mode AUTO). La fermeture de la couverture n'a aucune incidence dans ce mode. • PROG : La production de chlore aura lieu chaque jour durant le nombre d'heures programmées dans le menu. Si la couverture est fermée, le nombre d'heures de production sera celui renseigné dans le menu «Cycle Couv.». • AUTO : La production de chlore aura lieu chaque jour durant un nombre d'heures automatiquement calculé en fonction de la température de l'eau et du volume du bassin renseigné dans le menu «Vol. pisc.». Si la couverture est fermée, ce temps est divisé par 4. • CHOC : La production de chlore aura lieu la première journée durant le nombre d'heures programmées dans le menu «Heures CHOC». A l'issue de cette durée l'appareil repasse automatiquement en mode AUTO. Ce mode peut permettre de rattraper une eau qui commence à verdir ou à devenir trouble. La fermeture de la couverture n'a aucune incidence dans ce mode.";
            // This pH help text repeats the first one in the group word for word apart from the
            // device name, so an edit to one normally calls for the same edit here.
            if (text_name == "help_orpheo_ph")
                return "Orpheo assure la régulation du pH de votre piscine. Le pH ou potentiel Hydrogène est un paramètre extrêmement important pour le traitement de l’eau. Il influe fortement sur l’efficacité des désinfectants. Le pH ou potentiel Hydrogène mesure le degré d’acidité de l’eau. Sa valeur est comprise entre 0 et 14. Une solution dont le pH est égal à 7 est neutre. S’il est inférieur à 7 la solution est acide et s’il est supérieur la solution est dite basique ou alcaline. Pour le confort des baigneurs, l’efficacité du traitement et la fiabilité de l’installation, le pH de l’eau de piscine doit être maintenu autour de 7. On considère généralement qu’un pH compris entre 6,8 et 7,8 est correct. Une eau trop acide (pH <6,8) est agressive pour les muqueuse, favorise la corrosion des pièces métalliques et peut endommager les plastiques (liners). Une eau trop basique (pH>7,8) peut elle aussi être agressive (caustique) et diminue considérablement l’efficacité du chlore. L’utilisateur pourra paramétrer Orpheo en mode pH- ou en mode pH+. En mode pH-, Orpheo injecte du PHmoins dans la piscine pour redescendre le niveau de pH et en mode pH+, il injecte du PHplus afin de remonter ce niveau. Afin d’avoir une régulation la plus douce possible, la régulation est de type proportionnelle : La vitesse de dosage est proportionnelle à l’écart par rapport à la consigne pH. Le débit d’injection peut varier entre 0 l/h et 1.5 l/h. • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • pH- : pour injecter un produit pH moins et donc diminuer le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est supérieur au pH de consigne • pH+ : pour injecter un produit pH plus et donc augmenter le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est inférieur au pH de consigne";
            // This help page describes OFF, MANU and REG modes for oxidant injection. The "reg"
            // state key below returns only the short caption.
            if (text_name == "help_orpheo_orp")
                return "Orpheo mesure le potentiel RedOx (exprimé en mV) et introduit dans l’eau de la piscine un produit oxydant tant que le potentiel RedOx est inférieur au seuil fixé (mode REG). Tous les désinfectants utilisés en piscine ont pour fonction d’oxyder les microorganismes. Cette oxydation qui consiste à capturer des électrons sur les molécules organiques empêche la prolifération des bactéries. Cette réaction chimique s’appelle l’oxydo-réduction et on peut évaluer la capacité de l’eau à désinfecter en mesurant son potentiel d’oxydo-réduction (potentiel RedOx, ORP ou encore rH). Généralement le potentiel doit se situer entre 550mV et 800mV. Pour les piscines publiques, la législation impose, selon les pays, un potentiel minimum de 650mV à 750mV. L’eau de piscine doit non seulement être propre et saine mais elle doit aussi être capable de détruire les bactéries et microorganismes qui sont apportés de l’extérieur. Il ne suffit donc pas la désinfecter mais il faut encore la rendre désinfectante. Il est donc indispensable d’utiliser des produits «rémanents». • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • REG : pour injecter un produit rémanent en fonction de la consigne ou seuil réglé(e)";

            // States

            if (text_name == "disabled")
                return "Désactivé";
            // State captions. "auto" expands to "Automatique", while "choc" and "reg" keep their
            // short forms.
            if (text_name == "manual")
                return "Manuel";
            if (text_name == "programmed")
                return "Programmé";
            if (text_name == "auto")
                return "Automatique";
            if (text_name == "choc")
                return "Choc";
            if (text_name == "reg")
                return "Reg";

            // TelisOne

            if (text_name == "white")
                return "Blanc";
            // Color names. Several return words close to the key, while "blue_deep" and
            // "blue_lagoon" come back in French word order.
            if (text_name == "blue_deep")
                return "Bleu profond";
            if (text_name == "blue_lagoon")
                return "Lagon bleu";
            if (text_name == "cyan")
                return "Cyan";
            if (text_name == "purple")
                return "Violet";
            if (text_name == "magenta")
                return "Magenta";
            if (text_name == "pink")
                return "Rose";
            if (text_name == "red")
                return "Rouge";
            if (text_name == "orange")
                return "Orange";
            if (text_name == "green_emerald")
                return "Vert Emeraude";

            // favorite_color and the following effect names are light program captions.
            if (text_name == "favorite_color")
                return "Couleur préférée";
            if (text_name == "fast_gradient")
                return "Dégradé rapide";
            if (text_name == "slow_rainbow")
                return "Arc-en-ciel lent";
            if (text_name == "colors_parade")
                return "Défilé de couleurs";
            if (text_name == "techno_rhythm")
                return "Rythme techno";
            if (text_name == "blue_variations")
                return "Variations bleues";
            if (text_name == "random_colors")
                return "Couleurs aléatoires";

            // random_parade and freeze_color are two more program captions, separate from the
            // color names above.
            if (text_name == "random_parade")
                return "Défilé aléatoire";
            if (text_name == "freeze_color")
                return "Geler la couleur";

            // luminosity and speed are control labels. The speed values are the slow, average and
            // fast keys further down.
            if (text_name == "luminosity")
                return "Luminosité";

            if (text_name == "speed")
                return "Vitesse";

            // Timers

            if (text_name == "departure_scheduled_for")
                return "Départ prévu à : ";
            // Both timer prefixes end in ": " including the trailing space, so a time appended
            // directly reads, for example, "Arrêt prévu à : 08:30".
            if (text_name == "scheduled_stop_at")
                return "Arrêt prévu à : ";

            //Advanced Settings

            if (text_name == "low")
                return "bas";
            // Level words are lowercase here, unlike most captions. medium_high returns "haut" and
            // high returns "maximum", so the top two keys show words different from their names.
            if (text_name == "medium")
                return "moyen";
            if (text_name == "medium_high")
                return "haut";
            if (text_name == "high")
                return "maximum";

            // "average" and "medium" both return "moyen" in French, so the two scales share a word
            // there.
            if (text_name == "slow")
                return "lent";
            if (text_name == "average")
                return "moyen";
            if (text_name == "fast")
                return "rapide";

            // Mode headings built as "Mode" plus a name. programming_mode_disabled is a full
            // status phrase rather than a mode.
            if (text_name == "programmed_mode")
                return "Mode programmation";
            if (text_name == "automatic_mode")
                return "Mode automatique";
            if (text_name == "choc_mode")
                return "Mode choc";
            if (text_name == "reg_mode")
                return "Mode reg";
            if (text_name == "programming_mode_disabled")
                return "Mode de programmation désactivé";

            //Widget

            if (text_name == "location")
                return "Lieu";

            // visibility, wind and humidity are plain variants of the weather_ prefixed keys near
            // the weather conditions.
            if (text_name == "visibility")
                return "Visibilité";

            if (text_name == "wind")
                return "Vent";

            if (text_name == "humidity")
                return "Humidité";

            // Telis1

            if (text_name == "aux1")
                return "Aux 1";

            //Telis4

            if (text_name == "treatment")
                return "Traitement";
            if (text_name == "heater")
                return "Chauffage";
            if (text_name == "cleaner")
                return "Nettoyage";
            // water and lighting are equipment captions that have no weather_ or status
            // counterpart elsewhere.
            if (text_name == "water")
                return "Eau";
            if (text_name == "lighting")
                return "Éclairage";

            //Orpheo / Brio

            if (text_name == "setpoint")
                return "Consigne";

            // set_setpoint is an action caption, distinct from the "setpoint" value label.
            if (text_name == "set_setpoint")
                return "Changer la consigne";

            // Returns the same text as alert_err_morp, so the two keys are indistinguishable once
            // displayed.
            if (text_name == "alert_err_morp_phorp")
                return "Erreur mesure ORP";

            // Thermometer

            if (text_name == "water_temperature")
                return "Température de l'eau";

            // outside_temperature pairs with water_temperature just above.
            if (text_name == "outside_temperature")
                return "Température extérieure";

            //Schedules

            if (text_name == "off")
                return "Off";

            // "24h" returns itself unchanged.
            if (text_name == "24h")
                return "24h";

            // These keys contain '-' and '+'. ToLower leaves those characters as they are, so
            // "PH-" from a caller still matches here.
            if (text_name == "ph-")
                return "pH-";
            if (text_name == "ph+")
                return "pH+";


            // disabled1, disabled2 and disabled3 are three parts of one notice, returned
            // separately. They are unrelated to the "disabled" state key.
            if (text_name == "disabled1")
                return "Ce système n'est pas détecté";
            if (text_name == "disabled2")
                return "Le menu s'affichera automatiquement";
            if (text_name == "disabled3")
                return "Une fois le système détecté";

            // XCDevicesPage

            if (text_name == "search_for_devices")
                return "Recherche d'appareils";
            // Device search captions, followed by the progress steps of a scan in the order they
            // read.
            if (text_name == "start_a_scan")
                return "Lancer un scan";
            if (text_name == "connection_in_progress")
                return "Connection en cours...";
            if (text_name == "connection_established")
                return "Connexion établie";
            // Scan progress texts for adapter setup, filter setup, an added filter and completion.
            if (text_name == "preparation_of_the_adapter")
                return "Préparation de l'adaptateur";
            if (text_name == "preparation_of_scan_filters")
                return "Préparation des filtres de scans";
            if (text_name == "added_scan_filter")
                return "Ajout du filtre de scans";
            if (text_name == "scan_completed")
                return "Scan Terminé";

            // XCDashboardPage

            if (text_name == "devices")
                return "Appareils";
            // Navigation captions for the device list and dashboard pages.
            if (text_name == "dashboard")
                return "Tableau de bord";

            if (text_name == "alerts")
                return "Alertes";
            // "waterlevel" (no underscore) is a separate key from "water_level": it returns the
            // plural "Niveaux de l'eau" where the other returns "Niveau de l'eau".
            if (text_name == "waterlevel")
                return "Niveaux de l'eau";
            if (text_name == "temperature")
                return "Temperature";

            // The quoted menu name inside this sentence matches the "devices" caption in
            // lowercase, so renaming that menu means editing this text too.
            if (text_name == "no_dashboard")
                return "Vous devez vous connecter à un appareil avec le menu \"appareils\" avant de pouvoir visionner le tableau de bord.";

            // XCSettingPage

            if (text_name == "switch_to_celsius")
                return "Passer à Celsius";
            // The two unit-switch captions sit at the end of the chain.
            if (text_name == "switch_to_fahrenheit")
                return "Passer à Fahrenheit";

            // Reached when no literal matched. The returned text names the table and repeats the
            // lowered key, so it is never empty. Example: "wifi_of" gives "Error Get Text FR ->
            // wifi_of".
            return "Error Get Text FR -> " + text_name;
        }

        /// <summary>
        /// English table, also the default for every non-French UI language. It follows the French
        /// chain's key order, so a new key belongs in both chains. A key added to only one chain
        /// shows text in that language and the other chain's not-found text in the other.
        /// </summary>
        private static string GetTextEN(string text_name)
        {            
            // "themes" returns "Skin" where French gives "Thèmes", so the two tables do not always
            // translate word for word.
            if(text_name == "themes")
                return "Skin";
            if (text_name == "try_gain")
                return "Please try again";
            if(text_name == "modern")
                return "Modern";
            if(text_name == "dark")
                return "Dark";
            if(text_name == "light")
                return "Light";
            // "old" returns "Vintage" in both tables.
            if(text_name == "old")
                return "Vintage";
            if(text_name == "orange")
                return "Orange";
            if(text_name == "brownie")
                return "Brownie";
            if(text_name == "industrial")
                return "Industrial";
            if(text_name == "sugar")
                return "Sugar";
            if(text_name == "playa")
                return "Playa";

            // Under en-US, GetText("Localisation_Disabled") lowers the key, selects this table and
            // returns "Location disabled".
            if (text_name == "localisation_disabled")
                return "Location disabled";
            if (text_name == "localisation_disabled_text")
                return "Your phone's location is not available, please activate it. (then you may need to restart the application)";

            // The English Bluetooth state texts keep the same suffix set as the French ones.
            if (text_name == "ble_unknow_state")
                return "Unknown Bluetooth state.";
            if (text_name == "ble_not_avaible")
                return "Bluetooth is not available on this device.";
            if (text_name == "ble_not_allowed")
                return "You are not allowed to use Bluetooth.";
            if (text_name == "ble_warming_up")
                return "Bluetooth is warming up, please wait.";
            if (text_name == "ble_on")
                return "Bluetooth is on.";
            if (text_name == "ble_turning_off")
                return "Bluetooth is turning off.";
            if (text_name == "ble_off")
                return "Bluetooth is off. Turn it on!";

            // The Wi-Fi states mirror the Bluetooth ones above, with the extra wifi_off_try
            // suggestion at the end.
            if (text_name == "wifi_unknow_state")
                return "Unknown Wifi state.";
            if (text_name == "wifi_not_avaible")
                return "Wifi is not available on this device.";
            if (text_name == "wifi_not_allowed")
                return "You are not allowed to use Wifi.";
            if (text_name == "wifi_warming_up")
                return "Wifi is warming up, please wait.";
            if (text_name == "wifi_on")
                return "Wifi is on.";
            if (text_name == "wifi_turning_off")
                return "Wifi is turning off.";
            if (text_name == "wifi_off")
                return "Wifi is off. Turn it on!";
            if (text_name == "wifi_off_try")
                return "Try to turn on the Wifi";

            // "settings" returns the singular "Setting" here.
            if (text_name == "settings")
                return "Setting";
            // stay_connected_in_background returns "Allow background running", a different
            // phrasing from the French caption.
            if (text_name == "stay_connected_in_background")
                return "Allow background running";
            if (text_name == "no_internet")
                return "You must be connected to your wifi network";

            if (text_name == "use_metric_system")
                return "Use metric system";

            // XcAppPage

            if (text_name == "connecting")
                return "Connecting";
            if (text_name == "connected")
                return "Connected";
            if (text_name == "scanning")
                return "Searching";
            if (text_name == "updating")
                return "Updating";

            if (text_name == "change_name_ble_off")
                return "You must be connected via Bluetooth to your device to change its name";

            if (text_name == "change_conf_ble_off")
                return "Connect to a device with Bluetooth to be able to send it Wifi information";

            // The quoted "Setup WiFi" matches the text this table returns for the Wi-Fi
            // configuration button further down, the same pairing as in the French table.
            if (text_name == "confirmation_for_wifi")
                return "Have you already configured the WiFi on the device with the button \"Setup WiFi\" ?";

            if (text_name == "confirmation_for_ble")
                return "The device will save the WiFi informations and go into Bluetooth mode, do you want to continue ?";

            if (text_name == "yes")
                return "Yes";
            if (text_name == "no")
                return "No";

            // ble_wifi_off covers the case of both radios being off at once.
            if (text_name == "ble_wifi_off")
                return "The Bluetooth is off and WiFi is off, turn them on !";

            // "unsuccessful_search" and "no_device_found" have distinct English texts, unlike
            // French where they share one.
            if (text_name == "unsuccessful_search")
                return "Unsuccessful search";

            if (text_name == "scan_error")
                return "Scan error";

            if (text_name == "connection_error")
                return "Connection error";
            if (text_name == "cannot_connect_to_device")
                return "Cannot connect to device";

            if (text_name == "device_connected")
                return "Device connected";
            if (text_name == "connection_lost")
                return "Connection lost";
            // no_connected_device returns "No device detected" here, while "disconnected" returns
            // "Disconnected".
            if (text_name == "no_connected_device")
                return "No device detected";
            if (text_name == "disconnected")
                return "Disconnected";


            // Write outcome texts, in the same order as in French.
            if (text_name == "writing")
                return "Writing";
            if (text_name == "writing_success")
                return "Writing successful";
            if (text_name == "writing_error")
                return "Writing error";

            //XcBlePage

            if (text_name == "successful_association")
                return "Successful Association";

            //XcSettingPage

            if (text_name == "refresh")
                return "Refresh";
            // demo_mode heads the three use_ mode toggles that follow.
            if (text_name == "demo_mode")
                return "Demo mode";

            if (text_name == "use_demo_mode")
                return "Use demo mode";
            if (text_name == "use_ble_mode")
                return "Use BLE mode";
            if (text_name == "use_wifi_mode")
                return "Use Wifi mode";

            // Prompts

            if (text_name == "close_window")
                return "Close the prompt";

            // The English permission texts keep the same "> " ending and " > " start as in French,
            // so another text can be joined between them.
            if (text_name == "permission_location_1")
                return "Please go to Settings > Applications > ";
            if (text_name == "permission_location_2")
                return " > Permissions > turn on Location";

            // Captions for the automatic shutdown feature: its name, the remaining time and the
            // default time.
            if (text_name == "automatic_shutdown")
                return "Automatic shutdown";
            if (text_name == "remaining_time")
                return "Remaining time";
            if (text_name == "default_time")
                return "Default time";
            if (text_name == "select_device")
                return "Select the device";
            if (text_name == "no_device_found")
                return "No device found";
            if (text_name == "search_for_device_again")
                return "Search for device again";
            if (text_name == "no_ble_device_found")
                return "No bluetooth device found";
            if (text_name == "no_wifi_connection")
                return "No wifi connection";
            // sudden_disconnection starts with a lowercase letter in both tables.
            if (text_name == "sudden_disconnection")
                return "there was a sudden disconnection, please reconnect";
            if (text_name == "wifi_infos")
                return "Wifi infos";

            // equipment_restriction_message repeats equipment_restriction and adds a closing
            // question, as in French.
            if (text_name == "equipment_restriction")
                return "The equipment only works with 2.4GHz (802.11b / g / n) networks, and not with 5GHz networks";
            if (text_name == "equipment_restriction_title")
                return "5GHz network possibly spotted";
            if (text_name == "equipment_restriction_message")
                return "The equipment only works with 2.4GHz (802.11b / g / n) networks, and not with 5GHz networks, are you sure you are not connecting to a 5GHz network?";

            if (text_name == "or")
                return "or";

            // get_old_credentials returns "Get saved credentials".
            if (text_name == "get_old_credentials")
                return "Get saved credentials";

            if (text_name == "ssid")
                return "SSID";
            if (text_name == "password")
                return "Password";
            if (text_name == "password_show")
                return "Show password";
            if (text_name == "password_hide")
                return "Hide password";

            // The key "abort" returns "Abort" here, while French returns its word for cancel.
            if (text_name == "abort")
                return "Abort";

            // The search mode captions keep the spelling "Search mod" followed by the mode name.
            if (text_name == "search_mod_bluetooth")
                return "Search mod : BLE";
            if (text_name == "search_mod_wifi")
                return "Search mod : Wifi";

            //Advanced Settings

            if (text_name == "configure_brio")
                return "Setup WiFi";
            // "configure" is the generic caption next to the Wi-Fi setup button.
            if (text_name == "configure")
                return "Configure";

            //App

            if (text_name == "change_to_bluetooth")
                return "WiFi → Bluetooth";
            // The arrow captions are identical in both tables.
            if (text_name == "change_to_wifi")
                return "Bluetooth → WiFi";

            // wifi_send returns just "Send".
            if (text_name == "wifi_send")
                return "Send";

            if (text_name == "filtration")
                return "Filtration";

            // Telis4

            if (text_name == "lights")
                return "Lights";
            // aux1 returns "Aux1" with no space here, where French has "Aux 1".
            if (text_name == "aux1")
                return "Aux1";


            // Brio

            if (text_name == "treatment")
                return "Treatment";
            if (text_name == "heater")
                return "Heater";
            if (text_name == "cleaner")
                return "Cleaner";

            // Water-level status words, in the same order as in French.
            if (text_name == "water_level")
                return "Water level";
            if (text_name == "security")
                return "Security";
            if (text_name == "filling")
                return "Filling";
            if (text_name == "overflow")
                return "Overflow";
            if (text_name == "none")
                return "None";

            // The key electrolyse returns the English word "Electrolysis".
            if (text_name == "electrolyse")
                return "Electrolysis";
            if (text_name == "ph")
                return "pH";
            if (text_name == "orp")
                return "Redox";
            if (text_name == "current_duration")
                return "Current duration";
            if (text_name == "expected_duration")
                return "Expected duration";
            // The unit text "h/d" corresponds to French "h/j".
            if (text_name == "hours_per_day")
                return "h/d";
            if (text_name == "production_disabled")
                return "Production disabled";
            if (text_name == "production_paused")
                return "Production paused";
            if (text_name == "polarity")
                return "Polarity";
            // chlorine_production names the product here, while French returns a phrase for
            // current production.
            if (text_name == "chlorine_production")
                return "Chlorine production";
            if (text_name == "time_setpoint")
                return "Time setpoint";
            if (text_name == "current_value")
                return "Current value";
            if (text_name == "setpoint")
                return "Setpoint";
            if (text_name == "current_ph_dosing")
                return "Current pH dosing";

            //Widget

            if (text_name == "help")
                return "Help";

            if (text_name == "change_name")
                return "Change name";
            // change_number carries its own warning in the caption text.
            if (text_name == "change_number")
                return "Change number (WARNING! Changing this value may no longer make the bluetooth work!)";

            if (text_name == "ec_ipf")
                return "Prohibits filtration pump";
            // The ec_mfd keys share the prefix "Forced march", followed by a cause after the
            // colon.
            if (text_name == "ec_mfd")
                return "Forced march";
            if (text_name == "ec_mfd_overflow")
                return "Forced march: overflow (emptying)";
            if (text_name == "ec_mfd_mintemp")
                return "Forced march: min. temperature";
            if (text_name == "ec_mfd_heating")
                return "Forced march: heating";
            if (text_name == "ec_mfd_freezeprotect")
                return "Forced march: freeze protected";
            // English alert captions. The key set matches the French block, so each alert_ key
            // answers in both languages.
            if (text_name == "alert_w_nocal")
                return "Calibration not performed (pumps power)";
            if (text_name == "alert_err_cal")
                return "Power pump measurement error";
            if (text_name == "alert_err_temp")
                return "Error temperature measurement";
            if (text_name == "alert_err_link")
                return "No serial link";
            if (text_name == "alert_w_tmin")
                return "Low temperature";
            if (text_name == "alert_w_gel")
                return "Frost warning";
            if (text_name == "alert_w_ilow")
                return "Not enough power";
            if (text_name == "alert_w_ihigh")
                return "Too much power";
            if (text_name == "alert_w_nsecu")
                return "Water level too low";
            if (text_name == "alert_w_evro")
                return "Filling time exceeded";
            if (text_name == "alert_w_nhigh")
                return "Water level too high";
            if (text_name == "alert_w_phlo")
                return "Alert pH too low";
            if (text_name == "alert_w_phhi")
                return "Alert pH too high";
            if (text_name == "alert_w_phbv")
                return "Alert empty tub";
            if (text_name == "alert_w_phvm")
                return "Alert exceeded daily volume";
            if (text_name == "alert_err_mph")
                return "Error pH measurement";
            if (text_name == "alert_err_cmph")
                return "Error communication pH module";
            if (text_name == "alert_err_calp")
                return "Error pH calibration";
            // alert_ec_bvph and alert_ec_bvox use "bin" for the empty tank wording.
            if (text_name == "alert_ec_bvph")
                return "Alert pH bin empty";
            if (text_name == "alert_err_dph")
                return "Error of dosage";
            if (text_name == "alert_err_calx")
                return "Error ORP calibration";
            if (text_name == "alert_err_morp")
                return "Error ORP measurement";
            if (text_name == "alert_eh_vmaxp")
                return "Alert daily volume pH exceeded";
            if (text_name == "alert_ec_bvox")
                return "Alert ORP bin empty";
            if (text_name == "alert_eh_vmaxx")
                return "Alert daily volume ORP exceeded";
            // The flow pair returns "Outflow on" and "Outflow off".
            if (text_name == "alert_ec_flow_on")
                return "Outflow on";
            if (text_name == "alert_ec_flow_off")
                return "Outflow off";
            if (text_name == "alert_w_iphi")
                return "Error too much salt";
            if (text_name == "alert_w_iplo")
                return "Error insufficient salt";
            if (text_name == "alert_w_tmax")
                return "Error temperature too high";
            if (text_name == "alert_err_cfg")
                return "Error config";
            if (text_name == "alert_err_cell")
                return "Error cell";
            if (text_name == "alert_err_filt")
                return "Error insufficient filtration";
            // The _phorp variants combine both measures in one caption.
            if (text_name == "alert_err_calx_phorp")
                return "Error pH/ORP calibration";
            if (text_name == "alert_err_phox_phorp")
                return "Error pH/ORP measurement";

            // cover_close returns "Cover closed".
            if (text_name == "cover_close")
                return "Cover closed";

            // The weather_ prefixed keys return single words that the plain keys further down
            // repeat.
            if (text_name == "weather_visibility")
                return "Visibility";

            if (text_name == "weather_wind")
                return "Wind";

            if (text_name == "weather_humidity")
                return "Humidity";

            if (text_name == "weather_sunrise")
                return "Sunrise";

            if (text_name == "weather_sunset")
                return "Sunset";

            // Weather condition captions in sentence case, with clear and clouds as broader
            // groups.
            if (text_name == "clear_sky")
                return "Clear sky";
            if (text_name == "few_clouds")
                return "Few clouds";
            if (text_name == "scattered_clouds")
                return "Scattered clouds";
            if (text_name == "broken_clouds")
                return "Broken clouds";
            if (text_name == "shower_rain")
                return "Shower rain";
            if (text_name == "rain")
                return "Rain";
            if (text_name == "thunderstorm")
                return "Thunderstorm";
            if (text_name == "snow")
                return "Snow";
            if (text_name == "mist")
                return "Mist";
            if (text_name == "haze")
                return "Haze";
            if (text_name == "drizzle")
                return "Drizzle";
            if (text_name == "atmosphere")
                return "Atmosphere";
            if (text_name == "clear")
                return "Clear";
            if (text_name == "clouds")
                return "Clouds";
            if (text_name == "extreme")
                return "Extreme";
            // "additional" ends the weather group; an extra blank line follows before the help
            // texts.
            if (text_name == "additional")
                return "Additional";


            // Help content

            if (text_name == "help_xc_ph")
                return "XC regulates the pH of your pool. The pH or potential Hydrogen is an extremely important parameter for the treatment of water. It strongly influences the effectiveness of disinfectants. The pH or Hydrogen potential measures the degree of acidity of the water. Its value is between 0 and 14. A solution whose pH is equal to 7 is neutral. If it is less than 7 the solution is acidic and if it is greater the solution is said to be basic or alkaline. For bather comfort, treatment efficiency and system reliability, the pH of the pool water should be maintained around 7. A pH of between 6.8 and 7.8 is correct. Acidic water (pH <6.8) is aggressive to mucous membranes, promotes corrosion of metal parts and can damage plastics (liners). Water too basic (pH> 7.8) can also be aggressive (caustic) and greatly reduces the effectiveness of chlorine. The user can set XC in pH- or pH + mode. In the pH- mode, XC injects PHminus in the pool to lower the pH level and in pH+ mode, it injects PHplus in order to raise this level. In order to have the smoothest possible control, the control is proportional: The dosing speed is proportional to the deviation from the pH setpoint. The injection rate can vary between 0 l/h and 1.5 l/h. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • pH-: to inject a pH less product and thus decrease the pH of the pool. The pump will therefore start up when the pH of the water is higher than the setpoint pH • pH +: to inject a pH plus product and thus increase the pH of the pool. The pump will therefore switch on when the pH of the water is below the setpoint pH";
            // English help pages, one string each, with inline "•" bullets and no line breaks.
            if (text_name == "help_xc_orp")
                return "XC measures the RedOx potential (expressed in mV) and produces chlorine as long as the RedOx potential is below the set threshold (when electrolysis is in REG mode only). All disinfectants used in swimming pools (including chlorine produced by XC) have the function of oxidizing microorganisms. This oxidation, which consists in capturing electrons on organic molecules, prevents the proliferation of bacteria. This chemical reaction is called redox reduction and the capacity of the water to be disinfected can be evaluated by measuring its oxidation-reduction potential (RedOx potential, ORP or rH). Generally the potential must be between 550mV and 800mV. For public swimming pools, legislation imposes, depending on the country, a minimum potential of 650mV at 750mV.";
            // The electrolysis help describes OFF, ON, PROG, AUTO and CHOC as capitalised words
            // inside the text, with no lookup for them.
            if (text_name == "help_xc_electrolysis")
                return "Salt water electrolysis separates the salt (NaCl) into sodium (Na) and chlorine (Cl). The latter dissolves immediately in water producing hypochlorous acid (HClO). This powerful disinfectant destroys bacteria and algae before turning back into salt. The amount of chlorine needed to disinfect a pool increases with the temperature and pH of the water. For the safety of the installation, the XC produces chlorine only when the flow detector signals the effective circulation of water in the cell. • OFF: Chlorine production is disabled. • ON: Chlorine production is permanent, as soon as a flow is detected. It is recommended to use the CHOC function instead of the ON mode when a choc treatment is required (because in CHOC mode and after the programmed time, the unit automatically returns to AUTO mode). Closing the cover has no effect in this mode. • PROG: Chlorine production will happen each day during the number of hours programmed in the menu. If the cover is closed, the number of hours of production will be the one indicated in the «Cycle Cover» menu. • AUTO: The chlorine production will take place each day during a number of hours automatically calculated according to the water temperature and the volume of the basin indicated in the menu «Vol. sw.». If the cover is closed, this time is divided by 4. • CHOC: Chlorine production will happen on the first day during the number of hours programmed in the «CHOC HOURS» menu. At the end of this time the unit automatically returns to AUTO mode. This mode can make it possible to catch a water that begins to green or to become turbid. Closing the cover has no effect in this mode.";
            // This pH text matches the first help page except for the device name and a few
            // spacings around "pH +", so edits should be carried over with care.
            if (text_name == "help_orpheo_ph")
                return "Orpheo regulates the pH of your pool. The pH or potential Hydrogen is an extremely important parameter for the treatment of water. It strongly influences the effectiveness of disinfectants. The pH or Hydrogen potential measures the degree of acidity of the water. Its value is between 0 and 14. A solution whose pH is equal to 7 is neutral. If it is less than 7 the solution is acidic and if it is greater the solution is said to be basic or alkaline. For bather comfort, treatment efficiency and system reliability, the pH of the pool water should be maintained around 7. A pH of between 6.8 and 7.8 is correct. Acidic water (pH <6.8) is aggressive to mucous membranes, promotes corrosion of metal parts and can damage plastics (liners). Water too basic (pH> 7.8) can also be aggressive (caustic) and greatly reduces the effectiveness of chlorine. The user can set Orpheo in pH- or pH + mode. In the pH- mode, Orpheo injects PHminus in the pool to lower the pH level and in pH + mode, it injects PHplus in order to raise this level. In order to have the smoothest possible control, the control is proportional: The dosing speed is proportional to the deviation from the pH setpoint. The injection rate can vary between 0 l/h and 1.5 l/h. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • pH-: to inject a pH less product and thus decrease the pH of the pool. The pump will therefore start up when the pH of the water is higher than the setpoint pH • pH+: to inject a pH plus product and thus increase the pH of the pool. The pump will therefore switch on when the pH of the water is below the setpoint pH";
            // This ORP help page lists OFF, MANU and REG modes.
            if (text_name == "help_orpheo_orp")
                return "Orpheo measures the RedOx potential (expressed in mV) and introduces an oxidizing product into the pool water as long as the RedOx potential is below the set threshold (REG mode). All disinfectants used in swimming pools have the function of oxidizing microorganisms. This oxidation, which consists in capturing electrons on organic molecules, prevents the proliferation of bacteria. This chemical reaction is called redox reduction and the capacity of the water to be disinfected can be evaluated by measuring its oxidation-reduction potential (RedOx potential, ORP or rH). Generally the potential must be between 550mV and 800mV. For public swimming pools, legislation imposes, depending on the country, a minimum potential of 650mV at 750mV. Pool water must not only be clean and healthy but must also be capable of destroying bacteria and microorganisms that are brought in from outside. It is not enough to disinfect it but it must be disinfected. It is therefore essential to use «persistent» products. • OFF: to prohibit any injection of product. This mode can be used during wintering for example • MANU: to inject the correcting product continuously and without any regulation. This mode can be used for priming the pump. CAUTION do not leave the unit in MANU mode! This would completely empty the can! • REG: to inject a residual product according to the setpoint or threshold set";

            // States

            if (text_name == "disabled")
                return "Disabled";
            // State captions. "auto" returns "Automatic", while "choc" and "reg" stay short.
            if (text_name == "manual")
                return "Manual";
            if (text_name == "programmed")
                return "Programmed";
            if (text_name == "auto")
                return "Automatic";
            if (text_name == "choc")
                return "Choc";
            if (text_name == "reg")
                return "Reg";

            // TelisOne

            if (text_name == "white")
                return "White";
            // English color names use title case, for example "Blue Deep" and "Green Emerald".
            if (text_name == "blue_deep")
                return "Blue Deep";
            if (text_name == "blue_lagoon")
                return "Blue Lagoon";
            if (text_name == "cyan")
                return "Cyan";
            if (text_name == "purple")
                return "Purple";
            if (text_name == "magenta")
                return "Magenta";
            if (text_name == "pink")
                return "Pink";
            if (text_name == "red")
                return "Red";
            if (text_name == "orange")
                return "Orange";
            if (text_name == "green_emerald")
                return "Green Emerald";

            // Light program captions in title case.
            if (text_name == "favorite_color")
                return "Favorite Color";
            if (text_name == "fast_gradient")
                return "Fast Gradient";
            if (text_name == "slow_rainbow")
                return "Slow Rainbow";
            if (text_name == "colors_parade")
                return "Colors Parade";
            if (text_name == "techno_rhythm")
                return "Techno Rhythm";
            if (text_name == "blue_variations")
                return "Blue Variations";
            if (text_name == "random_colors")
                return "Random Colors";

            // random_parade and freeze_color follow the same title case.
            if (text_name == "random_parade")
                return "Random Parade";
            if (text_name == "freeze_color")
                return "Freeze Color";

            if (text_name == "luminosity")
                return "Luminosity";

            // speed is the label, and slow, average and fast are its values.
            if (text_name == "speed")
                return "Speed";

            // Timers

            if (text_name == "departure_scheduled_for")
                return "Departure scheduled for : ";
            // Both timer prefixes end in ": " so that a value can be appended directly.
            if (text_name == "scheduled_stop_at")
                return "Scheduled stop at : ";

            //Advanced Settings

            if (text_name == "low")
                return "low";
            // Lowercase level words. medium_high returns "high" and high returns "max".
            if (text_name == "medium")
                return "medium";
            if (text_name == "medium_high")
                return "high";
            if (text_name == "high")
                return "max";

            // Speed values in lowercase. "average" is kept apart from "medium" in English.
            if (text_name == "slow")
                return "slow";
            if (text_name == "average")
                return "average";
            if (text_name == "fast")
                return "fast";

            // Mode headings followed by the disabled-programming phrase.
            if (text_name == "programmed_mode")
                return "Programmed mode";
            if (text_name == "automatic_mode")
                return "Automatic mode";
            if (text_name == "choc_mode")
                return "Choc mode";
            if (text_name == "reg_mode")
                return "Reg mode";
            if (text_name == "programming_mode_disabled")
                return "Programming mode disabled";

            //Widget

            if (text_name == "location")
                return "Location";

            if (text_name == "visibility")
                return "Visibility";

            if (text_name == "wind")
                return "Wind";

            if (text_name == "humidity")
                return "Humidity";

            // Telis1

            if (text_name == "aux1")
                return "Auxiliaire 1";

            //Telis4

            if (text_name == "treatment")
                return "Treatment";
            if (text_name == "heater")
                return "Heater";
            if (text_name == "cleaner")
                return "Cleaner";
            // water and lighting return plain equipment words.
            if (text_name == "water")
                return "Water";
            if (text_name == "lighting")
                return "Lighting";

            //Orpheo / Brio

            if (text_name == "setpoint")
                return "Setpoint";

            // set_setpoint returns "Change the setpoint".
            if (text_name == "set_setpoint")
                return "Change the setpoint";

            // Returns the same text as alert_err_morp.
            if (text_name == "alert_err_morp_phorp")
                return "Error ORP measurement";

            // Thermometer

            if (text_name == "water_temperature")
                return "Water temperature";

            // outside_temperature pairs with water_temperature.
            if (text_name == "outside_temperature")
                return "Outside temperature";

            //Schedules

            if (text_name == "off")
                return "Off";

            // "24h" returns itself.
            if (text_name == "24h")
                return "24h";

            // Keys with '-' or '+' match after lowering just like the others.
            if (text_name == "ph-")
                return "pH-";
            if (text_name == "ph+")
                return "pH+";


            // The three parts of the undetected-system notice, returned one key at a time.
            if (text_name == "disabled1")
                return "This system is not detected";
            if (text_name == "disabled2")
                return "The menu will appear automatically";
            if (text_name == "disabled3")
                return "Once the system is detected";

            // XCDevicesPage

            if (text_name == "search_for_devices")
                return "Search for devices";
            // Scan and connection progress captions.
            if (text_name == "start_a_scan")
                return "Start a scan";
            if (text_name == "connection_in_progress")
                return "Connection in progress...";
            if (text_name == "connection_established")
                return "Connection established";
            if (text_name == "preparation_of_the_adapter")
                return "Preparation of the adapter";
            if (text_name == "preparation_of_scan_filters")
                return "Preparation of scan filters";
            if (text_name == "added_scan_filter")
                return "Added scan filter";
            // "Scan Completed" is the last progress step in the group.
            if (text_name == "scan_completed")
                return "Scan Completed";

            // XCDashboardPage

            if (text_name == "devices")
                return "Devices";
            // Dashboard navigation captions.
            if (text_name == "dashboard")
                return "Dashboard";
            if (text_name == "alerts")
                return "Alerts";
            // "waterlevel" returns "Water Level" in title case, while water_level returns "Water
            // level".
            if (text_name == "waterlevel")
                return "Water Level";
            if (text_name == "temperature")
                return "Temperature";

            // The quoted "devices" matches the Devices caption in lowercase.
            if (text_name == "no_dashboard")
                return "You must connect to a device with the \"devices\" menu before you can view the dashboard.";

            // XCSettingPage

            if (text_name == "switch_to_celsius")
                return "Switch to Celsius";
            // The unit-switch captions close the English chain.
            if (text_name == "switch_to_fahrenheit")
                return "Switch to Fahrenheit";

            // Not-found text for the English table, built from the lowered key, so it is never
            // empty. Example: under en-GB, GetText("Foo") returns "Error Get Text EN -> foo".
            return "Error Get Text EN -> " + text_name;
        }
    }
}
