using System;
using System.Windows.Forms;

namespace OutOfRangeDetection
{
    static class Program
    {
        /// <summary>The out-of-range detection window, started by the BMM350 plug-in as its own process.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OutOfRange());
        }
    }
}
