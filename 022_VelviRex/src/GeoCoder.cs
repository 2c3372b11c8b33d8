/*
 * Turns place names into "lat,lon" strings through an online geocoding service and keeps an
 * in-memory cache per instance. Failures are reported through the error message of a WeatherBase
 * source. GeoCoder holds the WebClient, the cache and that source, and subclasses supply the
 * service calls. GetLatAndLon checks the cache first and goes online only on a miss, storing each
 * successful result so the same text is not looked up twice. GoogleGeocoderV3 implements the calls
 * with blocking downloads of Google's XML geocoding and static map endpoints and forwards weather
 * queries unchanged.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VelviRex
{
    /**
    * @brief Abstract class representing the generalized data structure for Location entries 

    * Implements the common functionalities that all Locations must provide.
    * Contains WebClient that is used to retrieve data from the geocoding service.
    * Caches the geocodes that were already resolved.
    *  
    */
    public abstract class GeoCoder
    {
        /// <summary>
        /// One client per instance, reused by every download in the subclass.
        /// </summary>
        protected WebClient _client;
        public abstract List<String> AddressList{get;}
        public abstract bool LoadMap(PictureBox pictureBox,string latlon);
        public abstract bool GetRelatedLocations(string location);
        public abstract bool GetWeatherData(string latitudeLongitude,string parameterToRead,out string parameterValue);
        protected abstract string GetGeoCodeOnline(string location,out string geoCodeStatus);

        public GeoCoder(WeatherBase weatherSource)
        {
            this.WeatherReport = weatherSource;
            _client = new WebClient();
            // Proxy requests authenticate as the current Windows user.
            _client.Proxy.Credentials = CredentialCache.DefaultCredentials;
        }
        protected WeatherBase WeatherReport  { get; set; }
        /// <summary>
        /// This is the WeatherBase's own message, so geocoding and weather calls overwrite each
        /// other's text; read it right after the call that failed.
        /// </summary>
        public string ErrorMessage
        {
            get { return WeatherReport.ErrorMessage; }

        }

        /// <summary>
        /// A cache hit sets the status to "ok" without any network call. A null online result is
        /// not cached, so a failed place is queried again next time. Keys are exact strings, so
        /// "Paris" and "paris" are separate entries.
        /// </summary>
        public string GetLatAndLon(string location,out string geoCodeStatus)
        {
            string latAndlon = "";
            ReadCachedGeoCode(location, out latAndlon);

            if (latAndlon == "")
            {
                latAndlon = GetGeoCodeOnline(location, out geoCodeStatus);

                //Update the cache only if we are not getting an error, so the location is not queried again
                if (latAndlon != null)
                {
                    _cachedGeoCode.Add(location, latAndlon);
                }
            }
            else
            {
                geoCodeStatus = "ok";
            }
            return latAndlon;
        }

        private Dictionary<string, string> _cachedGeoCode = new Dictionary<string, string>();

        /// <summary>
        /// An empty geocode signals a miss to GetLatAndLon.
        /// </summary>
        private void ReadCachedGeoCode(string location, out string geocode)
        {
            geocode = "";
            if (_cachedGeoCode.ContainsKey(location))
            {
                geocode = _cachedGeoCode[location];
            }


        }
    }
    /**
    * @brief Class representing the interface to the Google Maps API.
    * Implements the virtual functions from the base class Geocoder
    * to retrieve data from Google Maps using XDocument and synchronous calls  
    *  
    */
    public class GoogleGeocoderV3 : GeoCoder
    {
        private string Uri = "http://maps.googleapis.com/maps/api/geocode/xml?address={0}&sensor=false";
        private List<String> addressList = new List<string>();
        public override List<String> AddressList { get { return addressList; } }


        public GoogleGeocoderV3(WeatherBase weatherSource)
             :
            base(weatherSource) 
        {
        }

        public override bool LoadMap(PictureBox pictureBox, string latlon)
        {
            // latlon fills both the map centre and the marker; %7C is the encoded "|" between the
            // marker colour and its position. The result is a 368x220 pixel map at zoom 5.
            string mapUri = string.Format("http://maps.googleapis.com/maps/api/staticmap?center={0}&zoom=5&size=368x220&markers=color:blue%7C{0}&sensor=false", latlon);

            try
            {
                // PictureBox.Load downloads the image synchronously on the calling thread.
                pictureBox.Load(mapUri);
            }
            catch (Exception ex)
            {
                // The HTTP status is detected only from the exception text containing "403".
                if (ex.Message.Contains("403"))
                {
                    pictureBox.Image = Properties.Resources.quota;
                    WeatherReport.ErrorMessage = "The map could not be loaded as you have exceeded the query limit. Please try after some time.";
                }
                else
                {
                    WeatherReport.ErrorMessage = "Could not load the map :" + ex.Message;
                }
                return false;
            }
            return true;
        }

        public override bool GetRelatedLocations(string location)
        {
            string fetchUri;
            XDocument doc;
            bool locatationAvailable = false;
            try
            {
                location.Trim();
                // Cleared first so a failure leaves the list empty rather than holding the
                // previous search's results.
                addressList.Clear();
                fetchUri = string.Format(Uri, location);

                IEnumerable<XElement> elem;
                using (StringReader reader = new StringReader(_client.DownloadString(fetchUri)))
                    doc = XDocument.Load(reader);

                elem = doc.Descendants("status");

                if (elem.Count() > 0)
                {
                    // The status is copied into ErrorMessage even on success, e.g. "OK".
                    WeatherReport.ErrorMessage = elem.ElementAt(0).Value;
                    // The test ignores case and accepts any status text that contains "ok".
                    if (elem.ElementAt(0).Value.ToLower().Contains("ok"))
                    {
                        foreach (XElement element in doc.Descendants("result"))
                        {
                            // Adds one entry per result from its first formatted_address. A result
                            // without one throws into the catch, which keeps the addresses added
                            // so far and returns false.
                            addressList.Add(element.Descendants("formatted_address").ElementAt(0).Value);

                        }
                        locatationAvailable = true;
                    }
                }
            }
            catch (Exception )
            {
                // The message depends on whether WeatherBase reports internet connectivity.
                if (WeatherReport.HasInternetConnectivity)
                {
                    WeatherReport.ErrorMessage = "Could not locate the required location. Please try again";
                }
                else
                {
                    WeatherReport.ErrorMessage = "You do not have a valid Internet connection. Please ensure connectivity and retry.";
                }

            }

            return locatationAvailable;

        }

        public override bool GetWeatherData(string latitudeLongitude, string parameterToRead,out string parameterValue)
        {
            // No geocoding is done here; the call goes straight to the weather source.
            return WeatherReport.GetWeatherData(latitudeLongitude, parameterToRead, out parameterValue);
        }

        protected override string GetGeoCodeOnline(string location, out string geoCodeStatus)
        {

            string fetchUri, result;
            string latlon = null;
            // Preset so a failed download reports "error".
            geoCodeStatus = "error";

            fetchUri = String.Format(Uri, location);
            try
            {
                result = _client.DownloadString(fetchUri);
            }
            catch (Exception)
            {
                if (WeatherReport.HasInternetConnectivity)
                {
                    WeatherReport.ErrorMessage = "Could not locate the required location. Please try again";
                }
                else
                {
                    WeatherReport.ErrorMessage = "You do not have a valid Internet connection. Please ensure connectivity and retry.";
                }
                return null;
            }

            XDocument doc;
            try
            {
                using (StringReader reader = new StringReader(result))
                    doc = XDocument.Load(reader);

                IEnumerable<XElement> status = doc.Descendants("status");
                if (status.Count() > 0)
                {
                    // Lowercased, so "OK" becomes "ok" and a non-ok status such as "ZERO_RESULTS"
                    // reaches callers as "zero_results".
                    geoCodeStatus = status.ElementAt(0).Value.ToLower();
                    if (geoCodeStatus.Contains("ok"))
                    {
                        // Joins the first lat and first lng elements in the document, e.g. 48.1
                        // and 11.5 give "48.1,11.5".
                        latlon = doc.Descendants("lat").ElementAt(0).Value + ",";
                        IEnumerable<XElement> longitude = doc.Descendants("lng");
                        latlon += longitude.ElementAt(0).Value;
                    }
                    else
                    {
                        // For a non-ok status latlon stays null, so nothing is cached and the
                        // status text becomes the error message.
                        WeatherReport.ErrorMessage = geoCodeStatus;
                    }
                }
            }
            catch (Exception e)
            {
                // Any parse failure returns null; geoCodeStatus keeps whatever value it had
                // reached, which may already be the service's status.
                WeatherReport.ErrorMessage = "Error while reading Google Geocode API. " + e.Message;
                return null;
            }
            return latlon;
        }
    }

}
