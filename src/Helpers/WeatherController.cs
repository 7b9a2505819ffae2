/*
 * Fetches the current weather for a latitude and longitude from OpenWeatherMap and turns the reply
 * into display strings. GetWeather builds the query URL, awaits GetDataFromService to download and
 * parse the JSON, then reads the weather, main, wind and sys sections into static fields. Those
 * fields are one shared set of state, overwritten by each fetch.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace DRATALIO.Helpers
{
    class WeatherController
    {
        /// <summary>
        /// Refreshed is set to true on success and is never reset in this class.
        /// </summary>
        public static string Weather_Title = "";
        public static string Weather_Humidity = "";
        public static string Weather_Visibility = "";
        public static string Weather_Icon = "";
        public static string Weather_WindMpH = "";
        public static string Weather_WindKmH = "";
        public static string Weather_Wind = "";
        public static string Weather_TemperatureCelsius = "";
        public static string Weather_TemperatureFahrenheit = "";
        public static string Weather_Temperature = "";
        public static string Weather_Sunrise = "";
        public static string Weather_Sunset = "";
        public static bool Weather_IsWeatherOk = false;
        public static bool Refreshed = false;

        #region Public methods
        /// <summary>
        /// async void, so callers cannot await it or see its exceptions. Watch Refreshed and
        /// Weather_IsWeatherOk to know when a fetch has succeeded. Any failure sets
        /// Weather_IsWeatherOk to false; fields written before it keep their new values.
        /// </summary>
        public static async void GetWeather(string lat, string lon)
        {
            try
            {
                // Info at http://openweathermap.org/current
                string AppId = "YOUR_OPENWEATHERMAP_APP_ID";
                // The two-letter code of the current UI culture, for example "fr", is sent as the
                // lang parameter.
                string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

                JContainer data = await GetDataFromService("http://api.openweathermap.org/data/2.5/weather?lat=" + lat + "&lon=" + lon + "&lang=" + language + "&appid=" + AppId).ConfigureAwait(false);
                if (data != null)
                {
                    // The weather key decides the case: if it is present, the reply is a full
                    // report; if it is absent, the reply's message text becomes the title.
                    if (data["weather"] != null)
                    {
                        Weather_Title = (string)data["name"];
                        Weather_Humidity = (string)data["main"]["humidity"] + " %";
                        // Only the first weather entry is read, and its main condition word goes
                        // through TextManager.GetText while the description is used as returned.
                        Weather_Visibility = TextManager.GetText((string)data["weather"][0]["main"]) + " (" + (string)data["weather"][0]["description"] + ")";
                        // The icon code from the reply is prefixed with "ic_", so code X becomes
                        // the name ic_X.
                        Weather_Icon = "ic_" + (string)data["weather"][0]["icon"];


                        // Wind                  
                        double speed = (double)data["wind"]["speed"];
                        // The default units give metres per second: times 3.6 gives km/h, and km/h
                        // divided by 1.609344 gives mph, e.g. 10 becomes 36 and 22.4.
                        double speedmph = Math.Round(speed * 3.6 / 1.609344, 1);
                        double speedkph = Math.Round((speed * 3.6), 1);
                        // ToString uses the current culture, so 22.4 may appear as "22,4".
                        Weather_WindMpH = speedmph.ToString() ?? "";
                        Weather_WindKmH = speedkph.ToString() ?? "";
                        Weather_Wind = speedkph.ToString() + " KmH / " + speedmph.ToString() + " MpH";


                        // Temperature
                        double tempKelvin = (double)data["main"]["temp"];
                        // With the default units the temperature is in kelvin, so F = K × 1.8 −
                        // 459.67 and C = K − 273.15; for example, 293.15 K gives 68°F and 20°C.
                        double tempFahrenheit = Math.Round(((tempKelvin * 1.8) - 459.67), 1);
                        double tempCelsius = Math.Round((tempKelvin - 273.15), 1);
                        Weather_TemperatureCelsius = tempCelsius.ToString() + "°C";
                        Weather_TemperatureFahrenheit = tempFahrenheit.ToString() + "°F";
                        Weather_Temperature = tempCelsius.ToString() + "°C / " + tempFahrenheit.ToString() + "°F";


                        // Sunrise & Sunset
                        // Sunrise and sunset arrive as Unix seconds counted from the 1970 epoch.
                        DateTime sunrise = DateTime.UnixEpoch.AddSeconds((double)data["sys"]["sunrise"]);
                        DateTime sunset = DateTime.UnixEpoch.AddSeconds((double)data["sys"]["sunset"]);
                        // This is the local zone's offset at the current moment, printed in hours,
                        // so a +02:00 zone shows "UTC 2" and a −05:00 zone shows "UTC -5".
                        var localOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
                        // SpecifyKind marks the value as UTC, so ToLocalTime converts from UTC
                        // into the machine's zone.
                        var sunriseLocal = DateTime.SpecifyKind(sunrise, DateTimeKind.Utc).ToLocalTime();
                        var sunsetLocal = DateTime.SpecifyKind(sunset, DateTimeKind.Utc).ToLocalTime();
                        // TimeOfDay prints as hh:mm:ss, for example "06:42:10".
                        Weather_Sunrise = TextManager.GetText("weather_sunrise") + ": " + sunriseLocal.TimeOfDay.ToString() + " (UTC " + localOffset.TotalHours.ToString() + ")";
                        Weather_Sunset = TextManager.GetText("weather_sunset") + ": " + sunsetLocal.TimeOfDay.ToString() + " (UTC " + localOffset.TotalHours.ToString() + ")";

                        Weather_IsWeatherOk = true;
                        Refreshed = true;
                        // Returning here skips the lines below, which would set
                        // Weather_IsWeatherOk back to false.
                        return;
                    }
                    else
                    {
                        Weather_Title = (string)data["message"];
                    }
                }
                // Both a null reply and an error object reach this point, but only a null reply
                // overwrites the title here.
                if (data == null)
                    Weather_Title = "Weather response error";
                Weather_IsWeatherOk = false;
            }
            catch (Exception)
            {
                // Casting a missing key, such as wind speed, to double throws and lands here.
                Weather_IsWeatherOk = false;
            }
        }
        #endregion


        #region Internet Data Service
        /// <summary>
        /// Returns null when the request or parsing throws, or when the JSON is not an object or
        /// array; a body with a non-success status is still parsed and returned.
        /// </summary>
        public static async Task<JContainer> GetDataFromService(string queryString)
        {
            // Stays null unless parsing succeeds, and that null is the signal GetWeather checks.
            JContainer data = null;

            try
            {
                HttpClient client = new HttpClient();
                HttpResponseMessage response = await client.GetAsync(queryString);

                if (response != null)
                {
                    // After the awaited header fetch, the body is read by blocking on Result.
                    string jsonString = response.Content.ReadAsStringAsync().Result;
                    data = (JContainer)JsonConvert.DeserializeObject(jsonString);
                }
            }
            catch (Exception)
            {
            }

            return data;
        }
        #endregion

    }
}
