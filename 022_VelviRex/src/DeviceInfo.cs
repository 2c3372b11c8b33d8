/*
 * Queries WMI for every Win32_PnPEntity and copies each one's DeviceID, PNPDeviceID and
 * Description into an Info. The query has no filter, so the list holds all plug and play entities
 * whatever the method name says. Where WMI throws NotImplementedException, the list is returned
 * empty.
 */
using System.Collections.Generic;
using System.Management;

namespace VelviRex
{
    /// <summary>
    /// Holds its three values unchanged; they are set only through the constructor.
    /// </summary>
    public class Info
    {
        public Info(string id1, string id2, string description)
        {
            DeviceID = id1;
            PnpDeviceID = id2;
            Description = description;
        }

        public string DeviceID { get; private set; }
        public string PnpDeviceID { get; private set; }
        public string Description { get; private set; }
    }

    public class DeviceInfo
    {
        /// <summary>
        /// Lists the plug and play devices known to the system.
        /// </summary>
        /// <returns>Device id, PnP device id and description of every device</returns>
        public List<Info> GetUSBDeviceInformation()
        {
            List<Info> devices = new List<Info>();

            ManagementObjectCollection collection;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_PnPEntity"))
                {
                    collection = searcher.Get();
                }
            }
            catch (System.NotImplementedException)
            {
                // No WMI (Mono): no device list.
                return devices;
            }

            // A property whose value is null gives a null string in the Info.
            foreach (ManagementBaseObject device in collection)
            {
                devices.Add(new Info(
                    (string)device.GetPropertyValue("DeviceID"),
                    (string)device.GetPropertyValue("PNPDeviceID"),
                    (string)device.GetPropertyValue("Description")));
            }

            // Released only after every entity has been copied into the list, which does not
            // depend on it.
            collection.Dispose();
            return devices;
        }
    }
}
