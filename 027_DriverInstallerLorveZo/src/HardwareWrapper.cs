using System;
using System.Collections.Generic;
using System.Text;
using System.Net.NetworkInformation;

namespace DriverInstaller_LorveZo
{
    /// <summary>
    /// This class is used to perfom hardware related actions... enable device, disable device, scanning for devices, etc.
    /// </summary>
    public class HardwareWrapper
    {
        #region Constants
        //return code
        private const int CRSUCCESS = 0;
        private const int CMLOCATEDEVNODENORMAL = 0x00000000; 
        //device 
        private const int DIGCFALLCLASSES = 0x00000004;
        private const int DIGCFPRESENT = 0x00000002;
        //device information
        private const int INVALIDHANDLEVALUE = -1;
        private const int SPDRPDEVICEDESC = 0x00000000; // Device Description
        // general 
        private const int MAXDEVLEN = 1000;
        //"Property have changed"
        private const int DIFPROPERTYCHANGE = 18;
        //only the current hardware configuration is affected
        private const int DICSFLAGGLOBAL = 0x00000001;
        private const int DICSFLAGCONFIGSPECIFIC = 0x00000002;
        private const int DICSENABLE = 0x00000001;
        private const int DICSDISABLE = 0x00000002;
        #endregion

        #region Public Methods
        /// <summary>
        /// Get all devices from Device Manager
        /// </summary>
        /// <returns>List of device names</returns>
        public string[] GetAll()
        {
            var list = new List<String>();

            try
            {
                //all device classes
                Guid g = Guid.Empty;

                //handle to device information
                IntPtr hwDeviceInfo = NativeAPIs.SetupDiGetClassDevs(ref g, 0, System.IntPtr.Zero, DIGCFALLCLASSES | DIGCFPRESENT);

       
                // SetupDiGetClassDevs returns INVALID_HANDLE_VALUE (-1) on failure; widening to
                // Int64 keeps the -1 comparison valid on both 32-bit and 64-bit processes.
                if (hwDeviceInfo.ToInt64() == INVALIDHANDLEVALUE)
                {
                    throw new System.Exception("Invalid Handle");
                }
            
                //device information data structure
                NativeAPIs.SP_DEVINFO_DATA DeviceInfoData = new NativeAPIs.SP_DEVINFO_DATA();
                // The native size of SP_DEVINFO_DATA is 28 in a 32-bit process and 32 in a 64-bit
                // process.
                DeviceInfoData.CbSize = IntPtr.Size == 8 ? 32 : 28;
                DeviceInfoData.DevInst = 0;
                DeviceInfoData.ClassGuid = System.Guid.Empty;
                DeviceInfoData.Reserved = IntPtr.Zero;
               
                uint i;

                var sbdev = new StringBuilder(String.Empty);
                // The capacity matches the buffer size passed to the property call, so the native
                // side never writes past the builder.
                sbdev.Capacity = MAXDEVLEN;

                // Enumeration stops at the first index where SetupDiEnumDeviceInfo returns false,
                // which happens once the index passes the last device.
                for (i = 0; NativeAPIs.SetupDiEnumDeviceInfo(hwDeviceInfo, i, DeviceInfoData) == true; i++)
                {
                    //device description
                    NativeAPIs.SetupDiGetDeviceRegistryProperty(hwDeviceInfo, DeviceInfoData, SPDRPDEVICEDESC, 0, sbdev, MAXDEVLEN, System.IntPtr.Zero);
                    // The property call's return value is not checked, so a device without a
                    // description adds whatever the builder still holds from the previous device.
                    list.Add(sbdev.ToString());
                }

                // This is skipped when an exception is thrown inside the loop, so the device
                // information list is then left open.
                NativeAPIs.SetupDiDestroyDeviceInfoList(hwDeviceInfo);
            }
            catch (Exception ex)
            {
                    throw new System.Exception("Failed to enumerate device tree!", ex);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Setting device state
        /// </summary>
        /// <param name="match">device name</param>
        /// <param name="enable">enable</param>
        /// <returns>false if any error happened</returns>
        public bool SetDeviceState(string[] match, bool enable)
        {
            bool result = false;

            try
            {
                //all device classes
                Guid g = Guid.Empty;

                //handle to device information
                IntPtr hwDeviceInfo = NativeAPIs.SetupDiGetClassDevs(ref g, 0, System.IntPtr.Zero, DIGCFALLCLASSES | DIGCFPRESENT);

                // Unlike GetAll, a handle failure here returns false and does not throw.
                if (hwDeviceInfo.ToInt64() == INVALIDHANDLEVALUE)
                {
                    return false;
                }

                //device information data structure
                NativeAPIs.SP_DEVINFO_DATA DeviceInfoData = new NativeAPIs.SP_DEVINFO_DATA();
                DeviceInfoData.CbSize = IntPtr.Size == 8 ? 32 : 28;
                DeviceInfoData.DevInst = 0;
                DeviceInfoData.ClassGuid = System.Guid.Empty;
                DeviceInfoData.Reserved = IntPtr.Zero;

                //general string
                var sbdev = new StringBuilder(String.Empty);
                sbdev.Capacity = 1000;
                for (uint i = 0; NativeAPIs.SetupDiEnumDeviceInfo(hwDeviceInfo, i, DeviceInfoData); i++)
                {
                    //device description
                    NativeAPIs.SetupDiGetDeviceRegistryProperty(hwDeviceInfo, DeviceInfoData, SPDRPDEVICEDESC, 0, sbdev, 1000, System.IntPtr.Zero);

                    //interested in this one?
                    var any = true;
                    // Every entry in match must occur in the description, compared without regard
                    // to case. An empty match array therefore selects the first device enumerated.
                    foreach (var m in match)
                    {
                        if (!sbdev.ToString().ToLower().Contains(m.ToLower()))
                            any = false;
                    }

                    //right, found it
                    if (any)
                    {
                        if (enable)
                        {
                            result = AddDevice(hwDeviceInfo, DeviceInfoData);
                        }
                        else
                        {
                            result = RemoveDevice(hwDeviceInfo, DeviceInfoData);
                        }
                        // Only the first device that matches is acted on, even if later devices
                        // match too.
                        break;
                    }

                }


                // Reached whether or not a device matched. The method returns false when
                // nothing matched or the add or remove call failed.
                NativeAPIs.SetupDiDestroyDeviceInfoList(hwDeviceInfo);
            }
            catch (Exception ex)
            {
                throw new System.Exception("Failed to enumerate device tree!", ex);
            }

            //done
            return result;
        }

        /// <summary>
        /// Causes Windows to scan the specified device node as well as any newly installed subnodes of the device node. This function also rebuilds the hardware tree based on the results of the enumeration.
        /// The user can use this routine to detect new hardware in the computer faster than waiting for Windows to detect new hardware with a periodic scan.
        /// </summary>
        /// <returns>success or error</returns>
        public bool RefreshDevMngr()
        {
            //refresh device manager
          return  ScanForHardwareChanges() == 0;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Scanning for device changes
        /// </summary>
        /// <returns>does the work</returns>
        private int ScanForHardwareChanges()
        {
            uint devInst = 0;
            //locate device node
            uint cm_ret = NativeAPIs.CM_Locate_DevNode(ref devInst, null, CMLOCATEDEVNODENORMAL);
            // CM_Locate_DevNode reports success as CR_SUCCESS, which is 0, the same value as this
            // flag constant, so the check holds.
            if (cm_ret != (uint)(CMLOCATEDEVNODENORMAL))
            {
                //ret -1 - unable to locate the device node
                return -1;
            }
            else
            {
                // Re-enumerates from the root node that the locate call returned when it was given
                // a null device ID.
                cm_ret = NativeAPIs.CM_Reenumerate_DevNode(devInst, 0);
                if (cm_ret != (uint)(CRSUCCESS))
                    //ret -2 - scanning for device changes failed
                    return -2;
                //ret 0 - no problems... everything went fine
                return 0;
            }
        }

        /// <summary>
        /// This routine uses SetupDiRemoveDevice for a device that is a member of a given device information set.
        /// </summary>
        /// <param name="hadnleDevInfor"></param>
        /// <param name="devInfoData"></param>
        /// <returns></returns>
        bool RemoveDevice(IntPtr hadnleDevInfor, NativeAPIs.SP_DEVINFO_DATA devInfoData)
        {
            // Uninstalls the device from this set; this does not just disable it.
            return NativeAPIs.SetupDiRemoveDevice(hadnleDevInfor, devInfoData);
        }
        /// <summary>
        /// This routine uses SetupDiRestartDevices for a device that is a member of a given device information set.
        /// </summary>
        /// <param name="hadnleDevInfor"></param>
        /// <param name="devInfoData"></param>
        /// <returns></returns>
        bool AddDevice(IntPtr hadnleDevInfor, NativeAPIs.SP_DEVINFO_DATA devInfoData)
        {
            // Restarts the device, which disables it and then enables it again.
            return NativeAPIs.SetupDiRestartDevices(hadnleDevInfor, devInfoData);
        }
        #endregion
    }
}
