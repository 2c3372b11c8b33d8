/*
 * Loads a native library at run time and exposes each of its exports as a typed managed call. The
 * constructor opens the file and keeps the handle; each public method looks up its export by name
 * through Function<T>, wraps the address in a Cdecl delegate and invokes it, casting the int
 * result to LibraryReturnValue or a status. Dispose frees the handle and zeroes it, so calls
 * belong between construction and Dispose.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BSEC_Wrapper
{
    /// <summary>
    /// Loads the gas-sensor algorithm library from the file the plug-in names (Firmware\&lt;sensor&gt;\BSECLibrary*.dll)
    /// and calls its functions, one export per method of this class under the method's name.
    /// </summary>
    public unsafe class UnmanagedLibrary : BSEC_Datatypes, IDisposable
    {
        /// <summary>
        /// Each delegate mirrors one export's C signature; a mismatch here corrupts the native
        /// stack rather than failing cleanly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int InitFunction();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int VersionFunction(out BSECVersion version);
        /// <summary>
        /// Shared by BSECSetConfigruation and BSECSetState; the last int is the layout variant, 0
        /// for configuration, 1 or 0 for state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int SetBlobFunction(byte[] blob, uint length, byte[] workBuffer, uint workLength, int variant);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int GetStateFunction(byte configId, byte[] state, uint stateLength, byte[] workBuffer, uint workLength, uint* stateSize);
        /// <summary>
        /// The [Out] array is copied back after the call; outputCount goes in as the capacity and
        /// comes back as the number filled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int DoStepFunction(Input[] inputs, byte inputCount, [Out] Output[] outputs, ref byte outputCount);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] private delegate int SensorControlFunction(long timestamp, out BME688.BSECBMESettings settings);

        private IntPtr _handle;

        public UnmanagedLibrary(string path)
        {
            // Windows-style paths from the plug-in become usable on Linux; on Windows the
            // separator is already '\' and nothing changes.
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            // Flag 2 is RTLD_NOW, so unresolved symbols fail here instead of at first use.
            _handle = IsWindows ? LoadLibrary(path) : dlopen(path, 2);
            if (_handle == IntPtr.Zero)
            {
                throw new DllNotFoundException(path);
            }
        }

        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Resolves the export on every call without caching; a missing export throws
        /// EntryPointNotFoundException only when its method is called.
        /// </summary>
        private T Function<T>(string name) where T : class
        {
            IntPtr address = IsWindows ? GetProcAddress(_handle, name) : dlsym(_handle, name);
            if (address == IntPtr.Zero)
            {
                throw new EntryPointNotFoundException(name);
            }
            return Marshal.GetDelegateForFunctionPointer(address, typeof(T)) as T;
        }

        public LibraryReturnValue BSECInit() => (LibraryReturnValue)Function<InitFunction>("BSECInit")();

        public BSECVersion GetBSECVersion()
        {
            Function<VersionFunction>("GetBSECVersion")(out BSECVersion version);
            return version;
        }

        public LibraryReturnValue BSECSetConfigruation(byte[] config, uint length, byte[] workBuffer, uint workLength) =>
            (LibraryReturnValue)Function<SetBlobFunction>("BSECSetConfigruation")(config, length, workBuffer, workLength, 0);

        /// <summary>Restores a state saved by BSECGetState; isBme68x tells the BME688/690 layout from the BME680 one.</summary>
        public LibraryReturnValue BSECSetState(byte[] state, uint length, byte[] workBuffer, uint workLength, bool isBme68x) =>
            (LibraryReturnValue)Function<SetBlobFunction>("BSECSetState")(state, length, workBuffer, workLength, isBme68x ? 1 : 0);

        /// <summary>
        /// stateSize must point to writable memory for the duration of the call; the library writes
        /// the saved state's length there.
        /// </summary>
        public LibraryReturnValue BSECGetState(byte configId, byte[] state, uint stateLength, byte[] workBuffer, uint workLength, uint* stateSize) =>
            (LibraryReturnValue)Function<GetStateFunction>("BSECGetState")(configId, state, stateLength, workBuffer, workLength, stateSize);

        /// <summary>Processes the inputs of one measurement; returns the outputs the library gives and its status.</summary>
        public (Output[], short) DoStep(Input[] inputs, byte inputCount)
        {
            // Worked example: with capacity BSEC_NUMBER_OUTPUTS, a library reporting 3 outputs
            // leaves count at 3 and the array is cut to 3 entries.
            Output[] outputs = new Output[BSEC_NUMBER_OUTPUTS];
            byte count = (byte)outputs.Length;
            short status = (short)Function<DoStepFunction>("DoStep")(inputs, inputCount, outputs, ref count);
            Array.Resize(ref outputs, count);
            return (outputs, status);
        }

        /// <summary>The sensor settings the library wants for the measurement due at the timestamp (nanoseconds).</summary>
        public BME688.BSECBMESettings GetSensorControlBME688(long timestamp)
        {
            Function<SensorControlFunction>("GetSensorControlBME688")(timestamp, out BME688.BSECBMESettings settings);
            return settings;
        }

        /// <summary>Asks for one extra measurement in ultra-low-power mode.</summary>
        public LibraryReturnValue UpdateULPPlusSubscription() => (LibraryReturnValue)Function<InitFunction>("UpdateULPPlusSubscription")();

        public void Dispose()
        {
            if (_handle != IntPtr.Zero)
            {
                // Zeroing the handle afterwards makes a second Dispose do nothing.
                if (IsWindows) FreeLibrary(_handle); else dlclose(_handle);
                _handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Ansi marshalling matches the single-byte export names GetProcAddress expects.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi)] private static extern IntPtr LoadLibrary(string path);
        [DllImport("kernel32", CharSet = CharSet.Ansi)] private static extern IntPtr GetProcAddress(IntPtr handle, string name);
        [DllImport("kernel32")] private static extern bool FreeLibrary(IntPtr handle);
        [DllImport("libdl.so.2")] private static extern IntPtr dlopen(string path, int flags);
        [DllImport("libdl.so.2")] private static extern IntPtr dlsym(IntPtr handle, string name);
        [DllImport("libdl.so.2")] private static extern int dlclose(IntPtr handle);
    }
}
