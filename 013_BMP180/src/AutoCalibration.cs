using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BMP180
{
    class AutoCalibration
    {
        public enum GeoStatusCode
        {
            G_GEO_SUCCESS = 200,        // No errors occurred; the address was successfully parsed and its geocode was returned.
            G_GEO_SERVER_ERROR = 500,   // A geocoding, directions or maps request could not be successfully processed, yet the exact reason for the failure is unknown.
            G_GEO_MISSING_QUERY = 601,  // An empty address was specified in the HTTP q parameter.
            G_GEO_UNKNOWN_ADDRESS = 602,// No corresponding geographic location could be found for the specified address. 
            G_GEO_UNAVAILABLE_ADDRESS = 603,   // The geocode for the given address or the route for the given directions query cannot be returned due to legal or contractual reasons.
            G_GEO_BAD_KEY = 610,        // The API key is either invalid or does not match the domain for which it was given.
            G_GEO_TOO_MANY_QUERIES = 620 //The given key has gone over the requests limit in the 24 hour period or has submitted too many requests in too short a period of time. If you're sending multiple requests in parallel or in a tight loop, use a timer or pause in your code to make sure you don't send the requests too quickly.
        }
        public List<string> addressList = new List<string>();
        public string m_strRefPressure;
        public string m_strErrorMessage;

        #region GetWebRequest sample
        public bool GetReferencePressure(string strLongitudeLatitude)
        {
            try
            {
                WebClient myWebClient = new WebClient();
                // Lets the download pass through a default proxy that needs the current Windows
                // login.
                myWebClient.Proxy.Credentials = CredentialCache.DefaultCredentials;
                using (XmlReader r = XmlReader.Create(new StringReader(myWebClient.DownloadString(string.Format("http://free.worldweatheronline.com/feed/weather.ashx?key=YOUR_API_KEY&q={0}&fx=no&cc=yes&date=today&extra=localObsTime&format=xml&includeLocation=yes", strLongitudeLatitude)))))
                {
                    // Only the first pressure element in the response is read. If none is found,
                    // the reader is not on an element, the read below throws, and the method
                    // returns false.
                    r.ReadToFollowing("pressure");
                    m_strRefPressure = r.ReadElementContentAsString();
                }
                myWebClient.Dispose();
            }
            catch (Exception)
            {
                // After any failure, a ping decides which message to show, so that a lost
                // connection can be told apart from a service error.
                if (IsConnectedToInternet())
                {
                    m_strErrorMessage = "Could not retrieve the reference pressure";
                }
                else
                {
                    m_strErrorMessage = "Internet connection not found. Please ensure the connectivity and retry";
                }
                return false;
            }
            return true;
        }

        public bool GetRelatedLocations(string placeName, ref XDocument downloadAddStr)
        {
            try
            {
                placeName = placeName.Trim();
                // Results from the previous lookup are cleared first, so a failed lookup never
                // leaves stale names behind.
                addressList.Clear();
                WebClient myWebClient = new WebClient();
                myWebClient.Proxy.Credentials = CredentialCache.DefaultCredentials;
                using (StringReader sr = new StringReader(myWebClient.DownloadString(@"http://maps.google.com/maps/geo?output=xml&oe=utf-8&q=" + placeName)))
                {
                    downloadAddStr = XDocument.Load(sr);
                }
                string ns = "{http://earth.google.com/kml/2.0}";
                var res = downloadAddStr.Descendants(ns + "code");
                // If the response has no code element, the method still returns true, with an
                // empty address list.
                if(res.Any())
                {
                    // Only status 200 fills the list. Any other code returns false with a general
                    // message.
                    if( (System.Convert.ToInt32(res.ElementAt(0).Value)) == (Int32)AutoCalibration.GeoStatusCode.G_GEO_SUCCESS )
                    {
                        // Every address element in the document is added in document order, with
                        // no duplicates removed.
                        foreach (var address in downloadAddStr.Descendants(ns + "address"))
                        {
                            addressList.Add(address.Value);
                        }
                    }
                    else
                    {
                        m_strErrorMessage = "Could not locate the place. Please try again";
                        // This early return skips the Dispose call on the client.
                        return false;
                    }
                }
                myWebClient.Dispose();
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ex.Message);
                if (IsConnectedToInternet())
                {
                    m_strErrorMessage = "Could not locate the place. Please try again";
                }
                else
                {
                    m_strErrorMessage = "Internet connection not found. Please ensure the connectivity and retry";
                }
                return false;
            }
            return true;
        }
#endregion
        /// <summary>
        /// Returns true only when a ping gets a success reply within 3000 ms. Any exception counts
        /// as not connected, so a blocked ping also gives false.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            string sHost = "www.google.com"; 
            bool result = false;
            Ping p = new Ping();
            try
            {
                PingReply reply = p.Send(sHost, 3000);
                if (reply.Status == IPStatus.Success)      
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ex.Message);
            }
            return result;  
        }

        }
}
