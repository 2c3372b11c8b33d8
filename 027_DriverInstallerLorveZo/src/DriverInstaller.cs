/*
 * Copies the bundled USB driver INF files into the system INF directory, then has Windows
 * re-detect hardware so that matching devices can bind to the new drivers. The constructor builds
 * the INF list from the startup folder and the OS bitness. InstallDeviceDriver copies each INF
 * through SetupCopyOEMInf and asks HardwareWrapper to rescan the device tree. It then queries
 * WMI's Win32_PnPEntity and rescans again for each of the three known board names it finds with an
 * Error status. A failed copy stops neither the loop nor the rescans; the last recorded failure is
 * thrown only at the end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;

namespace DriverInstaller_LorveZo
{
    public class DriverInstaller
    {
        #region Constants
        //device names
        const string DEVELOPEMENTBOARD = "BRIVONOR Development Board";
        const string APPLICATIONBOARD = "BRIVONOR Application Board";
        const string BNOSTICK = "ElneRix BNO stick";
        //Driver path
        const string APPPATH = @"\USB Driver\";
        #endregion
        #region Local Variables
        //HardwareWrapper Obj
        HardwareWrapper _hidHardware;
        //DeviceList Obj        
        private string[] _deviceList;
        //Source path for Device Driver
        List<string> _infPath;

        //Boards
        List<string> _connectedBoard = new List<string>();

        #endregion

        #region Constructor
        public DriverInstaller()
        {
            _hidHardware = new HardwareWrapper();
            // The INF list is fixed here, so a later InstallDeviceDriver call copies exactly these
            // files.
            _infPath = InfFilename();
        }
        #endregion

        
        #region Install Device Driver
        //Install Device Driver
        public void InstallDeviceDriver()
        {
            // Receives the size needed for the destination name; it is passed by ref because the
            // native call requires a writable location, and nothing reads it afterwards.
            int fileSizeRequired = 0;
            Win32Exception copyError = null;

            foreach (string sourceInfPath in _infPath)
            {
                // With a null destination buffer of size 0, no destination name is returned.
                // SP_COPY_NEWER controls whether an already-present INF is replaced.
                if (NativeAPIs.SetupCopyOEMInf(sourceInfPath, "", NativeAPIs.BRIVONOROemSourceMediaType.SPOST_NONE, NativeAPIs.BRIVONOROemCopyStyle.SP_COPY_NEWER, null, 0, ref fileSizeRequired, null) == false)
                {
                    // Read immediately after the failed call, because the import sets SetLastError
                    // and any later native call could overwrite the code. A later failure replaces
                    // an earlier one.
                    copyError = new Win32Exception(Marshal.GetLastWin32Error());
                }
            }

            // Rescans so that present devices are re-enumerated against the INFs just copied.
            RefreshDeviceManagerDevices();

            ManagementObjectSearcher mos = new ManagementObjectSearcher("Select Name, Status from Win32_PnPEntity");

            if (mos != null)
            {
                foreach (ManagementObject mo in mos.Get())
                {
                    string name = string.Empty;
                    string status = string.Empty;

                    if (mo.GetPropertyValue("Name") != null)
                    {
                        name = mo.GetPropertyValue("Name").ToString();
                    }

                    if (mo.GetPropertyValue("Status") != null)
                    {
                        status = mo.GetPropertyValue("Status").ToString();
                    }
                    // Each board still reporting Error triggers one more full rescan, so two
                    // errored boards cause two extra rescans.
                    if (name == DEVELOPEMENTBOARD && status == "Error")
                    {
                        RefreshDeviceManagerDevices();
                    }
                    if (name == APPLICATIONBOARD && status == "Error")
                    {
                        RefreshDeviceManagerDevices();
                    }
                    if (name == BNOSTICK && status == "Error")
                    {
                        RefreshDeviceManagerDevices();
                    }
                }
            }

            // Thrown after the rescans so that a copy failure still lets the installed INFs take
            // effect.
            if (copyError != null)
            {
                throw copyError;
            }
        }

        
        private List<string> InfFilename()
        {
            List<string> infpath = new List<string>();
            bool is64Arch = Environment.Is64BitOperatingSystem;

            //for BNO Stick board control
            infpath.Add(Application.StartupPath + APPPATH + "BNOUSBStick.inf");
            // For example, on a 64-bit OS the list is the stick INF followed by usbio_x64.inf,
            // both under the startup folder's USB Driver subfolder.
            if (is64Arch)
                infpath.Add(Application.StartupPath + APPPATH + "usbio_x64.inf");
            else
                infpath.Add(Application.StartupPath + APPPATH + "usbio.inf");

            return infpath;
        }

        #endregion 
 
        #region Helper Functions

        /// <summary>
        /// Passes a one-element array so that SetDeviceState matches on that name alone;
        /// enable=false removes the first matching device, and the tree is rescanned after each
        /// removal.
        /// </summary>
        void RemoveDeviceandRescanDeviceManager()
        {
            string[] strArray = new string[1];

            foreach (string deviceName in _connectedBoard)
            {
                strArray[0] = deviceName;
                _hidHardware.SetDeviceState(strArray, false);
                this.RefreshDeviceManagerDevices();
            }
        }
        void RefreshDeviceManagerDevices()
        {
            _hidHardware.RefreshDevMngr();
        }
        #endregion

        enum OemCopyStyle
        {
            SP_COPY_NEWER = 0x00000004,
            SP_COPY_NEWER_ONLY = 0x00010000,
            SP_COPY_OEMINF_CATALOG_ONLY = 0x00040000
        }
    }
}
