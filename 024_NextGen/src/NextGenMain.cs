namespace NextGen {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Globalization;
    using System.Threading;
    using System.Security.Principal;
    using System.Security.AccessControl;

    class NextGenMain
    {
        #region Methods

        /// <summary>
        /// Shows a message box that offers a "don't show again" option.
        /// </summary>
        /// <param name="hwnd" LCID="42496">Window handle of parent window</param>
        /// <param name="pszText" LCID="42497">Text which needs to be displayed in message box</param>
        /// <param name="pszTitle" LCID="42498">Title of the message box</param>
        /// <param name="uType" LCID="42499">MessageBox Type</param>
        /// <param name="iDefault" LCID="42500">Default return value</param>
        /// <param name="pszRegVal" LCID="42501">Registry path for don't show again</param>
        [DllImport("shlwapi.dll", EntryPoint = "#185", ExactSpelling = true, PreserveSig = true)]
        public static extern int SHMessageBoxCheck([In] IntPtr hwnd, [In] string pszText,
            [In] string pszTitle, [In] uint uType, [In] int iDefault, [In] string pszRegVal);
        #endregion

        #region Main entry point

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool blnMutex;
            // Threshold compared with the value from GetCpuSpeed; nothing happens when the speed
            // is below it.
            double dblMinimumSpeed = 2.0;
            MutexSecurity objMutexSecurity = new MutexSecurity();

            objMutexSecurity.AddAccessRule(new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                MutexRights.FullControl, AccessControlType.Allow));

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Invariant culture keeps number and date parsing the same on every machine, whatever
            // the user's regional settings.
            Application.CurrentCulture = CultureInfo.InvariantCulture;

            //1. Check for Running previous Instance.
            if (VelviRex.Utility.GetCurrentProcessRunningState())
            {
                MessageBox.Show("WARNING: Development Desktop is already running. Running multiple instance will affect the performance.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //2. Detct CPU Speed.
                if (VelviRex.Utility.GetCpuSpeed() < dblMinimumSpeed)
                {

                }
            }
            // The mutex is created whether or not another copy was found, so a second copy still
            // runs. Its name carries the Global prefix so one lock spans all sessions on the
            // machine, and the Everyone rule lets processes under other accounts open it.
            Mutex objMutex;
            try
            {
                objMutex = new Mutex(false, "Global\\DevelopmentDesktop", out blnMutex, objMutexSecurity);
            }
            catch (NotImplementedException)
            {
                // Mono has no access rules for mutexes: the same mutex without them.
                objMutex = new Mutex(false, "Global\\DevelopmentDesktop", out blnMutex);
            }
            using (objMutex)
            {
                try
                {
                    // Blocks until the main window closes; the mutex is held for that whole time
                    // and released on dispose.
                    Application.Run(new NextGen());

                }
                catch (Exception e)
                {
                    // Rethrowing with throw e resets the stack trace to this line.
                    throw e;
                }
            }
        }

        #endregion


    }

}
