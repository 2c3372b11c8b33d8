/*
 * Searches the machine-wide uninstall entries in the registry for one whose display name contains
 * "Development Desktop", asks the user whether to remove it, and if so starts its uninstaller
 * quietly. Main passes the name to UninstallOldInstaller and returns its result as the exit code:
 * 0 when no usable entry is found, 1 when the user cancels or a matching process is still running,
 * and 2 once the uninstaller has been started.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;

namespace CleanupUtil
{
    public class Program
    {
        private static string _uninstallAppName = "Development Desktop";
        private static string _registryPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
        private static string _regKeyDisplayName = "DisplayName";
        private static string _regKeyUninstallString = "UninstallString";
        private static string _messageOldInstallerExists = "An old version of Development Desktop exists. Do you want to uninstall this?";
        private static string _messageboxTitle = "Development Desktop 2.1";

        static int Main(string[] args)
        {
            return UninstallOldInstaller(_uninstallAppName);
        }

        static bool CheckIfApplicationRunning()
        {
            // Counts running processes whose name equals the dialog title. Any nonzero count shows
            // a prompt and reports the application as running, which makes the caller return 1.
            int process = Process.GetProcessesByName(_messageboxTitle).Length;
            if (process == 0)
            {
                return false;
            }
            else
            {
                MessageBox.Show("Please close the application and try again.");
                return true;
            }
        }
        static int UninstallOldInstaller(string appName)
        {
            var parentkey = Registry.LocalMachine.OpenSubKey(_registryPath);

            var subkeyNames = parentkey.GetSubKeyNames();

            foreach (var subkeyname in subkeyNames)
            {
                var key = Registry.LocalMachine;
                key = key.OpenSubKey(_registryPath + subkeyname);

                var pathTute = key.GetValue(_regKeyDisplayName);
                // Skips keys whose names contain "_is1". The display name matches on a substring,
                // so the first entry that contains the name and has a usable uninstall string is
                // the one handled.
                if (!key.ToString().Contains("_is1") && pathTute != null && pathTute.ToString().Contains(appName))
                {
                    pathTute = key.GetValue(_regKeyUninstallString);
                    // Splitting on '/' must give at least two parts, and splitting the second part
                    // on 'I', 'X' and '{' must give at least three, or the indexing below would
                    // fail. Entries that fall short are skipped and the search goes on.
                    if (pathTute == null || pathTute.ToString().Split("/".ToCharArray()).Length < 2
                        || pathTute.ToString().Split("/".ToCharArray())[1].Split("IX{".ToCharArray()).Length < 3)
                    {
                        continue;
                    }
                    // Cancelling returns 1 straight away, so later registry entries are not
                    // examined.
                    if (DialogResult.OK == MessageBox.Show(_messageOldInstallerExists, _messageboxTitle, MessageBoxButtons.OKCancel))
                    {
                        if (CheckIfApplicationRunning())
                        {
                            return 1;
                        }

                        Process proc = new Process();
                        string args = null;
                        // For an UninstallString such as "MsiExec.exe /I{ABC}", splitting on '/'
                        // gives "I{ABC}". Splitting that on 'I', 'X' and '{' gives "", "", "ABC}", so
                        // the arguments become "/qn /x{ABC}": a quiet, no-UI removal.
                        args = "/qn /x{" + pathTute.ToString().Split("/".ToCharArray())[1].Split("IX{".ToCharArray())[2];
                        // The executable is whatever text comes before the first '/' in the
                        // uninstall string.
                        proc.StartInfo.FileName = pathTute.ToString().Split("/".ToCharArray())[0];
                        proc.StartInfo.Arguments = args;
                        proc.StartInfo.UseShellExecute = false;
                        proc.Start();
                        // The uninstaller is started but not waited on, so 2 means it was
                        // launched, not that removal finished.
                        return 2;
                    }
                    else return 1;
                }
            }
            return 0;
        }
    }
}
