/*
 * Entry point that creates a DriverInstaller and runs one installation; a copy failure propagates
 * uncaught.
 */
using System.Windows.Forms;

namespace DriverInstaller_LorveZo
{
    class Program
    {
        static void Main(string[] args)
        {
            DriverInstaller driverInstaller = new DriverInstaller();
            driverInstaller.InstallDeviceDriver();
        }
    }
}
