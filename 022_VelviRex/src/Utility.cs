using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Globalization;



namespace VelviRex
{
    public static class Utility
    {
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);
        static int WM_NCDESTROY = 0x0082;

        //used to close Build version message box of "Cydevex Development Desktop" this window show during the application start up when buildvision is loaded are not loaded
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #region Variables
        public static Action<ushort, ushort, bool> PerformCoinesPowerReset { get; set; }
        public static Action PerformInitializeAfterVddvddioReset { get; set; }
        public const string AppName = "Development Desktop";
        public static string _charDelimiter = ";";
        public static int numberOfProcess = 0;
        private const string LOGFILE_DELIMITER_KEY = "LogFileDelimiter";

        public static Dictionary<UInt16, string> Bhy1SensorId = new Dictionary<ushort, string> { { 0x59, "BHI160" }, { 0x79, "BHA250" }, { 0x99, "BHI160B" }, { 0xB9, "BHA250B" } };
        public static Dictionary<UInt16, string> Bhy2SensorId = new Dictionary<ushort, string> { { 0x119, "BHI260" }, { 0x139, "BHA260" } };
        public static Dictionary<UInt16, string> Bhy3SensorId = new Dictionary<ushort, string> { { 0x179, "BHI360" }, { 0x199, "BHI380" } };

