/*
 * Exposes functions of two native libraries to managed code through platform invoke, each bound by
 * export name with the cdecl convention. By default, string arguments are marshalled as
 * null-terminated ANSI text. Native results come back as signed byte codes, raw pointers or
 * nothing. Returned pointers are not converted here, so callers must read them themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace SensorSerializer
{
    public class SensorSerializer
    {
        /// <summary>
        /// EntryPoint fixes the native export name, so the managed name may differ from it.
        /// </summary>
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "performReadRegisters", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr PerformReadRegisters(string configuration);
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "initializeInterface", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte InitializeInterface(string initConfiguration);
        /// <summary>
        /// SetSensorConfiguration binds updateSensorConfiguration, and the Get and Read methods
        /// bind fetch exports, so match native code by export name rather than by method name.
        /// </summary>
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "updateSensorConfiguration", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte SetSensorConfiguration(string configuration);
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "fetchSensorConfiguration", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetSensorConfiguration(int config_type);
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "fetchSensorData", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ReadSensorData();
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "startSensorStreamingData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StartStreaming(string streaming_type);
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "stopSensorStreamingData", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopStreaming(string streaming_type);
        [DllImport("\\libsensorserializer_64.dll", EntryPoint = "performWriteRegisters", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte PerformWriteRegisters(string configuration);
        /// <summary>
        /// Unlike every other entry here, this one comes from libcoines_64.dll.
        /// </summary>
        [DllImport("\\libcoines_64.dll", EntryPoint = "coines_soft_reset", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CoinesSoftReset();
    }
}
