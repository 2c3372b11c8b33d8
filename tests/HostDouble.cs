/*
 * Stands in for the plug-in host in the plug-in tests. It is an MDI container form that keeps the
 * last plug-in registered, the last window title, and the last values passed to the
 * streaming-button and load/save-menu calls, so a test can read back what a plug-in asked for. The
 * nullable fields stay null until their call arrives, which separates "never called" from false.
 * Every other host call does nothing.
 */
using System.Windows.Forms;
using BSTMVDLLInterface;

namespace Tests
{
    /// <summary>The host's side of the plug-in interface, for the plug-in tests: an MDI container that records what the plug-in tells it.</summary>
    public class HostDouble : Syncfusion.Windows.Forms.Office2007Form, IMVDLLPluginHost
    {
        public IMVDLLPlugin Registered;
        public string Title;
        public bool? StartStreamingEnabled, LoadSaveMenus;

        /// <summary>
        /// A WinForms form can be set as a plug-in form's MdiParent only when IsMdiContainer is
        /// true.
        /// </summary>
        public HostDouble() { IsMdiContainer = true; }
        public void Register(IMVDLLPlugin plugin) { Registered = plugin; }
        public void EnableStartStreamingButton(bool enable) { StartStreamingEnabled = enable; }
        public void DisableLoadAndSaveSettingsMenuItems(bool enabled) { LoadSaveMenus = enabled; }
        public void SetWindowText(string text) { Title = text; }
        public void DataFromDll(string command, bool flag) { }
        public void LoadSaveRequired(bool required) { }
        public void DisablePanelMenuItems(bool enabled) { }
        public void DisableSensorInterfaceMenuItem(bool enabled) { }
        public void EnableHostMenus(bool enable) { }
        public void EnableMenus(bool enable) { }
        public void SetWindowState(FormWindowState state) { }
        public void USBUnsubscribeEvent(bool unsubscribe, bool reconnect) { }
        public void UnloadUI() { }
        public void CloseApplication() { }
        public void CloseSplashScreen() { }
        public virtual void ConfigErrorMessage(string message) { }
    }
}
