/*
 * Supplies the French user-interface text as one static read-only property per message key. Each
 * property is expression-bodied and returns a fixed string literal. There is no backing field, no
 * state and nothing to set up before use, and callers read values directly as Lang_FR.key without
 * an instance. Keys cover themes, Bluetooth and Wi-Fi status, connection and write feedback,
 * equipment labels, alert texts, weather words and long help paragraphs. Each key is a compiled
 * member rather than a dictionary entry, so a reference to an undeclared key fails at build time,
 * not at run time.
 */
namespace DRATALIO.Models
{
    /// <summary>
    /// The class has no access modifier, so it is internal and only code in the same assembly can
    /// read these strings. It holds only static members, so there is no reason to create an
    /// instance. These are properties, not const fields, so they cannot be used where C# needs
    /// compile-time constants, such as switch case labels or attribute arguments.
    /// </summary>
    class Lang_FR
    {
        /// <summary>
        /// Each getter returns a string literal, and literals are interned, so repeated reads give
        /// the same string instance without allocating.
        /// </summary>
        public static string themes => "Thèmes";
        /// <summary>
        /// Callers must use key names exactly as declared here, because C# member names are
        /// case-sensitive. Renaming a key breaks every reference to it at compile time.
        /// </summary>
        public static string try_gain => "Veuillez réessayer";
        /// <summary>
        /// Theme display names run from here to playa. They are labels only, and nothing in this
        /// class ties a label to any colour or style data.
        /// </summary>
        public static string modern => "Moderne";
        public static string dark => "Sombre";
        public static string light => "Clair";
        public static string old => "Vintage";
        public static string orange => "Orange";
        public static string brownie => "Brownie";
        public static string industrial => "Industrielle";
        public static string sugar => "Bonbon";
        public static string playa => "Plage";
        /// <summary>
        /// localisation_disabled reads as a title and the next key as its body. The body asks for a
        /// restart of the app, but that is only text and this class triggers nothing.
        /// </summary>
        public static string localisation_disabled => "Localisation désactivée";
        public static string localisation_disabled_text => "La localisation de votre téléphone n'est pas disponible, veuillez l'activer. (ensuite vous devrez peut-être redémarrer l'application)";
        /// <summary>
        /// These are seven Bluetooth status messages, one per state from unknow_state to off. The
        /// wifi_ block below uses the same seven suffixes, so the two blocks line up key for key.
        /// </summary>
        public static string ble_unknow_state => "État du Bluetooth inconnu.";
        public static string ble_not_avaible => "Bluetooth n'est pas disponible sur cet appareil.";
        public static string ble_not_allowed => "Vous n'êtes pas autorisé à utiliser Bluetooth.";
        public static string ble_warming_up => "Le Bluetooth démarre, veuillez patienter.";
        public static string ble_on => "Bluetooth est allumé.";
        public static string ble_turning_off => "Bluetooth s'éteint.";
        public static string ble_off => "Bluetooth est éteint. Allumez-le !";
        public static string wifi_unknow_state => "État du Wifi inconnu.";
        public static string wifi_not_avaible => "Le wifi n'est pas disponible sur cet appareil.";
        public static string wifi_not_allowed => "Vous n'êtes pas autorisé à utiliser le wifi.";
        public static string wifi_warming_up => "Le wifi démarre, veuillez patienter.";
        public static string wifi_on => "Le wifi est allumé.";
        public static string wifi_turning_off => "Le wifi s'éteint.";
        public static string wifi_off => "Le wifi est éteint. Allumez-le !";
        /// <summary>
        /// This extra Wi-Fi key has no Bluetooth counterpart in the block above.
        /// </summary>
        public static string wifi_off_try => "Essayez d'allumer le Wifi";
        public static string settings => "Paramètres";
        public static string stay_connected_in_background => "Rester connecté en arrière-plan";
        /// <summary>
        /// Whatever the key name suggests, the text asks the user to be connected to their Wi-Fi
        /// network.
        /// </summary>
        public static string no_internet => "Vous devez être connecté a votre réseau wifi";
        public static string use_metric_system => "Utiliser le système métrique";
        /// <summary>
        /// One-word progress labels run from connecting to updating.
        /// </summary>
        public static string connecting => "Connexion";
        public static string connected => "Connecté";
        public static string scanning => "Recherche";
        public static string updating => "Actualisation";
        /// <summary>
        /// In both of these messages, the text tells the user that a Bluetooth connection to the
        /// device is needed first: one for renaming, one for sending Wi-Fi details.
        /// </summary>
        public static string change_name_ble_off => "Il faut que vous soyez connecté en Bluetooth a votre appareil pour le changer de nom";
        public static string change_conf_ble_off => "Connectez-vous à un appareil avec le Bluetooth pour pouvoir lui envoyer les informations Wifi";
        /// <summary>
        /// The button name quoted in this literal is escaped with backslashes and matches the
        /// configure_brio text exactly. If that label changes, this sentence needs the same edit so
        /// that it still names a real button.
        /// </summary>
        public static string confirmation_for_wifi => "Avez-vous déjà bien configurer le Wifi sur le périphérique avec le bouton \"Configurer WiFi\" ?";
        /// <summary>
        /// This is a yes/no question, and the yes and no keys that follow carry the answer labels.
        /// </summary>
        public static string confirmation_for_ble => "Le périphérique va sauvegarder les informations WiFi et va passer en mode Bluetooth, voulez-vous continuer ?";
        public static string yes => "Oui";
        public static string no => "Non";
        /// <summary>
        /// This message covers both radios being off at once and is kept apart from ble_off and
        /// wifi_off.
        /// </summary>
        public static string ble_wifi_off => "Le Bluetooth et le WiFi sont désactivés, allumez-les !";
        public static string unsuccessful_search => "Aucun résultat";
        public static string scan_error => "Erreur de recherche";
        public static string connection_error => "Erreur de connexion";
        public static string cannot_connect_to_device => "Impossible de se connecter au périphérique";
        public static string device_connected => "Matériel connecté";
        public static string connection_lost => "Connexion perdue";
        /// <summary>
        /// no_connected_device and disconnected hold identical text, as do unsuccessful_search and
        /// no_device_found. They are separate literals, so editing one leaves its twin unchanged.
        /// </summary>
        public static string no_connected_device => "Déconnecté";
        public static string disconnected => "Déconnecté";
        public static string writing => "Écriture";
        public static string writing_success => "Écriture réussie";
        public static string writing_error => "Erreur d'écriture";
        public static string successful_association => "Association réussie";
        public static string refresh => "Rafraichissement";
        /// <summary>
        /// demo_mode is a label, and the three use_ keys after it are option texts for demo,
        /// Bluetooth or Wi-Fi mode.
        /// </summary>
        public static string demo_mode => "Mode démo";
        public static string use_demo_mode => "Utiliser mode démo";
        public static string use_ble_mode => "Utiliser mode BLE";
        public static string use_wifi_mode => "Utiliser mode Wifi";
        public static string close_window => "Fermer la fenêtre";
        /// <summary>
        /// permission_location_1 ends with a space and permission_location_2 starts with one. When
        /// a value is placed between them and the three are joined, the words stay separated.
        /// Neither piece is a full sentence on its own.
        /// </summary>
        public static string permission_location_1 => "Veuillez aller dans Paramètres > Applications > ";
        public static string permission_location_2 => " > Autorisations > activez Position";
        /// <summary>
        /// automatic_shutdown through default_time are labels for an automatic shutdown timer. They
        /// hold no duration values themselves.
        /// </summary>
        public static string automatic_shutdown => "Arrêt automatique";
        public static string remaining_time => "Temps restant";
        public static string default_time => "Temps par défaut";
        public static string select_device => "Sélectionner le matériel";
        public static string no_device_found => "Aucun résultat";
        public static string search_for_device_again => "Refaire une recherche";
        public static string no_ble_device_found => "Pas d'équipement Bluetooth trouvé";
        public static string no_wifi_connection => "Pas de connexion wifi";
        public static string sudden_disconnection => "il y a eu une déconnexion soudaine, veuillez vous reconnecter";
        public static string wifi_infos => "Wifi infos";
        /// <summary>
        /// equipment_restriction is the bare statement. equipment_restriction_message repeats it,
        /// adds a question, and pairs with equipment_restriction_title as the body and title of one
        /// prompt.
        /// </summary>
        public static string equipment_restriction => "L'équipement ne fonctionne qu'avec les réseaux 2.4GHz (802.11 b/g/n), et pas avec les réseaux 5GHz";
        public static string equipment_restriction_title => "Réseau 5GHz possiblement repéré";
        public static string equipment_restriction_message => "L'équipement ne fonctionne qu'avec les réseaux 2.4GHz (802.11 b/g/n), et pas avec les réseaux 5GHz, êtes-vous sûr que vous n'êtes pas en train de vous connecter a un réseau 5GHz ?";
        public static string or => "ou";
        /// <summary>
        /// get_old_credentials, ssid and password label the Wi-Fi credential fields. password_show
        /// and password_hide are the two states of one visibility toggle.
        /// </summary>
        public static string get_old_credentials => "Récupérez des anciens identifiants";
        public static string ssid => "SSID";
        public static string password => "Mot de passe";
        public static string password_show => "Montrer le mot de passe";
        public static string password_hide => "Cacher le mot de passe";
        public static string abort => "Annuler";
        /// <summary>
        /// The two search_mod_ keys differ only in the mode named after the colon.
        /// </summary>
        public static string search_mod_bluetooth => "Mode de recherche : BLE";
        public static string search_mod_wifi => "Mode de recherche : Wifi";
        /// <summary>
        /// configure_brio holds the button text quoted inside confirmation_for_wifi. configure is a
        /// separate, shorter key with different text.
        /// </summary>
        public static string configure_brio => "Configurer WiFi";
        public static string configure => "Configurer";
        /// <summary>
        /// These two labels contain a Unicode arrow, so the source must stay in an encoding such as
        /// UTF-8 that keeps it, as the accented letters throughout also need.
        /// </summary>
        public static string change_to_bluetooth => "WiFi → Bluetooth";
        public static string change_to_wifi => "Bluetooth → WiFi";
        public static string wifi_send => "Envoyer";
        /// <summary>
        /// Equipment and measurement labels run from filtration to orp. Several keys display a
        /// different word from their name, so check the text before reusing a key.
        /// </summary>
        public static string filtration => "Filtration";
        public static string lights => "Lumières";
        public static string aux1 => "Aux1";
        public static string treatment => "Traitement";
        public static string heater => "Chauffage";
        public static string cleaner => "Nettoyage";
        public static string water_level => "Niveau de l'eau";
        public static string security => "Sécurité";
        public static string filling => "Remplissage";
        public static string overflow => "Débordement";
        public static string none => "Aucun";
        public static string electrolyse => "Électrolyse";
        public static string ph => "pH";
        public static string orp => "Redox";
        /// <summary>
        /// These are duration and production labels. hours_per_day reads as a unit suffix that
        /// follows a number rather than standing alone.
        /// </summary>
        public static string current_duration => "Durée actuelle";
        public static string expected_duration => "Durée prévue";
        public static string hours_per_day => "h/j";
        public static string production_disabled => "Production désactivée";
        public static string production_paused => "Production en pause";
        public static string polarity => "Polarité";
        public static string chlorine_production => "Production actuelle";
        public static string time_setpoint => "Consigne de durée";
        public static string current_value => "Valeur actuelle";
        public static string setpoint => "Consigne";
        public static string current_ph_dosing => "Dosage pH en cours";
        public static string help => "Aide";
        public static string change_name => "Changer le nom";
        /// <summary>
        /// The warning in capitals is part of the literal itself, so any place that shows this
        /// label shows the warning too. There is no separate warning key.
        /// </summary>
        public static string change_number => "Changer le numéro (ATTENTION ! Changer cette valeur peut ne plus faire fonctionner le Bluetooth !)";
        /// <summary>
        /// In the ec_mfd variants, the base ec_mfd text is followed by a colon and a reason, so
        /// each variant starts with the same words.
        /// </summary>
        public static string ec_ipf => "Interdit pompe filtration";
        public static string ec_mfd => "Marche forcée";
        public static string ec_mfd_overflow => "Marche forcée : débordement (vidange)";
        public static string ec_mfd_mintemp => "Marche forcée : température min.";
        public static string ec_mfd_heating => "Marche forcée : chauffage";
        public static string ec_mfd_freezeprotect => "Marche forcée : protec. hors-gel";
        /// <summary>
        /// From here to alert_err_phox_phorp, the alert_ keys form one flat list of alarm texts.
        /// Nothing in this class orders, groups or ranks them, so their position means nothing to
        /// code that reads them by name.
        /// </summary>
        public static string alert_w_nocal => "Calib. non effectuée (courant pompes)";
        public static string alert_err_cal => "Erreur mesure courant pompe";
        public static string alert_err_temp => "Erreur mesure température";
        public static string alert_err_link => "Pas de liaison série";
        public static string alert_w_tmin => "Température basse";
        public static string alert_w_gel => "Alerte gel";
        public static string alert_w_ilow => "Courant trop faible";
        public static string alert_w_ihigh => "Surintensité";
        public static string alert_w_nsecu => "Niveau d'eau trop bas";
        public static string alert_w_evro => "Délai de remplissage dépassé";
        public static string alert_w_nhigh => "Niveau d'eau trop haut";
        public static string alert_w_phlo => "Alerte pH trop bas";
        public static string alert_w_phhi => "Alerte pH trop haut";
        public static string alert_w_phbv => "Alerte bac vide";
        public static string alert_w_phvm => "Alerte volume quotidien dépassé";
        public static string alert_err_mph => "Erreur mesure pH";
        public static string alert_err_cmph => "Erreur communication module pH";
        public static string alert_err_calp => "Erreur calibration pH";
        public static string alert_ec_bvph => "Alerte bac pH vide";
        public static string alert_err_dph => "Erreur de dosage";
        public static string alert_err_calx => "Erreur calibration ORP";
        public static string alert_err_morp => "Erreur mesure ORP";
        public static string alert_eh_vmaxp => "Alerte volume quotidien pH dépassé";
        public static string alert_ec_bvox => "Alerte bac ORP vide";
        public static string alert_eh_vmaxx => "Alerte volume quotidien ORP dépassé";
        /// <summary>
        /// These two keys describe opposite states of the same flow condition.
        /// </summary>
        public static string alert_ec_flow_on => "Débit présent";
        public static string alert_ec_flow_off => "Débit absent";
        public static string alert_w_iphi => "Erreur trop de sel";
        public static string alert_w_iplo => "Erreur sel insuffisant";
        public static string alert_w_tmax => "Erreur température trop haute";
        public static string alert_err_cfg => "Erreur config";
        public static string alert_err_cell => "Erreur de cellule";
        public static string alert_err_filt => "Alerte filtration insuffisante";
        /// <summary>
        /// The two _phorp keys are combined pH/ORP versions of earlier single-measure alerts and
        /// are kept as separate entries.
        /// </summary>
        public static string alert_err_calx_phorp => "Erreur calibration ph/ORP";
        public static string alert_err_phox_phorp => "Erreur mesure pH/ORP";
        /// <summary>
        /// cover_close is a single status label placed between the alert list and the weather
        /// block.
        /// </summary>
        public static string cover_close => "Couverture fermée";
        /// <summary>
        /// None of these weather detail labels includes a unit, so any number shown beside them
        /// must supply its own.
        /// </summary>
        public static string weather_visibility => "Visibilité";
        public static string weather_wind => "Vent";
        public static string weather_humidity => "Humidité";
        public static string weather_sunrise => "Lever de soleil";
        public static string weather_sunset => "Coucher de soleil";
        /// <summary>
        /// The weather condition keys use capitalised names, unlike the rest of the class. Since C#
        /// names are case-sensitive, callers must use exactly this casing.
        /// </summary>
        public static string Clear_sky => "Ciel clair";
        public static string Few_clouds => "Quelques nuages";
        public static string Scattered_clouds => "Nuages dispersés";
        public static string Broken_clouds => "Nuages fragmentés";
        public static string Shower_rain => "Averse de pluie";
        public static string Rain => "Pluie";
        public static string Thunderstorm => "Orage";
        public static string Snow => "Neige";
        public static string Mist => "Brouillard";
        public static string Haze => "Brume";
        public static string Drizzle => "Pluie fine";
        /// <summary>
        /// From Atmosphere to Additional, the keys hold broader category words beside the specific
        /// conditions above.
        /// </summary>
        public static string Atmosphere => "Atmosphère";
        public static string Clear => "Clair";
        public static string Clouds => "Nuages";
        public static string Extreme => "Extrême";
        public static string Additional => "Additionnel";
        /// <summary>
        /// Each help_ text is one long single-line literal with no newline characters. The bullet
        /// marks sit inline, so any line breaks come from the control's wrapping, not from the
        /// string.
        /// </summary>
        public static string help_xc_ph => "XC assure la régulation du pH de votre piscine. Le pH ou potentiel Hydrogène est un paramètre extrêmement important pour le traitement de l’eau. Il influe fortement sur l’efficacité des désinfectants. Le pH ou potentiel Hydrogène mesure le degré d’acidité de l’eau. Sa valeur est comprise entre 0 et 14. Une solution dont le pH est égal à 7 est neutre. S’il est inférieur à 7 la solution est acide et s’il est supérieur la solution est dite basique ou alcaline. Pour le confort des baigneurs, l’efficacité du traitement et la fiabilité de l’installation, le pH de l’eau de piscine doit être maintenu autour de 7. On considère généralement qu’un pH compris entre 6,8 et 7,8 est correct. Une eau trop acide (pH <6,8) est agressive pour les muqueuse, favorise la corrosion des pièces métalliques et peut endommager les plastiques (liners). Une eau trop basique (pH>7,8) peut elle aussi être agressive (caustique) et diminue considérablement l’efficacité du chlore. L’utilisateur pourra paramétrer XC en mode pH- ou en mode pH+. En mode pH-, XC injecte du PHmoins dans la piscine pour redescendre le niveau de pH et en mode pH+, il injecte du PHplus afin de remonter ce niveau. Afin d’avoir une régulation la plus douce possible, la régulation est de type proportionnelle : La vitesse de dosage est proportionnelle à l’écart par rapport à la consigne pH. Le débit d’injection peut varier entre 0 l/h et 1.5 l/h. • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • pH- : pour injecter un produit pH moins et donc diminuer le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est supérieur au pH de consigne • pH+ : pour injecter un produit pH plus et donc augmenter le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est inférieur au pH de consigne";
        /// <summary>
        /// The figures in these help paragraphs, such as the pH and millivolt ranges, are plain
        /// display text. Nothing in this class parses them or checks them against device settings.
        /// </summary>
        public static string help_xc_orp => "XC mesure le potentiel RedOx (exprimé en mV) et produit du chlore tant que le potentiel RedOx est inférieur au seuil fixé (lorsque l'électrolyse est en mode REG uniquement). Tous les désinfectants utilisés en piscine (dont le chlore produit par XC) ont pour fonction d’oxyder les microorganismes. Cette oxydation qui consiste à capturer des électrons sur les molécules organiques empêche la prolifération des bactéries. Cette réaction chimique s’appelle l’oxydo-réduction et on peut évaluer la capacité de l’eau à désinfecter en mesurant son potentiel d’oxydo-réduction (potentiel RedOx, ORP ou encore rH). Généralement le potentiel doit se situer entre 550mV et 800mV. Pour les piscines publiques, la législation impose, selon les pays, un potentiel minimum de 650mV à 750mV.";
        /// <summary>
        /// This paragraph names several operating modes in capitals, but those words are only text.
        /// The mode labels used on their own come from separate keys such as disabled, manual,
        /// programmed and auto at the end of the class.
        /// </summary>
        public static string help_xc_electrolysis => "L'électrolyse de l'eau salée sépare le sel (NaCl) en sodium (Na) et Chlore (Cl). Ce dernier se dissout immédiatement dans l'eau en produisant de l'acide hypochloreux (HClO). Ce désinfectant puissant détruit bactéries et algues avant de se transformer de nouveau en sel. La quantité de chlore nécessaire à la désinfection d'une piscine augmente avec la température et le pH de l'eau. Pour la sécurité de l'installation, le XC ne produit du chlore que lorsque le détecteur de débit signale la circulation effective de l'eau dans la cellule. • OFF : La production de chlore est désactivée. • ON : La production de chlore est permanente, dès qu'un débit est détecté. Il est recommandé d'utiliser la fonction CHOC plutôt que le mode ON lorsqu'un traitement choc est requis (car en mode CHOC et une fois la durée programmée effectuée, l'appareil repasse automatiquement en mode AUTO). La fermeture de la couverture n'a aucune incidence dans ce mode. • PROG : La production de chlore aura lieu chaque jour durant le nombre d'heures programmées dans le menu. Si la couverture est fermée, le nombre d'heures de production sera celui renseigné dans le menu «Cycle Couv.». • AUTO : La production de chlore aura lieu chaque jour durant un nombre d'heures automatiquement calculé en fonction de la température de l'eau et du volume du bassin renseigné dans le menu «Vol. pisc.». Si la couverture est fermée, ce temps est divisé par 4. • CHOC : La production de chlore aura lieu la première journée durant le nombre d'heures programmées dans le menu «Heures CHOC». A l'issue de cette durée l'appareil repasse automatiquement en mode AUTO. Ce mode peut permettre de rattraper une eau qui commence à verdir ou à devenir trouble. La fermeture de la couverture n'a aucune incidence dans ce mode.";
        /// <summary>
        /// This text and help_xc_ph share almost all their wording but are separate literals, so a
        /// correction to one must be copied into the other by hand.
        /// </summary>
        public static string help_orpheo_ph => "Orpheo assure la régulation du pH de votre piscine. Le pH ou potentiel Hydrogène est un paramètre extrêmement important pour le traitement de l’eau. Il influe fortement sur l’efficacité des désinfectants. Le pH ou potentiel Hydrogène mesure le degré d’acidité de l’eau. Sa valeur est comprise entre 0 et 14. Une solution dont le pH est égal à 7 est neutre. S’il est inférieur à 7 la solution est acide et s’il est supérieur la solution est dite basique ou alcaline. Pour le confort des baigneurs, l’efficacité du traitement et la fiabilité de l’installation, le pH de l’eau de piscine doit être maintenu autour de 7. On considère généralement qu’un pH compris entre 6,8 et 7,8 est correct. Une eau trop acide (pH <6,8) est agressive pour les muqueuse, favorise la corrosion des pièces métalliques et peut endommager les plastiques (liners). Une eau trop basique (pH>7,8) peut elle aussi être agressive (caustique) et diminue considérablement l’efficacité du chlore. L’utilisateur pourra paramétrer Orpheo en mode pH- ou en mode pH+. En mode pH-, Orpheo injecte du PHmoins dans la piscine pour redescendre le niveau de pH et en mode pH+, il injecte du PHplus afin de remonter ce niveau. Afin d’avoir une régulation la plus douce possible, la régulation est de type proportionnelle : La vitesse de dosage est proportionnelle à l’écart par rapport à la consigne pH. Le débit d’injection peut varier entre 0 l/h et 1.5 l/h. • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • pH- : pour injecter un produit pH moins et donc diminuer le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est supérieur au pH de consigne • pH+ : pour injecter un produit pH plus et donc augmenter le pH de la piscine. La pompe se mettra donc en marche lorsque le pH de l’eau est inférieur au pH de consigne";
        /// <summary>
        /// The guillemets in this literal are ordinary characters, not escaped straight quotes, so
        /// they need no backslash.
        /// </summary>
        public static string help_orpheo_orp => "Orpheo mesure le potentiel RedOx (exprimé en mV) et introduit dans l’eau de la piscine un produit oxydant tant que le potentiel RedOx est inférieur au seuil fixé (mode REG). Tous les désinfectants utilisés en piscine ont pour fonction d’oxyder les microorganismes. Cette oxydation qui consiste à capturer des électrons sur les molécules organiques empêche la prolifération des bactéries. Cette réaction chimique s’appelle l’oxydo-réduction et on peut évaluer la capacité de l’eau à désinfecter en mesurant son potentiel d’oxydo-réduction (potentiel RedOx, ORP ou encore rH). Généralement le potentiel doit se situer entre 550mV et 800mV. Pour les piscines publiques, la législation impose, selon les pays, un potentiel minimum de 650mV à 750mV. L’eau de piscine doit non seulement être propre et saine mais elle doit aussi être capable de détruire les bactéries et microorganismes qui sont apportés de l’extérieur. Il ne suffit donc pas la désinfecter mais il faut encore la rendre désinfectante. Il est donc indispensable d’utiliser des produits «rémanents». • OFF : pour interdire toute injection de produit. Ce mode peut être utilisé durant l’hivernage par exemple • MANU : pour injecter le produit correcteur en permanence et sans aucune régulation. Ce mode peut être utilisé pour l’amorçage de la pompe. ATTENTION ne pas laisser l'appareil en mode MANU ! Cela viderait entièrement le bidon ! • REG : pour injecter un produit rémanent en fonction de la consigne ou seuil réglé(e)";
        /// <summary>
        /// These four mode labels close the class. Like every key here, each is a standalone
        /// literal with no link to any numeric mode value.
        /// </summary>
        public static string disabled => "Désactivé";
        public static string manual => "Manuel";
        public static string programmed => "Programmé";
        public static string auto => "Automatique";
    }

}
