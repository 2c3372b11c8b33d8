/*
 * Fetches a named weather value for a location and keeps each result for 15 minutes. WeatherBase
 * owns the cache, keyed by location and parameter joined with "|", and calls the subclass's
 * GetOnlineWeatherData only on a miss. FreeWeatherReport downloads an XML report and reads the
 * first element that has the requested name. A failure returns false with an empty value and
 * leaves a message in ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Net;

namespace VelviRex
{
    /// <summary>
    /// Pairs a fetched value with the local time it was fetched, which sets its 15-minute lifetime.
    /// </summary>
    public class WeatherData
    {
        public string Data { get; private set; }
        public DateTime ReadTime { get; private set; }

        public WeatherData(DateTime currentTime, string weatherData)
        {
            ReadTime = currentTime;
            Data = weatherData;
        }
    }

    public abstract class WeatherBase
    {
        /// <summary>
        /// Holds the text of the most recent failure; a later success does not clear it.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// Every read makes a new web request to a fixed address and blocks until it finishes; any
        /// exception gives false.
        /// </summary>
        public bool HasInternetConnectivity
        {
            get
            {
                try
                {
                    using (var client = new WebClient())
                    using (client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }

        public bool GetWeatherData(string latitudeLongitude, string parameterToRead, out string parameterValue)
        {
            //Maximum of one HTTP request per 15 mins to retrieve the data implemented locally
            ReadCachedPressure(latitudeLongitude + "|" + parameterToRead, out parameterValue);
            // An empty string counts as a miss, so a value that was fetched as empty is fetched
            // again on every call.
            if (parameterValue == "")
            {
                bool returnvalue;
                returnvalue = GetOnlineWeatherData(latitudeLongitude, parameterToRead, out parameterValue);
                if (returnvalue == true)
                {
                    //Update time
                    WeatherData weatherData = new WeatherData(DateTime.Now, parameterValue);
                    // Replaces any expired entry for the same key; entries are overwritten but
                    // never removed.
                    _cachedPressureBuffer[latitudeLongitude + "|" + parameterToRead] = weatherData;
                }
                return returnvalue;
            }
            else
            {
                return true;
            }
        }


        protected abstract bool GetOnlineWeatherData(string latitudeLongitude, string parameterToRead, out string parameterValue);

        /// <summary>
        /// Receives the combined key despite the parameter name. Returns "" when the key is absent
        /// or its entry is 15 minutes old or more; for example, an entry 14.9 minutes old is served
        /// and one 15.0 minutes old is not.
        /// </summary>
        private void ReadCachedPressure(string latitudeLongitude, out string parameterValue)
        {
            parameterValue = "";
            if (_cachedPressureBuffer.ContainsKey(latitudeLongitude))
            {
                //Read time
                DateTime timeAtRead = _cachedPressureBuffer[latitudeLongitude].ReadTime;
                //Assign if within 15 minutes
                double totalMinutes = (DateTime.Now - timeAtRead).TotalMinutes;
                if (totalMinutes < (15))
                {
                    parameterValue = _cachedPressureBuffer[latitudeLongitude].Data;
                }
            }
        }


        protected Dictionary<string, WeatherData> _cachedPressureBuffer = new Dictionary<string, WeatherData>();

        protected string _errorMessage;
    }

    public class FreeWeatherReport : WeatherBase
    {
        protected override bool GetOnlineWeatherData(string latitudeLongitude, string parameterToRead, out string parameterValue)
        {
            try
            {
                string uriFormat = null;
                WebClient client = new WebClient();
                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                // {0} is replaced by latitudeLongitude as given and {1} by the key, so a
                // configured URI must use these same two placeholders.
                uriFormat = string.Format(ExtractUri(), latitudeLongitude, ExtractKey());

                string xmlData = client.DownloadString(uriFormat);
                using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(xmlData)))
                {
                    // If no element has that name, ReadToFollowing leaves the reader at the end
                    // and the next read throws, so the call lands in the catch below.
                    reader.ReadToFollowing(parameterToRead);
                   parameterValue = reader.ReadElementContentAsString();
                }
            }
            catch (Exception)
            {
                // Any failure is blamed on the key when the connectivity check succeeds, so a bad
                // response or a missing element also produces the key message.
                if (HasInternetConnectivity)
                {
                    _errorMessage = string.Format("Invalid weatheronline key. Please configure new 'weatheronlinekey' in Development Desktop.exe.config file.", parameterToRead);
                }
                else
                {
                    _errorMessage = "Internet connection not found. Please ensure the connectivity and retry again.";
                }
                parameterValue = "";
                return false; 
            }
            return true;
        }

        /// <summary>
        /// Uses the weatheronlinekey app setting unless it is missing, empty or "default" in any
        /// letter case; in those cases it logs and uses the built-in key.
        /// </summary>
        private string ExtractKey()
        {
            string strKeyFromUISetting = System.Configuration.ConfigurationManager.AppSettings["weatheronlinekey"];
            string strDefaultKey = "YOUR_WEATHER_API_KEY";

            if (strKeyFromUISetting != "" && strKeyFromUISetting != string.Empty && 
                string.Compare(strKeyFromUISetting,"default",true) != 0 && strKeyFromUISetting != null)
            {
                strDefaultKey = strKeyFromUISetting;
            }
            else
            {
                BSTTraceLog.WriteLine("World weather online API: Default key is used");
            }

            return strDefaultKey;
        }

        /// <summary>
        /// Applies the same rule as ExtractKey to the weatheronlinelink setting, with a built-in
        /// format string as the fallback.
        /// </summary>
        private string ExtractUri()
        {
            string strUriFromUiSetting = System.Configuration.ConfigurationManager.AppSettings["weatheronlinelink"];
            string strDefaultUri = "http://api.worldweatheronline.com/free/v1/weather.ashx?q={0}&format=xml&key={1}";

            if ((strUriFromUiSetting != "") && (strUriFromUiSetting != string.Empty) && 
                (string.Compare(strUriFromUiSetting, "default", true) != 0) && (strUriFromUiSetting != null))
            {
                strDefaultUri = strUriFromUiSetting;
            }
            else
            {
                BSTTraceLog.WriteLine("World weather online API: Default uri is used");
            }
            return strDefaultUri;
        }
    }
}