        #endregion Variables
        public static List<String> M_GetAssemblyList()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            List<String> assemblyList = new List<string>();
            foreach (Assembly assembly in assemblies)
            {
                assemblyList.Add(Convert.ToString(assembly.FullName + "," + assembly.Location));
            }
            return assemblyList;
        }

        public static bool GetCurrentProcessRunningState() {
            Process[] instances = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            numberOfProcess = instances.Length;
            if (instances.Length > 1) {
                return true;
            }
            return false;
        }

        public static UInt16 ConvertBytesToWord(byte lsb, byte msb)
        {
            UInt16 u16OutWord = 0;
            try
            {
                u16OutWord = (UInt16)((msb << 8) | lsb);
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
            return u16OutWord;
        }

        public static double GetCpuSpeed()
        {
            double GetCpuSpeedInGHz = 0.0;
            try
            {
                using (ManagementClass mangnmt = new ManagementClass("Win32_Processor"))
                {
                    ManagementObjectCollection mCollection = mangnmt.GetInstances();

                    foreach (ManagementObject objMObject in mCollection)
                    {
                        GetCpuSpeedInGHz = (0.001 * (((uint)(objMObject.Properties["CurrentClockSpeed"].Value))));
                        break;
                    }
                }
            }
            catch (NotImplementedException)
            {
                // No WMI (Mono): the clock of the first processor in /proc/cpuinfo, in MHz.
                string line = File.Exists("/proc/cpuinfo") ? File.ReadLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("cpu MHz")) : null;
                if (line != null)
                {
                    GetCpuSpeedInGHz = 0.001 * double.Parse(line.Split(':')[1], CultureInfo.InvariantCulture);
                }
            }
            return (GetCpuSpeedInGHz);
        }

        public static Point ScreenResolution
        {
            get
            {
                return new Point()
                {
                    X = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width,
                    Y = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height
                };
            }
        }

        public static string HexDataFormat
        {
            get
            {
                return "{0,12:X2}";
            }
        }

        #region Utility Functions
        /// <summary>
        /// Decrypts the input xml file.
        /// </summary>
        /// <param name="srcFile">Complete encrypted xml file path to be decrypted</param>
        /// <param name="docObj">Decrypted xml content</param>
        /// <returns>True if decrypt succeeds else False</returns>
        public static bool DecryptFileAsXDocument(string srcFile, out XDocument docObj)
        {
            Cryptor objCryptor = new Cryptor("BSTDD2.1" + GetMajorMinorVersion());
            return objCryptor.DecryptFileAsXDocument(srcFile, out docObj);
        }

        /// <summary>
        /// Decrypts the input xml file.
        /// </summary>
        /// <param name="srcFile">Complete encrypted xml file path to be decrypted</param>
        /// <param name="streamObj">Decrypted xml content as stream obj</param>
        /// <returns>True if decrypt succeeds else False</returns>
        public static bool DecryptFileAsStream(string srcFile, out MemoryStream streamObj, string strKey)
        {
            Cryptor objCryptor = new Cryptor(strKey);
            return objCryptor.DecryptFileAsStream(srcFile, out streamObj);
        }

        /// <summary>
        /// Obtains the major and minor base version.
        /// </summary>
        /// <returns>Version string</returns>
        public static string GetMajorMinorVersion()
        {
            Assembly currentAssembly = Assembly.GetEntryAssembly();

            if (currentAssembly != null)
            {
                AssemblyName assemblyName = currentAssembly.GetName();
                return assemblyName.Version.Major.ToString() + "." + assemblyName.Version.Minor.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Obtains the build version number.
        /// </summary>
        /// <returns>Version string</returns>
        public static string GetBuildVersion()
        {
            AssemblyName assemblyName = Assembly.GetEntryAssembly().GetName();
            string[] versionToken = assemblyName.Version.ToString().Split('.');

            if (versionToken.Length < 4)
            {
                return assemblyName.Version.ToString();
            }
            else if (versionToken[2] == "0" && versionToken[3] == "0")
            {
                return versionToken[0] + "." + versionToken[1];
            }
            else if (versionToken[2] != "0" && versionToken[3] == "0")
            {
                return versionToken[0] + "." + versionToken[1] + "." + versionToken[2];
            }

            return assemblyName.Version.ToString();
        }


        /// <summary>
        /// Converts string data to arrays of byte
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static byte[] ConvertStringToByteArray(String source)
        {
            string[] st_array = source.Split(',');
            byte[] returnArray = new byte[st_array.Length];
            for (int x = 0; x < st_array.Length; x++)
            {
                returnArray[x] = Convert.ToByte(st_array[x]);
            }
            return returnArray;
        }


        /// <summary>
        /// This function will extract 16 hex byte of data from BHI160 USB dataset log.
        /// </summary>
        /// <param name="fileName"></param>
        public static byte[][] sensorData;

        public static void ObtainStreamingDataFromUSBLog(String fileName)
        {
            string filePath = Application.StartupPath + "\\" + fileName;

            int iteration = 1;
            sensorData = new byte[iteration][];

            if (File.Exists(filePath))
            {
                string[] lines = File.ReadAllText(filePath).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                int i = 0;

                foreach (string line in lines)
                {
                    //Extracting the 16 hex byte data from the log. Removing first 19 characters each line in the log
                    lines[i] = line.Substring(19);

                    //Spliting the 16 hex from the line and convert the string to byte array.   
                    sensorData[i] = lines[i].Split(new[] { '-' }).Select(n => Convert.ToByte(n, 16)).ToArray();

                    iteration++;
                    System.Array.Resize<byte[]>(ref sensorData, iteration);
                    i++;

                }
            }
        }

        /// <summary>
        /// Remove the specified row from the provided TableLayout Panel and internally associated resize panel.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowIndex"></param>
        public static void RemoveRow(TableLayoutPanel panel, int rowIndex, bool resizeParentPanel = true)
        {
            //Before removing style from RowStyles, get the height of the last row and save it for reducing the table layout panel height accordingly upon row removal.
            int heightToRemove = Convert.ToInt32(panel.RowStyles[panel.RowCount - 1].Height);
            panel.RowStyles.RemoveAt(rowIndex);

            try
            {
                //Remove the controls from the the particular row
                for (int i = 0; i < panel.ColumnCount; i++)
                {
                    Control c = panel.GetControlFromPosition(i, rowIndex);
                    if (c != null)
                    {
                        c.DataBindings.Clear();
                        panel.Controls.Remove(c);
                    }
                }

                // For each next row, adjust controls row position
                for (int row = rowIndex + 1; row < panel.RowCount; row++)
                {
                    for (int col = 0; col < panel.ColumnCount; col++)
                    {
                        Control c = panel.GetControlFromPosition(col, row);
                        if (c != null)
                        {
                            panel.SetRow(c, row - 1);
                        }
                    }
                }

                panel.RowCount--;

                panel.Size = new Size(panel.Size.Width, panel.Size.Height - heightToRemove);

                //Adjust the Parent TableLayout Panel height to close the unnecessary blank space when a row is removed
                var parent = panel.Parent as Panel;

                if (resizeParentPanel && parent != null)
                {
                    parent.Size = new Size(parent.Size.Width, parent.Size.Height - heightToRemove);
                }
            }
            catch (ArgumentNullException ane)
            {
                ane.Message.ToString();
            }
            catch (ArgumentOutOfRangeException aore)
            {
                aore.Message.ToString();
            }
        }

        /// <summary>
        /// Extracting 16 hex bytes at 10ms timer delay from the BHI160 USB dataset log.
        /// </summary>
        /// <returns></returns>
        private static int index = 0;
        public static byte[] ReadOneSample()
        {
            byte[] sampleData = new byte[0];

            if (sensorData[index] != null)
            {
                Array.Resize(ref sampleData, sensorData[index].Length);
                Array.Copy(sensorData[index], sampleData, sensorData[index].Length);
                index++;
            }
            else
            {
                return null;
            }

            return sampleData;
        }

        public static void CloseBuildVersionMessageBox(string windowName)
        {
            IntPtr hWnd = FindWindowByCaption(IntPtr.Zero, windowName);
            if (hWnd != IntPtr.Zero)
            {
                SendMessage(hWnd, WM_NCDESTROY, 0, 0);
            }
        }

        public static string GetConfigAppsettingValue(string key)
        {
            string configValue = string.Empty;
            if (!String.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings[key]))
            {
                configValue = System.Configuration.ConfigurationManager.AppSettings[key].ToString();
            }
            return configValue;
        }

        public static bool GetRAMUploadStatus()
        {
            string configKey = "EnableRAMUpload";
            bool isUploadEnabled = false;
            if (!String.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings[configKey]))
            {
                isUploadEnabled = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings[configKey]);
            }
            return isUploadEnabled;
        }

        public static string GetLogFileDelimiter()
        {
            return GetConfigAppsettingValue(LOGFILE_DELIMITER_KEY);
        }
        
        public static string InitializeLogFileDelimiter()
        {
            CultureInfo.CurrentCulture.ClearCachedData();
            Thread staThread = new Thread(GetDelimiter);
            staThread.Start();
            staThread.Join();

            return _charDelimiter;
        }

        public static byte[] ConvertWordArrayToByteArray(UInt16[] wordArray)
        {
            byte[] byteArray = new byte[(wordArray.Count()) * 2];
            for (int idx = 0, cnt = 0; idx < wordArray.Count(); idx++)
            {
                byteArray[cnt] = (byte)wordArray[idx];
                cnt++;

                byteArray[cnt] = (byte)(wordArray[idx] >> 8);
                cnt++;
            }

            return byteArray;
        }

        private static void GetDelimiter()
        {
            _charDelimiter = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
        }

        public static void setVisible(this Control checkBox, bool enabled)
        {
            checkBox.Invoke((MethodInvoker)(() =>
            {
                checkBox.Visible = enabled;
            }));
        }

        public static void setHide(this Control checkBox)
        {
            checkBox.Invoke((MethodInvoker)(() =>
            {
                checkBox.Hide();
            }));
        }
        #endregion
    }
}
