/*
 * Turns the raw values of four Bluetooth characteristics into display text, images, colors,
 * numbers and flags for the user interface, and sends JSON commands back to the device. Each
 * reader calls GetCharacteristic for the spaced hex text of one characteristic and cuts a
 * two-digit byte at an offset that is a multiple of 3. It then either reads that byte as a number
 * or converts it with FormulaController.HexToBinary and takes single characters or short slices as
 * flags and mode codes; these digit positions are character indexes counted from 0 on the left.
 * Nothing is cached, so every call reads the current BLECharacteristics values again. Is_Meteor_XC
 * chooses between two data layouts by counting zero bytes, and several readers use it to pick
 * offsets or override results. The static ELB_ORP_lock, set by Get_Bloc_Visible_ORP_XC, is the
 * only state kept between calls, and fast_send is the one write path.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Text;
using DRATALIO.Models;

namespace DRATALIO.Helpers
{
    /// <summary>
    /// All members are static and take no data as arguments: each reader fetches the shared
    /// BLECharacteristics values itself at call time, so two calls made one after the other can see
    /// different device states if a notification arrives in between.
    /// </summary>
    class CharacteristicController
    {
        //##################################################################
        ////////////////////// GLOBALS ////////////////////////
        public static bool ELB_ORP_lock = false;

        /// <summary>
        /// Readiness is judged only by characteristic 1 of service 5 being non-null;
        /// characteristics 2 to 4 of that service and the write characteristic of service 3 used by
        /// fast_send are not checked here.
        /// </summary>
        public static bool IsBleReady(bool inverse_boolean = false)
        {
            if (BLECharacteristics.Service5CustomService_CustomCharacteristic1 == null)
            {
                // With inverse_boolean true the answer is the negation, so the same test can drive
                // both a "connected" and a "not connected" binding.
                if (inverse_boolean)
                    return true;
                else
                    return false;
            }
            else
            {
                if (inverse_boolean)
                    return false;
                else
                    return true;
            }


        }
        //##################################################################
        private static string GetCharacteristic(int number)
        {
            // All four characteristics are read and converted on every call even though only one
            // text is returned; the ?. makes each array null while its characteristic object is
            // absent instead of throwing.
            byte[] resultValue1 = BLECharacteristics.Service5CustomService_CustomCharacteristic1?.Value;
            byte[] resultValue2 = BLECharacteristics.Service5CustomService_CustomCharacteristic2?.Value;
            byte[] resultValue3 = BLECharacteristics.Service5CustomService_CustomCharacteristic3?.Value;
            byte[] resultValue4 = BLECharacteristics.Service5CustomService_CustomCharacteristic4?.Value;

            // What ByteArrayToHex and AddSpaces give for a null array is decided in
            // FormulaController, and every offset used by the readers depends on the spacing
            // AddSpaces produces.
            string resultValueHexa1 = FormulaController.ByteArrayToHex(resultValue1);
            string resultValueHexa2 = FormulaController.ByteArrayToHex(resultValue2);
            string resultValueHexa3 = FormulaController.ByteArrayToHex(resultValue3);
            string resultValueHexa4 = FormulaController.ByteArrayToHex(resultValue4);

            string finalValueHexa1 = FormulaController.AddSpaces(resultValueHexa1);
            string finalValueHexa2 = FormulaController.AddSpaces(resultValueHexa2);
            string finalValueHexa3 = FormulaController.AddSpaces(resultValueHexa3);
            string finalValueHexa4 = FormulaController.AddSpaces(resultValueHexa4);



            // Returns the hex text of characteristic 1–4, null before a unit is connected, so that
            // callers' "?." chains give their defaults. Callers index into it at steps of 3 (0,
            // 3, 6 … 54), which matches two hex digits plus one separator per byte. For example,
            // offset 27 is the tenth byte. Any other number returns an error text, and callers
            // would then parse that text as if it were data.
            if (number == 1)
                return finalValueHexa1;
            else if (number == 2)
                return finalValueHexa2;
            else if (number == 3)
                return finalValueHexa3;
            else if (number == 4)
                return finalValueHexa4;
            else
                return "ERROR : GetCharacteristic()";



        }
        //##################################################################
        public static string GetWaterTemperature(string Cel_Or_Far = "Cel")
        {
            //Characteristic 2

            string CharacteristicValue = GetCharacteristic(2);
            // Older temperature reading: the error flags come from the byte at offset 27 (the
            // tenth byte) of characteristic 2 and the temperature from offset 33 (the twelfth
            // byte); Get_Water_Temperature reads different offsets of the same characteristic.
            string errors = FormulaController.HexToBinary(CharacteristicValue?.Substring(27, 2));
            // Digit 2 of that error byte is the temperature error flag; when it is set the numeric
            // value is ignored and the localized alert text is returned instead.
            bool ERR_TEMP = FormulaController.Get_Bool_From_Bin_0isFalse(errors?.Substring(2, 1));
            //###########################
            double water_temp = FormulaController.BinaryToInt(FormulaController.HexToBinary(CharacteristicValue?.Substring(33, 2)));
            // water_temp is a double, so the halving keeps fractions: raw 50 gives 25 and raw 51
            // gives 25.5, which ToString writes with the current culture's decimal separator (a
            // comma in some cultures).
            water_temp = water_temp / 2;

            // These lines print the whole hex text of characteristic 2 and the decoded values to
            // the console on every call.
            Console.WriteLine("CharacteristicValue = " + CharacteristicValue);
            Console.WriteLine("errors = " + errors);
            Console.WriteLine("ERR_TEMP = " + ERR_TEMP.ToString());
            Console.WriteLine("water_temp = " + water_temp.ToString());

            if (ERR_TEMP)
            {
                // The Celsius and Fahrenheit alert texts use the same key, so the error text does
                // not depend on the unit requested.
                string C = TextManager.GetText("alert_err_temp");
                string F = TextManager.GetText("alert_err_temp");
                if (Cel_Or_Far == "Cel")
                    return C;

                if (Cel_Or_Far == "Far")
                    return F;
            }
            else
            {
                string C = water_temp.ToString() + "°C";
                // Fahrenheit is C × 1.8 + 32, so raw 50 gives 25 °C and 77 °F.
                string F = (water_temp * 1.8 + 32).ToString() + "°F";
                if (Cel_Or_Far == "Cel")
                    return C;

                if (Cel_Or_Far == "Far")
                    return F;
            }
            // Reached for any Cel_Or_Far other than "Cel" or "Far", including null, in both the
            // error and the normal branch.
            return "-";

        }
        //##################################################################
        public static string Get_Water_Temperature(string Cel_Or_Far = "Cel")
        {
            //"Characteristic 2
            string CharacteristicValue = GetCharacteristic(2);
            // Newer temperature reading of characteristic 2: the error flag is digit 4 of the byte
            // at offset 24, the same bit Get_ERR_TEMP returns, and the temperature is the byte at
            // offset 27, halved like in GetWaterTemperature, so raw 52 gives 26.
            bool ERR_TEMP = FormulaController.Get_Bool_From_Bin_0isFalse(FormulaController.HexToBinary(CharacteristicValue?.Substring(24, 2))?.Substring(4, 1));
            double water_temp = FormulaController.BinaryToInt(FormulaController.HexToBinary(CharacteristicValue?.Substring(27, 2))) / 2;


            // C, F and CF are all filled in one branch, so the choice by Cel_Or_Far below works
            // the same way for alert texts and for measured values.
            string C = "";
            string F = "";
            string CF = "";
            if (ERR_TEMP)
            {
                C = TextManager.GetText("alert_err_temp");
                F = TextManager.GetText("alert_err_temp");
                CF = TextManager.GetText("alert_err_temp");
            }
            else
            {
                C = (water_temp).ToString() + "°C";
                F = (water_temp * 1.8 + 32).ToString() + "°F";
                // Combined text for any unit argument other than "Cel" and "Far": raw 50 gives
                // "25°C / 77°F".
                CF = (water_temp).ToString() + "°C / " + (water_temp * 1.8 + 32).ToString() + "°F";
            }


            // "Cel" and "Far" pick a single unit; every other string, null included, returns the
            // combined CF text rather than an error.
            if (Cel_Or_Far == "Cel") { return C; }
            if (Cel_Or_Far == "Far") { return F; }

            return CF;
        }
        //##################################################################
        public static string GetAuxiliary1Mod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Aux 1 mode is digits 6 and 7 of the second byte (offset 3) of characteristic 1; read
            // as binary, "10" gives 2, which is shown as programmed, and two digits can only give
            // 0 to 3.
            int aux1bin = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(3, 2))?.Substring(6, 2));

            // The returned text is localized, and the switch-state and last-program methods
            // compare their input with TextManager.GetText of the same keys, so these keys must
            // stay in step with those methods.
            if (aux1bin == 0) { return TextManager.GetText("disabled"); }
            else if (aux1bin == 1) { return TextManager.GetText("manual"); }
            else if (aux1bin == 2) { return TextManager.GetText("programmed"); }
            else if (aux1bin == 3) { return TextManager.GetText("auto"); }
            else { return "ERROR 1 : GetAuxiliary1Mod()"; }
        }
        //##################################################################
        public static string GetLightMod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Light mode is digits 4 and 5 of the first byte of characteristic 1; the same byte
            // holds the filtration mode in digits 6 and 7 and the older electrolysis mode in
            // digits 1 to 3.
            int mod_lum = (int)FormulaController.BinaryToInt(
                            FormulaController.HexToBinary(datamsg1c1?.Substring(0, 2))
                                                      ?.Substring(4, 2));

            if (mod_lum == 0) { return TextManager.GetText("disabled"); }
            else if (mod_lum == 1) { return TextManager.GetText("manual"); }
            else if (mod_lum == 2) { return TextManager.GetText("programmed"); }
            else if (mod_lum == 3) { return TextManager.GetText("auto"); }
            else { return "ERROR : GetLightMod()"; }
        }
        //##################################################################
        public static string GetElectrolyseMod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Three digits allow values 0 to 7; 0 to 5 have texts, and 6 or 7 (for example "110")
            // give the error text.
            int mod_elys = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(0, 2))?.Substring(1, 3));

            if (mod_elys == 0) { return TextManager.GetText("disabled"); }
            else if (mod_elys == 1) { return TextManager.GetText("manual"); }
            else if (mod_elys == 2) { return TextManager.GetText("programmed"); }
            else if (mod_elys == 3) { return TextManager.GetText("auto"); }
            else if (mod_elys == 4) { return TextManager.GetText("choc"); }
            else if (mod_elys == 5) { return TextManager.GetText("reg"); }
            else { return "ERROR : GetElectrolyseMod()"; }
        }
        //##################################################################
        public static string GetElectrolyseModXC()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // XC-layout electrolysis mode: digits 5 to 7 of the byte at offset 9 of characteristic
            // 1, decoded with the same six-entry table as GetElectrolyseMod.
            int mod_elys = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2))?.Substring(5, 3));

            if (mod_elys == 0) { return TextManager.GetText("disabled"); }
            else if (mod_elys == 1) { return TextManager.GetText("manual"); }
            else if (mod_elys == 2) { return TextManager.GetText("programmed"); }
            else if (mod_elys == 3) { return TextManager.GetText("auto"); }
            else if (mod_elys == 4) { return TextManager.GetText("choc"); }
            else if (mod_elys == 5) { return TextManager.GetText("reg"); }
            else { return "ERROR : GetElectrolyseModXC()"; }
        }
        //##################################################################
        public static string GetPHModXC()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // XC-layout pH mode from digits 2 and 3 of the byte at offset 9; Get_PH_Mod reads the
            // same two digits but decodes them through Get_4_pH_Modes into different texts.
            int mod_ph = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2))?.Substring(2, 2));

            if (mod_ph == 0) { return TextManager.GetText("disabled"); }
            else if (mod_ph == 1) { return TextManager.GetText("manual"); }
            else if (mod_ph == 2) { return TextManager.GetText("programmed"); }
            else if (mod_ph == 3) { return TextManager.GetText("auto"); }
            else if (mod_ph == 4) { return TextManager.GetText("choc"); }
            else if (mod_ph == 5) { return TextManager.GetText("reg"); }
            else { return "ERROR : GetPHModXC()"; }
        }
        //##################################################################
        public static string GetORPModXC()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Digits 5 to 7 of the byte at offset 9 are decoded through Get_7_Fct_Modes into a
            // ModesFct value instead of being compared as raw numbers; ModesFct values without a
            // line below give the error text.
            ModesFct mod_elys = FormulaController.Get_7_Fct_Modes(FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2))?.Substring(5, 3));

            if (mod_elys == ModesFct.OFF) { return TextManager.GetText("disabled"); }
            else if (mod_elys == ModesFct.MAN) { return TextManager.GetText("manual"); }
            else if (mod_elys == ModesFct.PROG) { return TextManager.GetText("programmed"); }
            else if (mod_elys == ModesFct.AUTO) { return TextManager.GetText("auto"); }
            else if (mod_elys == ModesFct.CHOC) { return TextManager.GetText("choc"); }
            else if (mod_elys == ModesFct.REG) { return TextManager.GetText("reg"); }
            else { return "ERROR : GetORPModXC()"; }
        }
        //##################################################################
        public static bool GetAuxiliary1IsProg()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Same digits as GetAuxiliary1Mod; only value 2, the programmed mode, returns true,
            // and 0, 1, 3 and anything else return false.
            int aux1bin = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(3, 2))?.Substring(6, 2));

            if (aux1bin == 0) { return false; }
            else if (aux1bin == 1) { return false; }
            else if (aux1bin == 2) { return true; }
            else { return false; }
        }
        //##################################################################
        public static bool GetLightIsProg()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Same light-mode digits as GetLightMod; true only for value 2.
            int mod_lum = (int)FormulaController.BinaryToInt(FormulaController
                                                                .HexToBinary(datamsg1c1?.Substring(0, 2))
                                                                ?.Substring(4, 2));

            if (mod_lum == 0) { return false; }
            else if (mod_lum == 1) { return false; }
            else if (mod_lum == 2) { return true; }
            else { return false; }
        }
        //##################################################################
        public static bool GetFiltrationIsProg()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Filtration mode, digits 6 and 7 of the first byte of characteristic 1; true only for
            // 2, which GetFiltrationMod shows as programmed.
            int mod_filt = (int)FormulaController.BinaryToInt(FormulaController
                                                                .HexToBinary(datamsg1c1
                                                                ?.Substring(0, 2))
                                                                ?.Substring(6, 2));

            if (mod_filt == 0) { return false; }
            else if (mod_filt == 1) { return false; }
            else if (mod_filt == 2) { return true; }
            else { return false; }
        }
        //##################################################################
        public static bool GetElectrolyseIsProg()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Older electrolysis mode; only 2 counts as programmed, so choc (4), reg (5) and the
            // unnamed values 6 and 7 all give false.
            int mod_elys = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(0, 2))?.Substring(1, 3));

            if (mod_elys == 0) { return false; }
            else if (mod_elys == 1) { return false; }
            else if (mod_elys == 2) { return true; }
            else if (mod_elys == 3) { return false; }
            else if (mod_elys == 4) { return false; }
            else { return false; }
        }
        //##################################################################
        public static bool GetElectrolyseIsProgXC()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // XC counterpart reading digits 5 to 7 of offset 9; again true only for value 2.
            int mod_elys = (int)FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2))?.Substring(5, 3));

            if (mod_elys == 0) { return false; }
            else if (mod_elys == 1) { return false; }
            else if (mod_elys == 2) { return true; }
            else if (mod_elys == 3) { return false; }
            else if (mod_elys == 4) { return false; }
            else { return false; }
        }
        //##################################################################
        public static string GetFiltrationMod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // The mode stays a double here while the other mode readers cast to int; the
            // comparisons with 0 to 3 behave the same for whole numbers.
            double mod_filt = FormulaController
                                .BinaryToInt(FormulaController
                                .HexToBinary(datamsg1c1?.Substring(0, 2))
                                ?.Substring(6, 2));

            if (mod_filt == 0) { return TextManager.GetText("disabled"); }
            else if (mod_filt == 1) { return TextManager.GetText("manual"); }
            else if (mod_filt == 2) { return TextManager.GetText("programmed"); }
            else if (mod_filt == 3) { return TextManager.GetText("auto"); }
            else { return "ERROR : GetFiltrationMod()"; }
        }
        //##################################################################
        public static ImageSource GetLightColorImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // The light color or effect code is the byte at offset 54 of characteristic 2 (the
            // nineteenth byte), read as one whole number rather than as separate bits.
            double mod_color = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg2c1?.Substring(54, 2)));

            // Codes 1 to 11, 16 to 22 and 26 each have an image; 0, 12 to 15, 23 to 25 and
            // anything above 26 fall to the last branch. The same code list appears in
            // GetLightLabelBackgroundColor and GetLightColorText, so the three must change
            // together.
            if (mod_color == 1) { return ImageSource.FromFile("ic_projector_white.png"); }
            else if (mod_color == 2) { return ImageSource.FromFile("ic_projector_blue_deep"); }
            else if (mod_color == 3) { return ImageSource.FromFile("ic_projector_blue_lagoon"); }
            else if (mod_color == 4) { return ImageSource.FromFile("ic_projector_cyan"); }
            else if (mod_color == 5) { return ImageSource.FromFile("ic_projector_purple"); }
            else if (mod_color == 6) { return ImageSource.FromFile("ic_projector_magenta"); }
            else if (mod_color == 7) { return ImageSource.FromFile("ic_projector_pink"); }
            else if (mod_color == 8) { return ImageSource.FromFile("ic_projector_red"); }
            else if (mod_color == 9) { return ImageSource.FromFile("ic_projector_orange"); }
            else if (mod_color == 10) { return ImageSource.FromFile("ic_projector_green_emerald"); }
            else if (mod_color == 11) { return ImageSource.FromFile("ic_projector_favorite_color"); }
            else if (mod_color == 16) { return ImageSource.FromFile("ic_projector_fast_gradient"); }
            else if (mod_color == 17) { return ImageSource.FromFile("ic_projector_slow_rainbow"); }
            else if (mod_color == 18) { return ImageSource.FromFile("ic_projector_colors_parade"); }
            else if (mod_color == 19) { return ImageSource.FromFile("ic_projector_techno_rhythm"); }
            else if (mod_color == 20) { return ImageSource.FromFile("ic_projector_blue_variations"); }
            else if (mod_color == 21) { return ImageSource.FromFile("ic_projector_random_colors"); }
            else if (mod_color == 22) { return ImageSource.FromFile("ic_projector_random_parade"); }
            else if (mod_color == 26) { return ImageSource.FromFile("ic_projector_freeze_color"); }
            else { return "ERROR : GetLightColorText()"; }
        }
        //##################################################################
        public static Color GetLightLabelBackgroundColor(string color_check)
        {
            // Returns green when color_check names the current color, the current light power or
            // the current light speed, and transparent otherwise; one call per label therefore
            // highlights the active option in each of the three groups.
            string datamsg2c1 = GetCharacteristic(2);
            double mod_color = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg2c1?.Substring(54, 2)));

            string color_text = "";

            // The color names here are the same keys GetLightColorText passes to TextManager. An
            // unknown code leaves color_text empty, so an empty color_check then matches and
            // returns green.
            if (mod_color == 1) { color_text = "white"; }
            else if (mod_color == 2) { color_text = "blue_deep"; }
            else if (mod_color == 3) { color_text = "blue_lagoon"; }
            else if (mod_color == 4) { color_text = "cyan"; }
            else if (mod_color == 5) { color_text = "purple"; }
            else if (mod_color == 6) { color_text = "magenta"; }
            else if (mod_color == 7) { color_text = "pink"; }
            else if (mod_color == 8) { color_text = "red"; }
            else if (mod_color == 9) { color_text = "orange"; }
            else if (mod_color == 10) { color_text = "green_emerald"; }
            else if (mod_color == 11) { color_text = "favorite_color"; }
            else if (mod_color == 16) { color_text = "fast_gradient"; }
            else if (mod_color == 17) { color_text = "slow_rainbow"; }
            else if (mod_color == 18) { color_text = "colors_parade"; }
            else if (mod_color == 19) { color_text = "techno_rhythm"; }
            else if (mod_color == 20) { color_text = "blue_variations"; }
            else if (mod_color == 21) { color_text = "random_colors"; }
            else if (mod_color == 22) { color_text = "random_parade"; }
            else if (mod_color == 26) { color_text = "freeze_color"; }

            // First check: the color name against color_check.
            if (color_text == color_check) { return Colors.Green; }

            //########
            string datamsg4c1 = GetCharacteristic(4);//#########################################################################
            // Power and speed share the byte at offset 30 of characteristic 4: digits 0 and 1 are
            // speed and digits 2 and 3 power, the same slices GetLightPower and GetLightSpeed
            // read.
            string bit32 = FormulaController.HexToBinary(datamsg4c1?.Substring(30, 2));
            string bit32_3and4 = bit32?.Substring(2, 2);
            string bit32_12 = bit32?.Substring(0, 2);


            // Power names by pattern: 00 low, 01 medium, 10 medium_high, 11 high. When the slice
            // matches none of them, as with null data, color_text keeps the color name and the
            // test below repeats the color check.
            if (bit32_3and4 == "00") { color_text = "low"; }
            else if (bit32_3and4 == "01") { color_text = "medium"; }
            else if (bit32_3and4 == "10") { color_text = "medium_high"; }
            else if (bit32_3and4 == "11") { color_text = "high"; }
            // Second check: the power name.
            if (color_text == color_check) { return Colors.Green; }

            //################
            if (bit32_12 == "00") { color_text = "slow"; }
            else if (bit32_12 == "01") { color_text = "average"; }
            else if (bit32_12 == "10") { color_text = "fast"; }
            else if (bit32_12 == "11") { color_text = "error"; }
            // Third check: the speed name, taken from 00 slow, 01 average, 10 fast, 11 error; a
            // color_check of "error" therefore matches when both speed digits are set.
            if (color_text == color_check) { return Colors.Green; }

            // Transparent when color_check matched none of the three groups.
            return Colors.Transparent;

        }
        //##################################################################
        public static ImageSource GetFiltrationForcedImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // The forced-filtration flags are digits 0 to 3 of the byte at offset 21 (the eighth
            // byte) of characteristic 2; GetFiltrationForcedText decodes the same four digits.
            string bit22 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool Get_AUX_OVF = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(3, 1));
            bool Get_AUX_MINTEMP = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(2, 1));
            bool Get_AUX_HEAT = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(1, 1));
            bool Get_AUX_EXTA = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(0, 1));

            // Any one of the four flags turns the marker red; the text version shows only one
            // reason.
            if (Get_AUX_OVF || Get_AUX_MINTEMP || Get_AUX_HEAT || Get_AUX_EXTA)
            { return ImageSource.FromFile("color_red.png"); }
            else
            { return ImageSource.FromFile("color_null.png"); }
        }
        //##################################################################
        public static string GetFiltrationForcedText()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Same byte and digits as GetFiltrationForcedImage.
            string bit22 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool Get_AUX_OVF = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(3, 1));
            bool Get_AUX_MINTEMP = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(2, 1));
            bool Get_AUX_HEAT = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(1, 1));
            bool Get_AUX_EXTA = FormulaController.Get_Bool_From_Bin_0isFalse(bit22?.Substring(0, 1));

            string text = "";

            // Only one reason is shown, in the order OVF, MINTEMP, HEAT, EXTA; with both OVF and
            // HEAT set only the overflow text appears, and with no flag set the result is empty.
            if (Get_AUX_OVF) { text = TextManager.GetText("ec_mfd_overflow"); }
            else if (Get_AUX_MINTEMP) { text = TextManager.GetText("ec_mfd_mintemp"); }
            else if (Get_AUX_HEAT) { text = TextManager.GetText("ec_mfd_heating"); }
            else if (Get_AUX_EXTA) { text = TextManager.GetText("ec_mfd_freezeprotect"); }
            else { text = ""; }

            return text;
        }
        //##################################################################
        public static string GetLightColorText()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Same code byte as GetLightColorImage; the TextManager keys are the names
            // GetLightLabelBackgroundColor compares against.
            double mod_color = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg2c1?.Substring(54, 2)));

            if (mod_color == 1) { return TextManager.GetText("white"); }
            else if (mod_color == 2) { return TextManager.GetText("blue_deep"); }
            else if (mod_color == 3) { return TextManager.GetText("blue_lagoon"); }
            else if (mod_color == 4) { return TextManager.GetText("cyan"); }
            else if (mod_color == 5) { return TextManager.GetText("purple"); }
            else if (mod_color == 6) { return TextManager.GetText("magenta"); }
            else if (mod_color == 7) { return TextManager.GetText("pink"); }
            else if (mod_color == 8) { return TextManager.GetText("red"); }
            else if (mod_color == 9) { return TextManager.GetText("orange"); }
            else if (mod_color == 10) { return TextManager.GetText("green_emerald"); }
            else if (mod_color == 11) { return TextManager.GetText("favorite_color"); }
            else if (mod_color == 16) { return TextManager.GetText("fast_gradient"); }
            else if (mod_color == 17) { return TextManager.GetText("slow_rainbow"); }
            else if (mod_color == 18) { return TextManager.GetText("colors_parade"); }
            else if (mod_color == 19) { return TextManager.GetText("techno_rhythm"); }
            else if (mod_color == 20) { return TextManager.GetText("blue_variations"); }
            else if (mod_color == 21) { return TextManager.GetText("random_colors"); }
            else if (mod_color == 22) { return TextManager.GetText("random_parade"); }
            else if (mod_color == 26) { return TextManager.GetText("freeze_color"); }
            else { return "ERROR : GetLightColorText()"; }

        }
        //##################################################################
        public static string GetLightOffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Digit 6 of the byte at offset 15 of characteristic 2 is the light state; digits 3, 4
            // and 7 of the same byte are read for aux 2, aux 1 and filtration.
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(6, 1));
            // The result is the fixed English text On or Off, not a localized one.
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetLightOffOn()"; }
        }
        //##################################################################
        public static string GetFiltrationOffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            // Filtration state is digit 7 of offset 15; GetFiltrationOffOnImage reads the same
            // digit.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(7, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetFiltrationOffOn()"; }
        }
        //##################################################################
        public static string GetElectrolyseOffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Older-layout electrolysis state, digit 2 of the byte at offset 18; the XC layout
            // uses digit 5 of offset 0 instead, as GetElectrolyseOffOnXC does.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(2, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetElectrolyseOffOn()"; }
        }
        //##################################################################
        public static string GetPHOffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // pH state, digit 4 of offset 18; Get_PH_Off_On, GetPHOffOnImageXC and GetImageIcGears
            // read the same digit.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetPHOffOn()"; }
        }
        //##################################################################
        public static string GetORPOffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetPHOffOn()"; }
        }
        //##################################################################
        public static string GetElectrolyseOffOnXC()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit0 = FormulaController.HexToBinary(datamsg2c1?.Substring(0, 2));
            // XC-layout electrolysis state, digit 5 of the first byte of characteristic 2, the
            // same digit Get_EC_ELYS returns as a bool.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit0?.Substring(5, 1));

            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetElectrolyseOffOn()"; }
        }
        //##################################################################
        public static string GetAuxiliary1OffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            // Aux 1 state is digit 4 of offset 15.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(4, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR 2 : GetAuxiliary1OffOn()"; }
        }
        //##################################################################
        public static string GetAuxiliary2OffOn()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            // Aux 2 state is digit 3 of offset 15.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(3, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR 3 : GetAuxiliary2OffOn()"; }
        }
        //##################################################################
        public static ImageSource GetLightOffOnImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Same digit as GetLightOffOn; a set digit gives the on_off image and a clear one
            // gives on_off_off.
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(6, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else if (!value) { return ImageSource.FromFile("on_off_off"); }
            else { return "ERROR : GetLightOffOn()"; }
        }
        //##################################################################
        public static bool GetFiltrationEC_IPF()
        {
            // The result is true when digit 5 of offset 18 or digit 2 of offset 24 of
            // characteristic 2 is set; the reassignment below acts as an OR of the two flags.
            string datamsg2c1 = GetCharacteristic(2);

            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool Get_EC_ELYS = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(5, 1));
            bool Get_AUX_EXTA = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(2, 1));

            if (Get_AUX_EXTA)
            { Get_EC_ELYS = Get_AUX_EXTA; }

            return Get_EC_ELYS;

        }
        //##################################################################
        public static ImageSource GetFiltrationOffOnImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            // Image form of GetFiltrationOffOn, same digit 7 of offset 15.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(7, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else if (!value) { return ImageSource.FromFile("on_off_off"); }
            else { return "ERROR : GetFiltrationOffOnImage()"; }
        }
        //##################################################################
        public static ImageSource GetElectrolyseOffOnImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Image form of GetElectrolyseOffOn, same digit 2 of offset 18.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(2, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else { return ImageSource.FromFile("on_off_off"); }
        }
        //##################################################################
        public static ImageSource GetElectrolyseOffOnImageXC()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit0 = FormulaController.HexToBinary(datamsg2c1?.Substring(0, 2));
            // XC counterpart of GetElectrolyseOffOnImage, reading digit 5 of the first byte.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit0?.Substring(5, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else { return ImageSource.FromFile("on_off_off"); }
        }
        //##################################################################
        public static ImageSource GetPHOffOnImageXC()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else { return ImageSource.FromFile("on_off_off"); }
        }
        //##################################################################
        public static ImageSource GetORPOffOnImageXC()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else { return ImageSource.FromFile("on_off_off"); }
        }
        //##################################################################
        public static ImageSource GetAuxiliary1OffOnImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Image form of GetAuxiliary1OffOn, digit 4 of offset 15.
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(4, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else if (!value) { return ImageSource.FromFile("on_off_off"); }
            else { return "ERROR 4 : GetAuxiliary1OffOnImage()"; }
        }
        //##################################################################
        public static ImageSource GetAuxiliary2OffOnImage()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Image form of GetAuxiliary2OffOn, digit 3 of offset 15.
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2));
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(3, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else if (!value) { return ImageSource.FromFile("on_off_off"); }
            else { return "ERROR 5 : GetAuxiliary2OffOnImage()"; }
        }
        //##################################################################
        public static string GetLightPower()
        {
            string datamsg4c1 = GetCharacteristic(4);
            // Power is digits 2 and 3 of the byte at offset 30 (the eleventh byte) of
            // characteristic 4, in four steps: 00 is 25%, 01 is 50%, 10 is 75% and 11 is 100%.
            string bit32 = FormulaController.HexToBinary(datamsg4c1?.Substring(30, 2));
            string bit32_3and4 = bit32?.Substring(2, 2); //Strength
            string bit32_12 = bit32?.Substring(0, 2); //Speed

            if (bit32_3and4 == "00") { return TextManager.GetText("luminosity") + " : 25%"; }
            else if (bit32_3and4 == "01") { return TextManager.GetText("luminosity") + " : 50%"; }
            else if (bit32_3and4 == "10") { return TextManager.GetText("luminosity") + " : 75%"; }
            else if (bit32_3and4 == "11") { return TextManager.GetText("luminosity") + " : 100%"; }
            else { return "ERROR : GetLightPower()"; }
        }
        //##################################################################
        public static ImageSource GetLightPowerImage(int level_selected)
        {
            string datamsg4c1 = GetCharacteristic(4); //#####################################################
            string bit32 = FormulaController.HexToBinary(datamsg4c1?.Substring(30, 2));
            string bit32_3and4 = bit32?.Substring(2, 2); //Strength
            // power_level stays 0 when the slice matches no pattern, as with null data, so every
            // level then shows the time_off image.
            int power_level = 0;

            if (bit32_3and4 == "00") { power_level = 25; }
            if (bit32_3and4 == "01") { power_level = 50; }
            if (bit32_3and4 == "10") { power_level = 75; }
            if (bit32_3and4 == "11") { power_level = 100; }

            // Level N of the four-step gauge is lit when power_level reaches 25 × N; with "10"
            // (75%) levels 1 to 3 are lit and level 4 is not, and a level_selected outside 1 to 4
            // is never lit.
            if (level_selected == 1 && power_level >= 25) { return ImageSource.FromFile("tilda_alight"); }
            if (level_selected == 2 && power_level >= 50) { return ImageSource.FromFile("tilda_alight"); }
            if (level_selected == 3 && power_level >= 75) { return ImageSource.FromFile("tilda_alight"); }
            if (level_selected == 4 && power_level >= 100) { return ImageSource.FromFile("tilda_alight"); }
            else { return ImageSource.FromFile("time_off"); }



        }
        //##################################################################
        public static string GetLightSpeed()
        {
            string datamsg4c1 = GetCharacteristic(4);
            string bit32 = FormulaController.HexToBinary(datamsg4c1?.Substring(30, 2));
            string bit32_3and4 = bit32?.Substring(2, 2); //Strength
            string bit32_12 = bit32?.Substring(0, 2); //Speed

            // Speed has three steps: 00 is 25%, 01 is 50% and 10 is 100%; 11 shows the fixed
            // French word for error instead of a TextManager text.
            if (bit32_12 == "00") { return TextManager.GetText("speed") + " : 25%"; }
            else if (bit32_12 == "01") { return TextManager.GetText("speed") + " : 50%"; }
            else if (bit32_12 == "10") { return TextManager.GetText("speed") + " : 100%"; }
            else if (bit32_12 == "11") { return TextManager.GetText("speed") + " : Erreur"; }
            else { return "ERROR : GetLightSpeed()"; }
        }
        //##################################################################
        //##################################################################
        public static bool GetAuxiliary1SwitchState(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // The current mode comes back as localized text, so the matching below compares
            // translations, not codes; mode uses the fixed words "off", "on", "prog" and "auto".
            string current_mode = GetAuxiliary1Mod();

            // As long as the four translations differ, at most one line can set switch_state, and
            // the result is true when mode names the unit's current mode; in programmed mode
            // "prog" gives true and "on" gives false.
            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            // inverse_boolean returns the negation of the match.
            if (inverse_boolean) { if (switch_state) { return false; } else { return true; } }
            else { return switch_state; }

        }
        //##################################################################
        public static string GetAuxiliary1SwitchStateText(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Same matching as GetAuxiliary1SwitchState, turned into the fixed texts On and Off;
            // inverse_boolean swaps them.
            string current_mode = GetAuxiliary1Mod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "ERROR : GetAuxiliary1SwitchStateText";
        }
        //##################################################################
        public static bool GetLightSwitchState(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Light version of the same matching, driven by GetLightMod.
            string current_mode = GetLightMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            if (inverse_boolean) { if (switch_state) { return false; } else { return true; } }
            else { return switch_state; }

        }
        //##################################################################
        public static string GetLightSwitchStateText(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Text form for the light, with inverse_boolean swapping On and Off.
            string current_mode = GetLightMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "ERROR : GetLightSwitchStateText";
        }
        //##################################################################
        public static bool GetFiltrationSwitchState(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Filtration version, driven by GetFiltrationMod.
            string current_mode = GetFiltrationMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            if (inverse_boolean) { if (switch_state) { return false; } else { return true; } }
            else { return switch_state; }
        }
        //##################################################################
        public static string GetFiltrationSwitchStateText(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Text form for filtration; the two if lines cover both values of inverse_boolean, so
            // the error text at the end is never reached.
            string current_mode = GetFiltrationMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }


            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "Error : GetFiltrationSwitchStateText(string " + mode + ", bool " + inverse_boolean.ToString() + ")";
        }
        //##################################################################
        public static bool GetElectrolyseSwitchState(string mode, bool inverse_boolean)
        {
            // Six modes can match here, choc and reg added to the shared four; the first match
            // returns true at once and no match returns false.
            string current_mode = GetElectrolyseMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { return true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { return true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { return true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { return true; }
            if (current_mode == TextManager.GetText("choc") && mode == "choc") { return true; }
            if (current_mode == TextManager.GetText("reg") && mode == "reg") { return true; }

            return false;
        }
        //##################################################################
        public static bool GetElectrolyseSwitchStateXC(string mode, bool inverse_boolean)
        {
            // XC version, matching against GetElectrolyseModXC.
            string current_mode = GetElectrolyseModXC();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { return true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { return true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { return true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { return true; }
            if (current_mode == TextManager.GetText("choc") && mode == "choc") { return true; }
            if (current_mode == TextManager.GetText("reg") && mode == "reg") { return true; }

            return false;
        }
        //##################################################################
        public static string GetElectrolyseSwitchStateText(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // Text form of the six-mode match, with inverse_boolean swapping On and Off.
            string current_mode = GetElectrolyseMod();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }
            if (current_mode == TextManager.GetText("choc") && mode == "choc") { switch_state = true; }
            if (current_mode == TextManager.GetText("reg") && mode == "reg") { switch_state = true; }

            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "Error : GetElectrolyseSwitchStateText(string " + mode + ", bool " + inverse_boolean.ToString() + ")";
        }
        //##################################################################
        public static string GetElectrolyseSwitchStateTextXC(string mode, bool inverse_boolean)
        {
            bool switch_state = false;
            // XC text form, driven by GetElectrolyseModXC.
            string current_mode = GetElectrolyseModXC();

            if (current_mode == TextManager.GetText("disabled") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("manual") && mode == "on") { switch_state = true; }
            if (current_mode == TextManager.GetText("programmed") && mode == "prog") { switch_state = true; }
            if (current_mode == TextManager.GetText("auto") && mode == "auto") { switch_state = true; }
            if (current_mode == TextManager.GetText("choc") && mode == "choc") { switch_state = true; }
            if (current_mode == TextManager.GetText("reg") && mode == "reg") { switch_state = true; }

            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "Error : GetElectrolyseSwitchStateTextXC(string " + mode + ", bool " + inverse_boolean.ToString() + ")";
        }
        //##################################################################
        public static string GetAuxiliary1LastProg()
        {
            // Only a mode other than disabled, manual and auto goes on to the schedule; for aux 1
            // that means programmed, or the error text GetAuxiliary1Mod gives for an unknown
            // value.
            string mode = GetAuxiliary1Mod();
            if (mode == TextManager.GetText("disabled")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("manual")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("auto")) { return TextManager.GetText("programming_mode_disabled"); }

            string datamsg1c1 = GetCharacteristic(1);
            //####### LAST PROG
            DateTime datetimenow = DateTime.Now;
            // Takes the hours (00 to 23) and minutes of the current time, whatever the culture's
            // date format.
            string hours_now = datetimenow.ToString("HH");
            // The loops below treat time_now as a slot index from 0 to 47, the same scale as the
            // program times, which is why the minutes are rounded to a half hour first.
            string minutes_now = FormulaController.RoundToHalfHour(datetimenow.ToString("mm"));
            int time_now = FormulaController.TimeToDecimal(hours_now + ":" + minutes_now);

            // Start is the byte at offset 33 and stop the byte at offset 36 of characteristic 1;
            // BinaryToHalfHours is doubled and cast to int, which truncates, so the time can be
            // compared with the integer loop index.
            int aux1prog_on_bin = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(33, 2))
                                            ) * 2); //####################################################################
            int aux1prog_off_bin = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(36, 2))
                                            ) * 2);

            // Search order: slots after now up to the last slot 47, then a wrap to slot 0 up to
            // now, so the next event in time is found. With time_now 30, start 10 and stop 40, the
            // first loop returns the stop at 40; with time_now 45 it wraps and returns the start
            // at 10. When start and stop are the same slot, the start wins because it is tested
            // first.
            for (int i = time_now + 1; i <= 47; i++)
            {
                if (i == aux1prog_on_bin) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(aux1prog_on_bin);
                }
                else if (i == aux1prog_off_bin) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(aux1prog_off_bin);
                }
            }
            // Second half of the wrap-around; it ends at time_now itself, so an event in the
            // current slot is found only after every other slot.
            for (int i = 0; i <= time_now; i++)
            {
                if (i == aux1prog_on_bin) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(aux1prog_on_bin);
                }
                else if (i == aux1prog_off_bin) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(aux1prog_off_bin);
                }
            }
            // Reached when neither time falls on a slot from 0 to 47.
            return "Error -> GetAuxiliary1LastProg()";
        }
        //##################################################################
        public static string GetLightLastProg()
        {

            // Same next-event search as GetAuxiliary1LastProg, using the light program times at
            // offsets 27 and 30 of characteristic 1.
            string mode = GetLightMod();
            if (mode == TextManager.GetText("disabled")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("manual")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("auto")) { return TextManager.GetText("programming_mode_disabled"); }

            string datamsg1c1 = GetCharacteristic(1);
            //####### LAST PROG
            DateTime datetimenow = DateTime.Now;
            string hours_now = datetimenow.ToString("HH");
            string minutes_now = FormulaController.RoundToHalfHour(datetimenow.ToString("mm"));
            int time_now = FormulaController.TimeToDecimal(hours_now + ":" + minutes_now);

            int lum_on = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(27, 2))
                                            ) * 2);//#######################################################
            int lum_off = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(30, 2))
                                            ) * 2);

            for (int i = time_now + 1; i <= 47; i++)
            {
                if (i == lum_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(lum_on);
                }
                else if (i == lum_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(lum_off);
                }
            }
            for (int i = 0; i <= time_now; i++)
            {
                if (i == lum_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(lum_on);
                }
                else if (i == lum_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(lum_off);
                }
            }
            return "Error -> GetLightLastProg()";
        }
        //##################################################################
        public static string GetElectrolyseLastProg()
        {
            // Unlike aux and light, the electrolysis modes choc and reg also pass this gate, since
            // only disabled, manual and auto return early.
            string mode = GetElectrolyseMod();
            if (mode == TextManager.GetText("disabled")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("manual")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("auto")) { return TextManager.GetText("programming_mode_disabled"); }

            // The electrolysis program times are read from characteristic 2 at offsets 3 and 6,
            // the same bytes GetElectrolyseProg formats.
            string datamsg1c1 = GetCharacteristic(2);
            //####### LAST PROG
            DateTime datetimenow = DateTime.Now;
            string hours_now = datetimenow.ToString("HH");
            string minutes_now = FormulaController.RoundToHalfHour(datetimenow.ToString("mm"));
            int time_now = FormulaController.TimeToDecimal(hours_now + ":" + minutes_now);

            int el_on = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(3, 2))
                                            ) * 2);
            int el_off = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(6, 2))
                                            ) * 2);

            // Same wrap-around search as in GetAuxiliary1LastProg, with the start checked before
            // the stop in each slot.
            for (int i = time_now + 1; i <= 47; i++)
            {
                if (i == el_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(el_on);
                }
                else if (i == el_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(el_off);
                }
            }
            for (int i = 0; i <= time_now; i++)
            {
                if (i == el_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(el_on);
                }
                else if (i == el_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(el_off);
                }
            }
            return "Error -> GetElectrolyseLastProg()";
        }
        //##################################################################
        public static string GetElectrolyseLastProgXC()
        {
            // XC version: the gate uses GetElectrolyseModXC, but the program times are the same
            // characteristic 2 bytes as in GetElectrolyseLastProg.
            string mode = GetElectrolyseModXC();
            if (mode == TextManager.GetText("disabled")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("manual")) { return TextManager.GetText("programming_mode_disabled"); }

            if (mode == TextManager.GetText("auto")) { return TextManager.GetText("programming_mode_disabled"); }

            string datamsg1c1 = GetCharacteristic(2);
            //####### LAST PROG
            DateTime datetimenow = DateTime.Now;
            string hours_now = datetimenow.ToString("HH");
            string minutes_now = FormulaController.RoundToHalfHour(datetimenow.ToString("mm"));
            int time_now = FormulaController.TimeToDecimal(hours_now + ":" + minutes_now);

            int el_on = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(3, 2))
                                            ) * 2);
            int el_off = (int)(FormulaController
                                        .BinaryToHalfHours(
                                            FormulaController
                                            .HexToBinary(datamsg1c1?.Substring(6, 2))
                                            ) * 2);

            for (int i = time_now + 1; i <= 47; i++)
            {
                if (i == el_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(el_on);
                }
                else if (i == el_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(el_off);
                }
            }
            for (int i = 0; i <= time_now; i++)
            {
                if (i == el_on) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(el_on);
                }
                else if (i == el_off) //On Less
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(el_off);
                }
            }
            return "Error -> GetElectrolyseLastProg()";
        }
        //##################################################################
        public static string GetFiltrationLastProg()
        {
            string mode = GetFiltrationMod();

            if (mode == TextManager.GetText("disabled")) { return TextManager.GetText("programming_mode_disabled"); }


            if (mode == TextManager.GetText("manual")) { return TextManager.GetText("programming_mode_disabled"); }


            if (mode == TextManager.GetText("auto")) { return TextManager.GetText("programming_mode_disabled"); }


            string datamsg1c1 = GetCharacteristic(1);
            //####### LAST PROG
            DateTime datetimenow = DateTime.Now;
            string hours_now = datetimenow.ToString("HH");
            string minutes_now = FormulaController.RoundToHalfHour(datetimenow.ToString("mm"));
            int time_now = FormulaController.TimeToDecimal(hours_now + ":" + minutes_now);

            // Three start and stop pairs fill six bytes of characteristic 1 from offset 9 to 24;
            // GetFiltrationProg reads the same offsets for programs 1 to 3.
            string bit9 = FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2)); //START1
            string bit12 = FormulaController.HexToBinary(datamsg1c1?.Substring(12, 2));//STOP1
            string bit15 = FormulaController.HexToBinary(datamsg1c1?.Substring(15, 2));//START2
            string bit18 = FormulaController.HexToBinary(datamsg1c1?.Substring(18, 2));//STOP2
            string bit21 = FormulaController.HexToBinary(datamsg1c1?.Substring(21, 2));//START3
            string bit24 = FormulaController.HexToBinary(datamsg1c1?.Substring(24, 2));//STOP3
            // Each time becomes a slot index the same way as in the other LastProg methods.
            int prg_start1 = (int)(FormulaController.BinaryToHalfHours(bit9) * 2);
            int prg_stop1 = (int)(FormulaController.BinaryToHalfHours(bit12) * 2);
            int prg_start2 = (int)(FormulaController.BinaryToHalfHours(bit15) * 2);
            int prg_stop2 = (int)(FormulaController.BinaryToHalfHours(bit18) * 2);
            int prg_start3 = (int)(FormulaController.BinaryToHalfHours(bit21) * 2);
            int prg_stop3 = (int)(FormulaController.BinaryToHalfHours(bit24) * 2);



            // Within one slot the checks run start1, start2, start3, stop1, stop2, stop3, so a
            // start beats a stop on the same slot and program 1 beats programs 2 and 3.
            for (int i = time_now + 1; i <= 47; i++)
            {
                if (i == prg_start1) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start1);
                }
                else if (i == prg_start2)
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start2);
                }
                else if (i == prg_start3)
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start3);
                }
                else if (i == prg_stop1) //Off Greater
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop1);
                }
                else if (i == prg_stop2)
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop2);
                }
                else if (i == prg_stop3)
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop3);
                }
            }

            for (int i = 0; i <= time_now; i++)
            {
                if (i == prg_start1) //On Less
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start1);
                }
                else if (i == prg_start2)
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start2);
                }
                else if (i == prg_start3)
                {
                    return TextManager.GetText("departure_scheduled_for") + FormulaController.IntTimeToStringTime(prg_start3);
                }
                else if (i == prg_stop1) //Off Greater
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop1);
                }
                else if (i == prg_stop2)
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop2);
                }
                else if (i == prg_stop3)
                {
                    return TextManager.GetText("scheduled_stop_at") + FormulaController.IntTimeToStringTime(prg_stop3);
                }
            }
            // Also reached when all six times fall outside 0 to 47.
            return "Error -> GetFiltrationLastProg()";
        }
        //##################################################################

        public static string GetAuxiliary1Prog(string onoff)
        {
            // Returns the aux 1 start time for "on" or the stop time for "off", formatted by
            // BinaryToTime; any other onoff value gives an error text that contains it.
            string datamsg1c1 = GetCharacteristic(1);
            if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(33, 2))); }
            if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(36, 2))); }
            return "Error -> GetAuxiliary1Prog(string " + onoff + ")";
        }
        //##################################################################
        public static string GetLightProg(string onoff)
        {
            // Light start and stop times, offsets 27 and 30 of characteristic 1, the same bytes
            // GetLightLastProg searches.
            string datamsg1c1 = GetCharacteristic(1);
            if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(27, 2))); }
            if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(30, 2))); }
            return "Error -> GetLightProg(string " + onoff + ")";
        }
        //##################################################################
        public static string GetFiltrationProg(string onoff, int program)
        {
            // program picks the pair: 1 uses offsets 9 and 12, 2 uses 15 and 18, 3 uses 21 and 24,
            // each as start then stop. A program outside 1 to 3 or an onoff other than on or off
            // falls through to the error text.
            string datamsg1c1 = GetCharacteristic(1);

            if (program == 1)
            {
                if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(9, 2))); }
                if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(12, 2))); }
            }
            if (program == 2)
            {
                if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(15, 2))); }
                if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(18, 2))); }
            }
            if (program == 3)
            {
                if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(21, 2))); }
                if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(24, 2))); }
            }
            return "Error -> GetFiltrationProg(string " + onoff + ")";
        }
        //##################################################################
        public static string GetElectrolyseProg(string onoff)
        {
            // Electrolysis program times come from characteristic 2 at offsets 3 and 6.
            string datamsg1c1 = GetCharacteristic(2);
            if (onoff == "on") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(3, 2))); }
            if (onoff == "off") { return FormulaController.BinaryToTime(FormulaController.HexToBinary(datamsg1c1?.Substring(6, 2))); }
            return "Error -> GetElectrolyseProg(string " + onoff + ")";
        }
        //##################################################################
        public static double GetHeaterTemp()
        {
            // Raw value of the first byte of characteristic 2, returned without scaling.
            string datamsg1c1 = GetCharacteristic(2);
            double heatemp = FormulaController.BinaryToInt(
                                FormulaController.HexToBinary(
                                    datamsg1c1?.Substring(0, 2)
                                    ));
            return heatemp;
        }
        //##################################################################
        public static string GetAuxiliary1Type(bool lower = true)
        {
            //---------------------Characteristic 4 --------------
            string datamsg4c1 = GetCharacteristic(4);
            // Aux 1 type is digits 1 and 2 of the byte at offset 21 of characteristic 4; 00, any
            // other value and null all reach the default Aux1 text.
            string bit21 = FormulaController.HexToBinary(datamsg4c1?.Substring(21, 2));
            string aux1_type_bin = bit21?.Substring(1, 2);
            string aux1_type_text = "";

            switch (aux1_type_bin)
            {
                case "01":
                    aux1_type_text = TextManager.GetText("Treatment");
                    break;
                case "10":
                    aux1_type_text = TextManager.GetText("Heater");
                    break;
                case "11":
                    aux1_type_text = TextManager.GetText("Cleaner");
                    break;
                default:
                    aux1_type_text = TextManager.GetText("Aux1");
                    break;
            }


            // ToLower uses the current culture, so the lowered text follows that culture's casing
            // rules (Turkish I, for example) and applies to the translation, not the key.
            if (lower)
            { return aux1_type_text.ToLower(); }
            else
            { return aux1_type_text; }
        }
        //##################################################################
        public static bool GetORPError(bool InverseBoolean)
        {
            // Older-layout ORP error, digit 6 of the byte at offset 27 of characteristic 2;
            // InverseBoolean returns the negation.
            string datamsg2c1 = GetCharacteristic(2);
            string bit27 = FormulaController.HexToBinary(datamsg2c1?.Substring(27, 2));
            bool Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(6, 1));
            if (InverseBoolean)
            {
                if (Status) { return false; }
                else if (!Status) { return true; }
            }
            return Status;
        }
        //##################################################################
        public static bool Get_ORP_Error_XC(bool InverseBoolean)
        {
            // XC-layout ORP error, digit 0 of offset 24, the same digit Get_ERR_MORP returns.
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));
            bool Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(0, 1));
            if (InverseBoolean)
            {
                if (Status) { return false; }
                else if (!Status) { return true; }
            }
            return Status;
        }
        //##################################################################
        public static string GetORPR() //Characteristic 3
        {
            string datamsg3c1 = GetCharacteristic(3);

            double bit42 = 0;
            double bit39 = 0;
            double bit12 = 0;
            double result = 0;

            // The value comes from characteristic 3.
            bit42 = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(42, 2)));
            bit39 = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(39, 2)));
            bit12 = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(12, 2)));

            // Offset 39 is used unless it is zero while offset 12 is positive: 0 at 39 and 72 at
            // 12 give "72", while 80 at 39 gives "80" whatever offset 12 holds.
            if (bit39 == 0 && bit12 > 0)
                result = bit12;
            else
                result = bit39;


            // The cast truncates before formatting, so the text never has decimals.
            return ((int)result).ToString();



        }
        //##################################################################
        public static string GetORPR_XC()
        {
            // XC reading from characteristic 1, offset 27, in steps of 5: raw 130 gives "650".
            string datamsg3c1 = GetCharacteristic(1);

            double result;

            result = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(27, 2)));
            result *= 5;

            return ((int)result).ToString();
        }
        //##################################################################
        public static bool Get_MF_ELYS_is_REG()
        {
            // True only when digits 1 to 3 of the first byte of characteristic 1 decode, through
            // Get_7_Fct_Modes, to ModesFct.REG.
            if (FormulaController.Get_7_Fct_Modes(FormulaController.HexToBinary(GetCharacteristic(1)?.Substring(0, 2))?.Substring(1, 3)) == ModesFct.REG)
            { return true; }
            else { return false; }
        }
        //##################################################################
        public static bool Get_MF_ELYS_is_REG_XC()
        {
            // XC counterpart using digits 5 to 7 of the byte at offset 9.
            if (FormulaController.Get_7_Fct_Modes(FormulaController.HexToBinary(GetCharacteristic(1)?.Substring(9, 2))?.Substring(5, 3)) == ModesFct.REG)
            { return true; }
            else { return false; }
        }
        //##################################################################
        public static string Get_orp_set_display() //Characteristic 3
        {
            // Setpoint choice on characteristic 3: the byte at offset 24 is used when it is
            // strictly between 35 and 99, that is 36 to 98; otherwise the byte at offset 36. Raw
            // 65 at offset 24 gives "65", and raw 20 falls back to offset 36.
            string datamsg3c1 = GetCharacteristic(3);

            double result = 0;
            double value36d = 0;
            double value24d = 0;




            value36d = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(36, 2)));
            value24d = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(24, 2)));


            if (35 < value24d && value24d < 99)
            { result = value24d; }
            else
            { result = value36d; }


            return ((int)result).ToString();



        }
        //##################################################################
        public static string Get_PH_Set()
        {
            string datamsg3c1 = GetCharacteristic(1);

            double result;

            // The pH setpoint is stored in tenths and keeps one decimal. For example, 72 gives "7.2"
            // and 70 gives "7.0".
            result = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(24, 2)));
            // The "0.0" format below uses the current culture, so a comma replaces the point where
            // that culture uses one.
            result /= 10;

            return result.ToString("0.0");
        }
        //##################################################################
        public static string Get_ORP_Set_Display_XC()
        {
            //Set
            string datamsg3c1 = GetCharacteristic(1);
            // XC ORP setpoint, the raw byte at offset 30 of characteristic 1, without scaling.
            double result = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(30, 2)));

            return ((int)result).ToString();
        }
        //##################################################################
        /// <summary>
        /// FOR SLIDER
        /// </summary>
        /// <returns></returns>
        public static int Get_orp_set() //Characteristic 3
        {
            // Integer form of Get_orp_set_display with the same 36-to-98 rule for offset 24 and
            // the same fallback to offset 36.
            string datamsg3c1 = GetCharacteristic(3);

            double result = 0;
            double value36d = 0;
            double value24d = 0;




            value36d = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(36, 2)));
            value24d = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg3c1?.Substring(24, 2)));


            if (35 < value24d && value24d < 99)
            { result = value24d; }
            else
            { result = value36d; }


            return ((int)result);
        }
        //##################################################################
        public static async void fast_send(string name, int value, int value2 = 987)
        {
            // Update Characteristic
            Console.WriteLine("Debug -> name = " + name);
            // As async void, the caller cannot await the write or see whether it failed; any
            // exception from the write, including a null write characteristic before connection,
            // is caught and only logged.
            Console.WriteLine("Debug -> value = " + value.ToString());
            Console.WriteLine("Debug -> value2 = " + value2.ToString());



            string message;
            // A value2 equal to 987, its default, means a single value: name "X" with 3 gives
            // {"X":3}, and adding value2 10 gives {"X":[3,10]}. A real second value of 987
            // therefore cannot be sent. name is inserted as is, so it must not contain quotes or
            // backslashes.
            if (value2 == 987)
                message = "{\"" + name + "\":" + value.ToString() + "}";
            else
                message = "{\"" + name + "\":[" + value.ToString() + "," + value2.ToString() + "]}";

            Console.WriteLine("Debug -> message = " + message);
            // The device receives the UTF-8 bytes of this JSON text.
            var sendBytes = Encoding.UTF8.GetBytes(message); //{"PONCLE":2} 
            // Printing the array calls Object.ToString, which shows the type name, not the bytes.
            Console.WriteLine("Debug -> bytes = " + sendBytes?.ToString());
            try
            {
                // Writes to characteristic 1 of service 3, not to the service 5 characteristics
                // that the readers decode.
                await BLECharacteristics.Service3CustomService_CustomCharacteristic1.WriteAsync(sendBytes);
                Console.WriteLine("Debug -> WriteAsync = " + sendBytes?.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Debug Exception Errror -> Exception = " + ex);
            }

        }
        //##################################################################
        //################################################## GLOBAL IFS ###########################################
        //##################################################################
        public static bool GetBlocVisibleWaterlevel()
        {
            // Visible exactly when the unit is not on the XC layout; each Is_Meteor_XC call reads
            // characteristics 2, 3 and 4 again.
            if (Is_Meteor_XC())
            { return false; }

            if (Is_Meteor_XC() == false)
            { return true; }

            return true;
        }
        //##################################################################
        public static bool GetBlocVisibleElectrolyse()
        {
            // Visible exactly when the unit is on the XC layout, the mirror of
            // GetBlocVisibleWaterlevel.
            if (Is_Meteor_XC())
            { return true; }

            if (Is_Meteor_XC() == false)
            { return false; }

            return false;
        }
        //##################################################################
        public static bool GetBlocVisibleOrp()
        {
            // Both candidate bytes of characteristic 4 are converted before the layout is known.
            string datamsg4c1 = GetCharacteristic(4);
            string bit24 = FormulaController.HexToBinary(datamsg4c1?.Substring(24, 2));
            string bit27 = FormulaController.HexToBinary(datamsg4c1?.Substring(27, 2));
            // Only Status is returned: byte 24, character 4 of characteristic 4 on the XC layout,
            // byte 27, character 3 on the older one.
            bool Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(4, 1));




            if (Is_Meteor_XC())// NEW W3
            { Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(4, 1)); }
            else// OLD W3
            { Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(3, 1)); }


            return Status;
        }
        //##################################################################
        public static ModespH Get_display_ph_setpoint()
        {
          // pH setpoint display mode: digits 2 and 3 of the second byte (offset 3) of
          // characteristic 4, decoded by Get_4_pH_Modes.
          return FormulaController.Get_4_pH_Modes(FormulaController.HexToBinary(GetCharacteristic(4)?.Substring(3, 2))?.Substring(2, 2));
           
        }

        //##################################################################
        public static string Get_M2B_NIV()
        {
            // Probe stop from digits 6 and 7 of offset 24 of characteristic 4: 01 security, 10
            // filling, 11 overflow; 00 and null both give none.
            string datamsg4c1 = GetCharacteristic(4);
            string bit24 = FormulaController.HexToBinary(datamsg4c1?.Substring(24, 2));
            string bit_butee_sonde_2 = bit24?.Substring(6, 2);
            string result;

            switch (bit_butee_sonde_2)
            {
                case "01":
                    result = TextManager.GetText("security");
                    break;
                case "10":
                    result = TextManager.GetText("filling");
                    break;
                case "11":
                    result = TextManager.GetText("overflow");

                    break;
                default:
                    result = TextManager.GetText("none");

                    break;
            }

            return result;
        }
        //##################################################################
        public static string GetLevel()
        {
            // Combines three readings: the probe stop from characteristic 4 (offset 24, digits 6
            // and 7), two sensor flags from characteristic 2 (offset 30, digits 2 and 0) and the
            // level count from characteristic 2.
            string datamsg4c1 = GetCharacteristic(4);

            string bit24 = FormulaController.HexToBinary(datamsg4c1?.Substring(24, 2));

            string datamsg2c1 = GetCharacteristic(2);

            string bit30 = FormulaController.HexToBinary(datamsg2c1?.Substring(30, 2));
            bool CAPT_BEH = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(2, 1));
            bool CAPT_BET = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(0, 1));

            // Level count at offset 51 (the eighteenth byte), read as one whole number.
            double waterlevel = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg2c1?.Substring(51, 2)));

            string bit_butee_sonde_2 = bit24?.Substring(6, 2);

            WaterLevels I2BUTHAUT;
            switch (bit_butee_sonde_2)
            {
                case "01":
                    I2BUTHAUT = WaterLevels.Security;
                    break;
                case "10":
                    I2BUTHAUT = WaterLevels.Filling;
                    break;
                case "11":
                    I2BUTHAUT = WaterLevels.Overflow;

                    break;
                default:
                    I2BUTHAUT = WaterLevels.None;

                    break;
            }


            string result = "";
            // The probe stop itself picks the branch, in either language.
            if (I2BUTHAUT != WaterLevels.None)
            {
                if (I2BUTHAUT == WaterLevels.Overflow)
                {
                    // Overflow shows the level as a count from 1 out of 5: raw 2 gives "3 / 5".
                    // The parentheses make the + 1 numeric before the text is appended.
                    result = (waterlevel + 1) + " / 5";
                }
                else
                {
                    // For security and filling stops the sensor flags decide: CAPT_BEH takes
                    // priority over CAPT_BET, and with neither set the text is OK. A none stop
                    // leaves the result empty.
                    if (CAPT_BEH)
                    { result = TextManager.GetText("alert_w_nsecu"); }
                    else if (CAPT_BET)
                    { result = TextManager.GetText("alert_w_nhigh"); }
                    else
                    { result = "OK"; }
                }
            }


            return result;
        }
        //##################################################################
        public static ImageSource GetImageWaterLevelIcon()
        {
            // Icon for the same three inputs as GetLevel.
            string datamsg4c1 = GetCharacteristic(4);

            string bit24 = FormulaController.HexToBinary(datamsg4c1?.Substring(24, 2));

            string datamsg2c1 = GetCharacteristic(2);

            string bit30 = FormulaController.HexToBinary(datamsg2c1?.Substring(30, 2));
            bool CAPT_BEH = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(2, 1));
            bool CAPT_BET = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(0, 1));

            double waterlevel = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg2c1?.Substring(51, 2)));

            string result = "";
            string bit_butee_sonde_2 = bit24?.Substring(6, 2);

            WaterLevels I2BUTHAUT;
            switch (bit_butee_sonde_2)
            {
                case "01":
                    I2BUTHAUT = WaterLevels.Security;
                    break;
                case "10":
                    I2BUTHAUT = WaterLevels.Filling;
                    break;
                case "11":
                    I2BUTHAUT = WaterLevels.Overflow;

                    break;
                default:
                    I2BUTHAUT = WaterLevels.None;

                    break;
            }

            // None leaves result empty, so ImageSource.FromFile gets an empty file name.
            switch (I2BUTHAUT)
            {
                case WaterLevels.None:

                    break;
                case WaterLevels.Overflow:
                    // Overflow maps raw levels 0 to 4 to icons 1 to 5 without looking at the
                    // sensor flags: 0, 1 and 4 use the r variants, 2 and 3 the plain ones, and
                    // other levels leave result empty.
                    if (waterlevel == 0) { result = "ic_waterlevel_1r"; }
                    else if (waterlevel == 1) { result = "ic_waterlevel_2r"; }
                    else if (waterlevel == 2) { result = "ic_waterlevel_3"; }
                    else if (waterlevel == 3) { result = "ic_waterlevel_4"; }
                    else if (waterlevel == 4) { result = "ic_waterlevel_5r"; }


                    break;
                default:
                    // Security and filling: the icon number is level + 1, with the r variant when
                    // either sensor flag is set; level 4 uses 5r in both cases. Level 2 with
                    // CAPT_BET set gives ic_waterlevel_3r, and a level outside 0 to 4 leaves
                    // result empty.
                    if (CAPT_BEH == false && CAPT_BET == false && waterlevel == 0)
                    { result = "ic_waterlevel_1"; }
                    else if ((CAPT_BEH || CAPT_BET) && waterlevel == 0)
                    { result = "ic_waterlevel_1r"; }
                    else if (CAPT_BEH == false && CAPT_BET == false && waterlevel == 1)
                    { result = "ic_waterlevel_2"; }
                    else if ((CAPT_BEH || CAPT_BET) && waterlevel == 1)
                    { result = "ic_waterlevel_2r"; }
                    else if (CAPT_BEH == false && CAPT_BET == false && waterlevel == 2)
                    { result = "ic_waterlevel_3"; }
                    else if ((CAPT_BEH || CAPT_BET) && waterlevel == 2)
                    { result = "ic_waterlevel_3r"; }
                    else if (CAPT_BEH == false && CAPT_BET == false && waterlevel == 3)
                    { result = "ic_waterlevel_4"; }
                    else if ((CAPT_BEH || CAPT_BET) && waterlevel == 3)
                    { result = "ic_waterlevel_4r"; }
                    else if (CAPT_BEH == false && CAPT_BET == false && waterlevel == 4)
                    { result = "ic_waterlevel_5r"; }
                    else if ((CAPT_BEH || CAPT_BET) && waterlevel == 4)
                    { result = "ic_waterlevel_5r"; }

                    break;
            }

            return ImageSource.FromFile(result);



        }
        //##################################################################
        public static ImageSource GetImageIsActiveWaterLevel()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit30 = FormulaController.HexToBinary(datamsg2c1?.Substring(30, 2));
            // High water mark flag, digit 1 of offset 30 of characteristic 2; when it is clear the
            // image name is empty.
            bool CAPT_HWM = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(1, 1));
            string result = "";
            if (CAPT_HWM)
            { result = "ic_dot_alert"; }
            else
            { result = ""; }


            return ImageSource.FromFile(result);
        }
        //##################################################################
        public static bool GetImageIsActiveWaterLevelVisibility()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Visibility comes from digit 0 of the byte at offset 18 of characteristic 2.
            return FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(0, 1));


        }
        //##################################################################
        public static bool GetBlocVisibleWaterLevel(string stack)
        {
            // Same layout test as GetBlocVisibleWaterlevel; stack then picks the answer, so on the
            // XC layout StackOn is false and StackOff is true.
            bool result;

            if (Is_Meteor_XC()) { result = false; }

            else if (Is_Meteor_XC() == false) { result = true; }

            else { result = true; }


            // StackOn returns the result, StackOff its negation, and any other stack value true.
            if (stack == "StackOn")
            {
                return result;
            }
            else if (stack == "StackOff")
            {
                if (result)
                { return false; }
                else
                { return true; }
            }
            return true;
        }
        //##################################################################
        public static bool GetBlocVisibleElectrolyse(string stack)
        {
            // Electrolysis stack: StackOn is true on the XC layout, StackOff is true on the older
            // layout, and any other stack value gives true.
            bool result;

            if (Is_Meteor_XC())
            { result = true; }

            else if (Is_Meteor_XC() == false)
            { result = false; }

            else { result = false; }


            if (stack == "StackOn")
            {
                return result;
            }
            else if (stack == "StackOff")
            {
                if (result)
                { return false; }
                else
                { return true; }
            }
            return true;
        }
        //##################################################################
        public static bool GetBlocVisibleORP(string stack)
        {
            // ORP state taken from the layout-specific digit, then the same StackOn and StackOff
            // handling as the other stack methods.
            string msg4c1 = GetCharacteristic(4);
            bool result;
            string bit24 = FormulaController.HexToBinary(msg4c1?.Substring(24, 2));
            string bit27 = FormulaController.HexToBinary(msg4c1?.Substring(27, 2));

            bool state;


            if (Is_Meteor_XC())// NEW W3
                state = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(4, 1));
            else // OLD W3
                state = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(3, 1));



            // Both layout branches set result to state, so result equals state.
            if (Is_Meteor_XC())// NEW W3
                result = state;
            else if (Is_Meteor_XC() == false)// OLD W3
                result = state;
            else // NON DETERM.
                result = false;



            if (stack == "StackOn")
            {
                return result;
            }
            else if (stack == "StackOff")
            {
                if (result)
                { return false; }
                else
                { return true; }
            }
            return true;

        }
        //##################################################################
        public static bool Get_Bloc_Visible_ORP_XC(string stack)
        {
            // Reads digit 4 of the byte at offset 3 of characteristic 1. ELB_ORP_lock is static
            // and this class only ever sets it to true, so once any call has seen the bit set,
            // later calls answer StackOn true and StackOff false without looking at the bit.
            string msg1c3 = GetCharacteristic(1);
            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(FormulaController.HexToBinary(msg1c3?.Substring(3, 2))?.Substring(4, 1));

            // The lock is tested before it is updated, so the call that first sees the bit set
            // answers from the current bit, which gives the same result the lock would.
            if (ELB_ORP_lock)
            {
                if (stack == "StackOn")
                { return true; }
                else if (stack == "StackOff")
                { return false; }
            }

            if (result)
                ELB_ORP_lock = true;

            if (stack == "StackOn")
            {
                return result;
            }
            else if (stack == "StackOff")
            {
                if (result)
                { return false; }
                if (result == false)
                { return true; }
            }
            // Any stack value other than StackOn and StackOff returns false, whether locked or
            // not.
            return false;
        }
        //##################################################################
        public static string Get_Electrolyse_ELB_XLC()
        {
            // Older-layout cell model from digits 4 and 5 of the byte at offset 27 of
            // characteristic 4: 00 NoCell, 01 ZLC, 10 TCELL, 11 XCELL.
            string msg4c1 = GetCharacteristic(4);
            string bit27 = FormulaController.HexToBinary(msg4c1?.Substring(27, 2));

            // Each flag is one bit, and the pair (x1, x2) selects one of the four cell types. On
            // the XC layout the result is forced to XCELL.
            bool x1 = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(4, 1));
            bool x2 = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(5, 1));

            ModesXlc result = ModesXlc.NoCell;
            if (x1 == false && x2 == false)
            { result = ModesXlc.NoCell; }
            if (x1 == false && x2 == true)
            { result = ModesXlc.ZLC; }
            if (x1 == true && x2 == false)
            { result = ModesXlc.TCELL; }
            if (x1 == true && x2 == true)
            { result = ModesXlc.XCELL; }

            if (Is_Meteor_XC())  //W3 NEW
            {
                result = ModesXlc.XCELL;
            }

            // Returns the enum member name, for example "TCELL", not a number.
            return result.ToString();
        }
        //##################################################################
        public static string Get_Electrolyse_ELB_XLC_XC()
        {

            // XC cell model from digits 2 and 3 of the first byte of characteristic 1, returned as
            // the name of the enum value Get_4_XLC_Modes gives.
            return FormulaController.Get_4_XLC_Modes(FormulaController.HexToBinary(GetCharacteristic(1)?.Substring(0, 2))?.Substring(2, 2)).ToString();
        }
        //##################################################################
        public static string Get_Electrolyse_ELB_CELL()
        {
            // Cell size from digits 0 and 1 of offset 27 of characteristic 4: 00 gives 60, 01
            // gives 100, 10 gives 120 and 11 gives 160. The four tests cover every pair of
            // booleans, so the 999 start value is always replaced.
            string msg4c1 = GetCharacteristic(4);
            string bit27 = FormulaController.HexToBinary(msg4c1?.Substring(27, 2));

            bool x1 = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(0, 1));
            bool x2 = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(1, 1));

            int result = 999;
            if (x1 == false && x2 == false)
            { result = 60; }
            if (x1 == false && x2 == true)
            { result = 100; }
            if (x1 == true && x2 == false)
            { result = 120; }
            if (x1 == true && x2 == true)
            { result = 160; }

            return result.ToString();


        }
        //##################################################################
        public static string Get_Electrolyse_ELB_CELL_XC()
        {
            // XC cell size from digits 6 and 7 of the first byte of characteristic 1, through
            // Get_4_Cel_Modes.
            return FormulaController.Get_4_Cel_Modes(FormulaController.HexToBinary(GetCharacteristic(1)?.Substring(0, 2))?.Substring(6, 2)).ToString();

        }
        //##################################################################
        public static bool Is_Meteor_XC(bool InverseBoolean = false)
        {
            // The layout is detected by counting zero bytes: 6 from characteristic 2, 5 from
            // characteristic 3 and 7 from characteristic 4, 18 in all. Each byte adds to exactly
            // one counter, so the result is true when at least 10 of the 18 are "00", and a 9–9
            // split gives false.
            int nb_ondisplay = 0;
            int nb_offdisplay = 0;
            //  (0 = OFF) and (1 ON)

            // COM2 DISPLAY
            string msg2c2 = GetCharacteristic(2);
            // These slices are compared as hex text without conversion. A null characteristic
            // gives null slices, which differ from "00" and count as on, so with no data at all
            // the method answers false.
            string bit09 = msg2c2?.Substring(9, 2);
            string bit12 = msg2c2?.Substring(12, 2);
            string bit39 = msg2c2?.Substring(39, 2);
            string bit42 = msg2c2?.Substring(42, 2);
            string bit48 = msg2c2?.Substring(48, 2);
            string bit51 = msg2c2?.Substring(51, 2);

            if (bit09 != "00") { nb_ondisplay++; }
            if (bit12 != "00") { nb_ondisplay++; }
            if (bit39 != "00") { nb_ondisplay++; }
            if (bit42 != "00") { nb_ondisplay++; }
            if (bit48 != "00") { nb_ondisplay++; }
            if (bit51 != "00") { nb_ondisplay++; }

            if (bit09 == "00") { nb_offdisplay++; }
            if (bit12 == "00") { nb_offdisplay++; }
            if (bit39 == "00") { nb_offdisplay++; }
            if (bit42 == "00") { nb_offdisplay++; }
            if (bit48 == "00") { nb_offdisplay++; }
            if (bit51 == "00") { nb_offdisplay++; }



            // COM3 DISPLAY
            string msg3c3 = GetCharacteristic(3);
            string bit27 = msg3c3?.Substring(27, 2);
            string bit30 = msg3c3?.Substring(30, 2);
            string bit33 = msg3c3?.Substring(33, 2);
            string bit36 = msg3c3?.Substring(36, 2);
            string bit39_c3 = msg3c3?.Substring(39, 2);

            if (bit27 != "00") { nb_ondisplay++; }
            if (bit30 != "00") { nb_ondisplay++; }
            if (bit33 != "00") { nb_ondisplay++; }
            if (bit36 != "00") { nb_ondisplay++; }
            if (bit39_c3 != "00") { nb_ondisplay++; }

            if (bit27 == "00") { nb_offdisplay++; }
            if (bit30 == "00") { nb_offdisplay++; }
            if (bit33 == "00") { nb_offdisplay++; }
            if (bit36 == "00") { nb_offdisplay++; }
            if (bit39_c3 == "00") { nb_offdisplay++; }






            // COM4 DISPLAY
            string msg4c4 = GetCharacteristic(4);

            string bit00 = msg4c4?.Substring(0, 2);
            string bit03 = msg4c4?.Substring(3, 2);
            string bit06 = msg4c4?.Substring(6, 2);
            string bit09_c4 = msg4c4?.Substring(9, 2);
            string bit12_c4 = msg4c4?.Substring(12, 2);
            string bit15 = msg4c4?.Substring(15, 2);
            string bit18 = msg4c4?.Substring(18, 2);

            if (bit00 != "00") { nb_ondisplay++; }
            if (bit03 != "00") { nb_ondisplay++; }
            if (bit06 != "00") { nb_ondisplay++; }
            if (bit09_c4 != "00") { nb_ondisplay++; }
            if (bit12_c4 != "00") { nb_ondisplay++; }
            if (bit15 != "00") { nb_ondisplay++; }
            if (bit18 != "00") { nb_ondisplay++; }


            if (bit00 == "00") { nb_offdisplay++; }
            if (bit03 == "00") { nb_offdisplay++; }
            if (bit06 == "00") { nb_offdisplay++; }
            if (bit09_c4 == "00") { nb_offdisplay++; }
            if (bit12_c4 == "00") { nb_offdisplay++; }
            if (bit15 == "00") { nb_offdisplay++; }
            if (bit18 == "00") { nb_offdisplay++; }







            // InverseBoolean returns the negation.
            if (nb_offdisplay > nb_ondisplay) { if (InverseBoolean) { return false; } else { return true; } }
            else { if (InverseBoolean) { return true; } else { return false; } }



        }
        //##################################################################
        public static ImageSource GetImageIcSandFilter()
        {

            // Always the same image, whatever the device data.
            return ImageSource.FromFile("ic_sand_filter");

        }
        //##################################################################
        public static ImageSource GetImageDot()
        {
            // Status dot from bytes at offsets 15, 27 and 30 of characteristic 2: alert when
            // CAPT_CPO, CAPT_HWM, Xtra or LV1 is set, otherwise green when LoginPassword is set,
            // otherwise black.
            string datamsg2c1 = GetCharacteristic(2);

            string bit30 = FormulaController.HexToBinary(datamsg2c1?.Substring(30, 2)); //COM_5
            string bit27 = FormulaController.HexToBinary(datamsg2c1?.Substring(27, 2)); //COM_4
            string bit15 = FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2)); //COM_2
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2)); //COM_3
            bool LoginPassword = FormulaController.Get_Bool_From_Bin_0isFalse(bit15?.Substring(7, 1));
            bool CAPT_HWM = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(5, 1));
            bool LV1 = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(3, 1));
            bool Xtra = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(4, 1));
            bool CAPT_CPO = FormulaController.Get_Bool_From_Bin_0isFalse(bit27?.Substring(7, 1));

            // The start value is overwritten by every branch below.
            string result = "ic_dot_alert";

            if (CAPT_CPO || CAPT_HWM || Xtra || LV1)//Orange = V4 V5 V6 V7 V8 V12 V13 V14 Information sur capteurs ou dérogations en cours
            { result = "ic_dot_alert"; }
            else if (LoginPassword) //Vert = V2 Mot de passe actif
            { result = "ic_dot_green"; }
            else // Noir = Voyant inactif
            { result = "ic_dot_black"; }

            return ImageSource.FromFile(result);
        }
        //##################################################################
        public static ImageSource GetImageIcStop()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Stop icon from digit 5 of offset 18; when the digit is clear the color_null image is
            // returned rather than no image.
            bool IsShutdown = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(5, 1));


            if (IsShutdown)
            { return ImageSource.FromFile("ic_stop"); }
            else //Colorless
            { return ImageSource.FromFile("color_null"); }



        }
        //##################################################################
        public static ImageSource GetImageIcGears()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Gears icon from digit 4 of offset 18, the same digit the pH state readers use.
            bool IsShutdown = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));


            if (IsShutdown)
            { return ImageSource.FromFile("ic_gears"); }
            else  //Colorless
            { return ImageSource.FromFile("color_null"); }



        }
        //##################################################################
        public static string GetElecActualTime()
        {
            string datamsg2c1 = GetCharacteristic(2);

            // Hours come from offset 9 and minutes from offset 12 of characteristic 2, both
            // through BinaryToHours.
            double minutes = FormulaController.BinaryToHours(FormulaController.HexToBinary(datamsg2c1?.Substring(12, 2)));
            double hours = FormulaController.BinaryToHours(FormulaController.HexToBinary(datamsg2c1?.Substring(9, 2)));

            // "{0:00}" pads to two digits and rounds any fraction, so 7 and 5 give "07:05".
            string timestring = string.Format("{0:00}", hours) + ":" + string.Format("{0:00}", minutes);

            return timestring;
        }
        //##################################################################
        public static bool Get_MF_ELYS_is_OFF_or_REG(bool InverseBoolean)
        {
            bool switch_state = false;
            string datamsg1c1 = GetCharacteristic(1);
            // XC electrolysis mode digits, 5 to 7 of offset 9 of characteristic 1: 0 and 5 give
            // true and 1 to 4 false, while 6 and 7 match no line and leave false.
            int mod_elys = (int)FormulaController
                                .BinaryToInt(FormulaController
                                .HexToBinary(datamsg1c1?.Substring(9, 2))
                                ?.Substring(5, 3));

            if (mod_elys == 0) { switch_state = true; }
            if (mod_elys == 1) { switch_state = false; }
            if (mod_elys == 2) { switch_state = false; }
            if (mod_elys == 3) { switch_state = false; }
            if (mod_elys == 4) { switch_state = false; }
            if (mod_elys == 5) { switch_state = true; }

            if (InverseBoolean)
            {
                if (switch_state) { return false; }
                else { return true; }
            }
            else
            { return switch_state; }
        }
        //##################################################################
        public static string Get_Prod_CLC()
        {

            string datamsg2c1 = GetCharacteristic(2);
            // Single byte at offset 15 of characteristic 2 through BinaryToHours, written with the
            // current culture's default double format.
            double hours = FormulaController.BinaryToHours(FormulaController.HexToBinary(datamsg2c1?.Substring(15, 2)));

            return hours.ToString();
        }
        //##################################################################
        public static bool Get_EC_ELYS(bool InverseBoolean)
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit00 = FormulaController.HexToBinary(datamsg2c1?.Substring(0, 2));
            // Digit 5 of the first byte of characteristic 2, the same digit GetElectrolyseOffOnXC
            // shows as On or Off.
            bool Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit00?.Substring(5, 1));

            if (InverseBoolean)
            {
                if (Status) { return false; }
                else { return true; }
            }
            else
            { return Status; }
        }
        //##################################################################
        public static bool Get_EC_PWAIT(bool InverseBoolean)
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit03 = FormulaController.HexToBinary(datamsg2c1?.Substring(3, 2));
            // Digit 3 of offset 3 of characteristic 2; digit 4 of the same byte is the polarity
            // read by Get_EC_POLAR_label and digit 7 is Get_EC_GEL.
            bool Status = FormulaController.Get_Bool_From_Bin_0isFalse(bit03?.Substring(3, 1));

            if (InverseBoolean)
            {
                if (Status) { return false; }
                else { return true; }
            }
            else
            { return Status; }
        }
        //##################################################################
        public static string Get_EC_POLAR_label()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit03 = FormulaController.HexToBinary(datamsg2c1?.Substring(3, 2));
            // Get_Polar_From_Bin_0isPlus turns digit 4 into a Polar value; Plus shows "P+", Minus
            // shows "P-" and any other value an empty label.
            Polar Status = FormulaController.Get_Polar_From_Bin_0isPlus(bit03?.Substring(4, 1));

            string result = "";
            switch (Status)
            {
                case Polar.Plus:
                    result = "P+";
                    break;
                case Polar.Minus:
                    result = "P-";
                    break;
                default:
                    result = "";
                    break;
            }

            return result;

        }
        //##################################################################
        public static string Get_v_iprod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Raw byte at offset 18 of characteristic 1, written with the default double format.
            double iprodv = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(18, 2)));

            return iprodv.ToString();
        }
        //##################################################################
        public static string Get_el_prog()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // Raw byte at offset 12 of characteristic 1, truncated to a whole number before
            // formatting.
            double el_prog = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(12, 2)));

            return ((int)el_prog).ToString();
        }
        //##################################################################
        public static bool Get_ELB_RPH_XPH(string stack)
        {
            string datamsg1c1 = GetCharacteristic(1);

            string bit03 = FormulaController.HexToBinary(datamsg1c1?.Substring(3, 2));
            // pH block visibility is true when digit 6 or digit 5 of offset 3 of characteristic 1
            // is set.
            bool bit_ph = FormulaController.Get_Bool_From_Bin_0isFalse(bit03?.Substring(6, 1));
            bool bit_xph = FormulaController.Get_Bool_From_Bin_0isFalse(bit03?.Substring(5, 1));
            bool result = (bit_ph | bit_xph);

            // StackOn and any unknown stack value return the OR, and StackOff returns its
            // negation.
            if (stack == "StackOn")
            {
                return result;
            }
            if (stack == "StackOff")
            {
                if (result)
                { return false; }
                else if (result == false)
                { return true; }
            }
            return result;
        }
        //##################################################################
        public static string Get_PH_Off_On()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Same digit 4 of offset 18 as GetPHOffOn.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return "On"; }
            else if (!value) { return "Off"; }
            else { return "ERROR : GetFiltrationOffOn()"; }
        }
        //##################################################################
        public static ImageSource Get_PH_Off_On_Image()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit18 = FormulaController.HexToBinary(datamsg2c1?.Substring(18, 2));
            // Image form of Get_PH_Off_On, same digit.
            bool value = FormulaController.Get_Bool_From_Bin_0isFalse(bit18?.Substring(4, 1));
            if (value) { return ImageSource.FromFile("on_off"); }
            else if (!value) { return ImageSource.FromFile("on_off_off"); }
            else { return "ERROR : GetFiltrationOffOnImage()"; }
        }
        //##################################################################
        public static string Check_PH_State(string mode, bool inverse_boolean = false)
        {
            bool switch_state = false;
            // Matches the localized pH mode text from Get_PH_Mod against the keys off, 24h, ph-
            // and ph+; the mode argument uses the same four words as the keys.
            string current_mode = Get_PH_Mod();

            if (current_mode == TextManager.GetText("off") && mode == "off") { switch_state = true; }
            if (current_mode == TextManager.GetText("24h") && mode == "24h") { switch_state = true; }
            if (current_mode == TextManager.GetText("ph-") && mode == "ph-") { switch_state = true; }
            if (current_mode == TextManager.GetText("ph+") && mode == "ph+") { switch_state = true; }

            if (inverse_boolean) { if (switch_state) { return "Off"; } else { return "On"; } }
            if (!inverse_boolean) { if (switch_state) { return "On"; } else { return "Off"; } }

            return "Error : Check_PH_State(string " + mode + ", bool " + inverse_boolean.ToString() + ")";
        }
        //##################################################################
        public static string Get_PH_Mod()
        {
            string datamsg1c1 = GetCharacteristic(1);
            // pH mode from digits 2 and 3 of the byte at offset 9 of characteristic 1, through
            // Get_4_pH_Modes; ModespH.ON is shown with the 24h text.
            ModespH mod_ph = FormulaController.Get_4_pH_Modes(
                FormulaController.HexToBinary(
                    datamsg1c1?.Substring(9, 2))
                ?.Substring(2, 2));

            if (mod_ph == ModespH.OFF) { return TextManager.GetText("off"); }
            else if (mod_ph == ModespH.ON) { return TextManager.GetText("24h"); }
            else if (mod_ph == ModespH.pH_minus) { return TextManager.GetText("ph-"); }
            else if (mod_ph == ModespH.pH_plus) { return TextManager.GetText("ph+"); }
            else { return "ERROR : Get_PH_Mod()"; }
        }
        //##################################################################
        public static string Get_PH_Current_Value()
        {
            string datamsg1c1 = GetCharacteristic(1);
            double val = FormulaController.BinaryToInt(FormulaController.HexToBinary(datamsg1c1?.Substring(21, 2)));
            // The current pH is the raw byte divided by 20: raw 146 gives 7.3 and raw 141 gives
            // 7.05, written with the default format of the current culture.
            val = val / 20;

            return val.ToString();
        }
        //##################################################################
        public static bool Get_W_IPHI()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Warnings in the byte at offset 6 of characteristic 2: digit 0 TMAX, 1 IPLO, 2 IPHI
            // and 3 TMIN, each read by its own method.
            string bit06 = FormulaController.HexToBinary(datamsg2c1?.Substring(6, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit06?.Substring(2, 1));

            return result;
        }
        //##################################################################
        public static bool Get_W_IPLO()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit06 = FormulaController.HexToBinary(datamsg2c1?.Substring(6, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit06?.Substring(1, 1));

            return result;
        }
        //############################################## W IS W FLAGS ##########################################
        //##################################################################
        public static bool Get_W_TMAX()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit06 = FormulaController.HexToBinary(datamsg2c1?.Substring(6, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit06?.Substring(0, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_ERR_CFG()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Errors in the byte at offset 24 of characteristic 2: digit 0 MORP, 1 FILT, 2 CALX, 3
            // CELL, 4 TEMP, 5 CFG, 6 CALP and 7 CMPH.
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(5, 1));

            return result;
        }
        //##################################################################
        public static bool Get_ERR_TEMP()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            // The same flag Get_Water_Temperature checks before it shows a temperature.
            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(4, 1));

            return result;
        }
        //##################################################################
        public static bool Get_ERR_CELL()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(3, 1));

            return result;
        }
        //##################################################################
        public static bool Get_ERR_FILT()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(1, 1));

            return result;
        }
        //##################################################################
        public static bool Get_W_TMIN()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit06 = FormulaController.HexToBinary(datamsg2c1?.Substring(6, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit06?.Substring(3, 1));

            return result;
        }
        //##################################################################
        public static bool Get_EC_GEL()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit03 = FormulaController.HexToBinary(datamsg2c1?.Substring(3, 2));

            // Digit 7 of offset 3, the byte that also holds the PWAIT and polarity digits.
            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit03?.Substring(7, 1));

            return result;
        }
        //##################################################################
        public static bool Get_NO_LINK()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Unlike the other flag readers, this one passes all eight binary digits of the byte
            // at offset 30 to Get_Bool_From_Bin_0isFalse, so the answer depends on how that helper
            // reads a multi-digit string.
            string bit30 = FormulaController.HexToBinary(datamsg2c1?.Substring(30, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit30?.Substring(0, 8));

            return result;
        }
        //##################################################################
        public static bool Get_W_PHLO()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // The pH flags share the byte at offset 21 of characteristic 2: digit 1 MPH, 3 DPH, 4
            // PHVM, 5 PHBV, 6 PHHI and 7 PHLO.
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(7, 1));

            return result;
        }
        //##################################################################
        public static bool Get_W_PHHI()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(6, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_W_PHBV()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(5, 1));

            return result;
        }
        //##################################################################
        public static bool Get_W_PHVM()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(4, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_ERR_MPH()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(1, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_ERR_CMPH()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(7, 1));

            return result;
        }
        //##################################################################
        public static bool Get_ERR_CALP()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(6, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_ERR_DPH()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit21 = FormulaController.HexToBinary(datamsg2c1?.Substring(21, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit21?.Substring(3, 1));

            return result;
        }
        //##################################################################

        //##################################################################
        public static bool Get_ERR_CALX()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(2, 1));

            return result;
        }
        //##################################################################
        public static bool Get_ERR_MORP()
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit24 = FormulaController.HexToBinary(datamsg2c1?.Substring(24, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit24?.Substring(0, 1));

            return result;
        }
        //##################################################################
        public static bool Get_EC_COUV()
        {
            string datamsg2c1 = GetCharacteristic(2);
            // Digit 7 of the first byte of characteristic 2; digit 6 of the same byte is read by
            // Get_EC_FLOW and digit 5 by Get_EC_ELYS.
            string bit00 = FormulaController.HexToBinary(datamsg2c1?.Substring(0, 2));

            bool result = FormulaController.Get_Bool_From_Bin_0isFalse(bit00?.Substring(7, 1));

            return result;
        }
        //##################################################################
        public static bool Get_EC_FLOW(bool inverse_boolean)
        {
            string datamsg2c1 = GetCharacteristic(2);
            string bit00 = FormulaController.HexToBinary(datamsg2c1?.Substring(0, 2));

            bool switch_state = FormulaController.Get_Bool_From_Bin_0isFalse(bit00?.Substring(6, 1));

            // inverse_boolean returns the negation of the flow digit.
            if (inverse_boolean) { if (switch_state) { return false; } else { return true; } }
            else { return switch_state; }

        }
        //##################################################################
        public static bool ShowPH()
        {
            // Readiness is checked first, so no characteristic is decoded while characteristic 1
            // of service 5 is missing; after that the StackOn answer of Get_ELB_RPH_XPH decides.
            if (IsBleReady())
            {
                if (Get_ELB_RPH_XPH("StackOn")) { return true; }
                else { return false; }
            }
            else
            {
                return false;
            }
        }
        //##################################################################
        public static bool ShowORP()
        {
            // Guards the ORP test with IsBleReady. A true answer here also sets ELB_ORP_lock
            // through Get_Bloc_Visible_ORP_XC, and since this class never clears it, the method
            // keeps returning true from then on whenever IsBleReady holds.
            if (IsBleReady())
            {
                if (Get_Bloc_Visible_ORP_XC("StackOn"))
                { return true; }
                else
                { return false; }
            }
            else
            {
                return false;
            }
        }
    }
}
