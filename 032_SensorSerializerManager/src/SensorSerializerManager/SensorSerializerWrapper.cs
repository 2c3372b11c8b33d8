/*
 * Exposes two native entry points from a wrapper library, each taking a configuration string and
 * returning an unmanaged pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace SensorSerializerManager
{
    public static class SensorSerializerWrapper 
    {
        /// <summary>
        /// With no CharSet given, the string is marshalled as ANSI, and Cdecl must match the native
        /// export.
        /// </summary>
        [DllImport(
            @"\libsensorserializerwrapper_64.dll",
            EntryPoint = "sensorGatewayFunc",
            CallingConvention = CallingConvention.Cdecl
        )]
        public static extern IntPtr SensorGateWayFunction(string configuration);

        [DllImport(
            @"\libsensorserializerwrapper_64.dll",
            EntryPoint = "sensorGatewayCoinesReadFunc",
            CallingConvention = CallingConvention.Cdecl
        )]
        public static extern IntPtr SensorGatewayCoinesReadFunc(string configuration);
    }

}
