/*
 * Holds the P/Invoke declarations and marshaled layouts that the installer and HardwareWrapper use
 * to reach SetupAPI and the configuration manager. Device enumeration calls SetupDiGetClassDevs,
 * then SetupDiEnumDeviceInfo with rising indexes, then SetupDiDestroyDeviceInfoList. Each
 * SP_DEVINFO_DATA passed in must have CbSize set first. INF copying goes through SetupCopyOEMInf,
 * and rescans go through CM_Locate_DevNode followed by CM_Reenumerate_DevNode.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DriverInstaller_LorveZo
{
    public class NativeAPIs
    {
        #region Structures

        /// <summary>
        /// Declared as a class, so it is passed by reference to the native calls. Field order must
        /// match the native layout: CbSize, ClassGuid, DevInst, Reserved (pointer-sized).
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP_DEVINFO_DATA
        {
            public Int32 CbSize { get; set; }
            public Guid ClassGuid { get; set; }
            public int DevInst { get; set; }   // DEVINST handle
            public IntPtr Reserved { get; set; }

        }

        /// <summary>
        /// Parameter block for the property-change class-install request. A class-install header
        /// comes first, followed by the state change, hardware profile and scope values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP_PROPCHANGE_PARAMS
        {
            SP_CLASSINSTALL_HEADER _classInstallHeader = new SP_CLASSINSTALL_HEADER();
            public SP_CLASSINSTALL_HEADER ClassInstallHeaderobj { get { return _classInstallHeader; } }
            public Int32 StateChange { get; set; }
            public Int32 HwProfile { get; set; }
            public Int32 Scope { get; set; }
        }

        /// <summary>
        /// CbSize is the size of this header alone. InstallFunction carries a DIF code such as the
        /// value 18 that HardwareWrapper defines for a property change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP_CLASSINSTALL_HEADER
        {
            public Int32 CbSize { get; set; }
            public Int32 InstallFunction { get; set; }

        }
        #endregion

        #region SetupAPI Prototypes/Enum/Struct

        //Post-install control actions that can be specified when making a call to SetupCopyOEMInf.
        public enum BRIVONOROemCopyStyle
        {
            /// <summary>
            /// Copy-style flags: SP_COPY_NEWER replaces an existing INF only if the source is not
            /// older, NEWER_ONLY requires it to be strictly newer, and OEMINF_CATALOG_ONLY installs
            /// just the catalog.
            /// </summary>
            SP_COPY_NEWER = 0x00000004,
            SP_COPY_NEWER_ONLY = 0x00010000,
            SP_COPY_OEMINF_CATALOG_ONLY = 0x00040000
        }

        //Source media type that can be specified when making a call to SetupCopyOEMInf.
        public enum BRIVONOROemSourceMediaType
        {
            /// <summary>
            /// NONE records no source location, PATH and URL say what the location string holds,
            /// and MAX bounds the valid range.
            /// </summary>
            SPOST_NONE = 0x00000000,
            SPOST_PATH = 0x00000001,
            SPOST_URL = 0x00000002,
            SPOST_MAX = 0x00000003

        }
        /// <summary>
        /// The SetupCopyOEMInf function copies information files (INFs) to the Windows directory INF.
        /// </summary>
        [DllImport(@"setupapi.dll", SetLastError = true)]
        public static extern Boolean SetupCopyOEMInf(
                                    [MarshalAs(UnmanagedType.LPStr)]
                                    string BRIVONORSourceInfFileName,
                                    [MarshalAs(UnmanagedType.LPStr)]
                                    string BSTOEMSourceMediaLocation,
                                    BRIVONOROemSourceMediaType BSTOEMSourceMediaType,
                                    BRIVONOROemCopyStyle BRIVONORCopyStyle,
                                    [MarshalAs(UnmanagedType.LPStr)]
                                    string BRIVONORDestinationInfFileName,
                                    Int32 BRIVONORDestinationInfFileNameSize,
                                    ref Int32 BRIVONORRequiredSize,
                                    [MarshalAs(UnmanagedType.LPStr)]
                                    string BRIVONORDestinationInfFileNameComponent
                                    );

        /// <summary>
        /// Returns INVALID_HANDLE_VALUE on failure, which callers detect by comparing ToInt64()
        /// with -1. With the all-classes flag, the zero GUID passed by reference is ignored.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr SetupDiGetClassDevs(ref Guid guidClass, uint enumerator, IntPtr pointerParent, uint flags);

        /// <summary>
        /// Returns false once the index passes the last element, which ends the callers' for loops.
        /// The same instance is refilled on each call.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiEnumDeviceInfo([In] IntPtr infoSet, [In] UInt32 index, [In, Out] SP_DEVINFO_DATA devInfoData);

        /// <summary>
        /// Frees the list created by SetupDiGetClassDevs, so it must run after the enumeration has
        /// finished with the handle.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern int SetupDiDestroyDeviceInfoList(IntPtr infoSet);

        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiSetDeviceRegistryProperty([In] IntPtr infoSet, [In, Out] SP_DEVINFO_DATA deviceInfoData, [In] UInt32 property, StringBuilder propertyBuffer, [In] UInt32 propertyBufferSize);

        /// <summary>
        /// No CharSet is given, so the default ANSI marshaling applies and the ANSI export is
        /// bound. The buffer size is in bytes, and passing IntPtr.Zero for requiredSize skips
        /// reporting the needed length.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiGetDeviceRegistryProperty(
                                    [In] IntPtr infoSet,
                                    [In, Out] SP_DEVINFO_DATA deviceInfoData,
                                    [In] UInt32 property,
                                    [In] UInt32 propertyRegDataType,
                                    StringBuilder propertyBuffer,
                                    [In] UInt32 propertyBufferSize,
                                    IntPtr requiredSize);

        /// <summary>
        /// Both pointers are raw IntPtr values, so a caller has to marshal the device data and
        /// parameters into unmanaged memory itself.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        public static extern bool SetupDiCallClassInstaller(UInt32 installFunction, IntPtr deviceInfoSet, IntPtr deviceInfoData);

        /// <summary>
        /// The size is that of the whole parameter block, including its leading header.
        /// </summary>
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetupDiSetClassInstallParams(IntPtr deviceInfoSet, IntPtr deviceInfoData, IntPtr classInstallParams, int classInstallParamsSize);

        // http://msdn.microsoft.com/en-us/library/windows/hardware/ff550001(v=vs.85).aspx
        // Restarts (disables and then enables) a device that is a member of a given device information set.
        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiRestartDevices(IntPtr infoSet, [In, Out] NativeAPIs.SP_DEVINFO_DATA deviceInfoData);


        // http://msdn.microsoft.com/en-us/library/windows/hardware/ff550008(v=vs.85).aspx
        // Uninstalls the device that is associated with the specified device information element and its associated device information set.

        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern bool SetupDiRemoveDevice(IntPtr infoSet, [In, Out] NativeAPIs.SP_DEVINFO_DATA deviceInfoData);


        #endregion

        #region CfgMgr32 Prototypes/Enum/Struct
        /// <summary>
        /// A null device ID with the normal flag locates the root device node; CR_SUCCESS is 0.
        /// </summary>
        [DllImport("cfgmgr32.dll")]
        public static extern uint CM_Locate_DevNode(
            ref uint devInst,
            [MarshalAs(UnmanagedType.LPTStr)]
            string deviceID,
            uint flags);

        /// <summary>
        /// Flags 0 requests a normal re-enumeration of the node and its subtree, which is the whole
        /// device tree when called on the root.
        /// </summary>
        [DllImport("cfgmgr32.dll", SetLastError = true)]
        public static extern uint CM_Reenumerate_DevNode(uint devInst, uint flags);
        #endregion

        #region User32 Prototypes/Enum/Struct

        /// <summary>
        /// Layout of the handle-type device notification delivered with WM_DEVICECHANGE; Dbchdata
        /// is the first byte of the variable-length data that follows.
        /// </summary>
        public struct DEV_BROADCAST_HANDLE
        {
            public int Dbchsize;
            public int Dbchdevicetype;
            public int Dbchreserved;
            public IntPtr Dbchhandle;
            public IntPtr Dbchhdevnotify;
            public System.Guid Dbcheventguid;
            public int Dbchnameoffset;
            public byte Dbchdata;
        }


        #endregion
    }
}
