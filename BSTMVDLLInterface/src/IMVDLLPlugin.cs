using System.Windows.Forms;

namespace BSTMVDLLInterface
{
    /// <summary>
    /// A sensor plug-in: a form the host loads for the sensor on the board's shuttle. Setting Host registers the
    /// plug-in with the host (the plug-in calls Host.Register(this)).
    /// </summary>
    public interface IMVDLLPlugin
    {
        IMVDLLPluginHost Host { get; set; }

        /// <summary>Reads the sensor's configuration file and shows the plug-in inside the host.</summary>
        void ShowUI(string xmlFileName);

        /// <summary>The chip id the plug-in reads or knows for its sensor; null or empty when it checks none.</summary>
        string GetChipId(string xmlFileName);

        void DisposeAll();
        void LoadSensorSettings(string filename);
        void SaveSensorSettings(string filename);
        void ResizeViews();
        void SetFocus();

        /// <summary>The board link changed; the value is the host's ECommunicationChannel.</summary>
        void CommunicationInterfaceChanged(byte CInterface);

        /// <summary>Opens the plug-in's sensor-interface dialog.</summary>
        void SensorInterface();

        void HandleStreamingData(bool Start, bool newSession = false);
    }

    /// <summary>The host of the plug-ins: the main form, an MDI container that the plug-ins take as their MdiParent.</summary>
    public interface IMVDLLPluginHost
    {
        void Register(IMVDLLPlugin plugin);
        void EnableStartStreamingButton(bool enable);

        /// <summary>Commands from a plug-in: "Start Streaming", "Stop Streaming", "DisableLoadSaveSettings",
        /// "EnableSaveLoadSettings", "SensorInterface,0".</summary>
        void DataFromDll(string command, bool flag);

        void DisableLoadAndSaveSettingsMenuItems(bool enabled);
        void LoadSaveRequired(bool required);
        void DisablePanelMenuItems(bool enabled);
        void DisableSensorInterfaceMenuItem(bool enabled);
        void EnableHostMenus(bool enable);
        void EnableMenus(bool enable);
        void SetWindowText(string text);
        void SetWindowState(FormWindowState state);

        /// <summary>Stops (true) or resumes (false) listening to the board's USB events, e.g. while an outside
        /// tool has the board.</summary>
        void USBUnsubscribeEvent(bool unsubscribe, bool reconnect);

        void UnloadUI();
        void CloseApplication();
        void CloseSplashScreen();

        /// <summary>Shows a configuration error to the user; null clears it.</summary>
        void ConfigErrorMessage(string message);
    }
}
