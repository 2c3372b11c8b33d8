using System;
using System.Windows.Forms;

namespace BatchfileExec
{
    static class Program
    {
        /// <summary>The TDM Data View window, started by the BMA55x plug-in as its own process.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            VelviRex.BSTTraceLog.TracerInit();
            Application.Run(new BatchFileExec());
        }
    }
}
