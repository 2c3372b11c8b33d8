/*
 * Relays the plugin's sensor callbacks and UI events to the presentation object. Incoming sensor
 * data and command results go to the base view first and then to the presentation, so the base
 * handling always runs before the presentation acts on the same values. Sensor registration, the
 * refresh button and form load are passed straight through, so the presentation must be assigned
 * before any of these methods runs.
 */
using System.Windows.Forms;
using BMDWin;
using BME280.Services;
using BMV;
using BSTMVDLLInterface;
using Newtonsoft.Json.Linq;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Tools;
using System.Timers;
using Timer = System.Timers.Timer;
using BME280.Physics;
using BME280.Utility;
using MathLibrary;
using System;
using DRALADOR.BME280.BusinessLogic;
using DRALADOR.Common;
using DRALADOR.Common.BusinessLogic;
using DRALADOR.BME280;
using DRALADOR.BME280.Presentation;

namespace BME280
{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin
    {
        #region Methods
        /// <summary>
        /// Sensor data stream handling
        /// </summary>
        public override void BM_OnReceivedSensorData(uint package_type, ulong timestamp, ushort sensor_id, ushort property_id, int value)
        {
            // All five arguments are logged before any handling, so the trace shows what arrived
            // even if a later step throws.
            Logging.Info($"[BME280View] BM_OnReceivedSensorData called: package_type={package_type}, timestamp={timestamp}, sensor_id={sensor_id}, property_id={property_id}, value={value}");
            base.BM_OnReceivedSensorData(package_type, timestamp, sensor_id, property_id, value);
            presentation.HandleSensorData(package_type, timestamp, sensor_id, property_id, value);
        }

        public override void BM_OnReceivedCommandResult(uint packageType, ulong timestamp, ushort sensorId, ushort commandResultPropertyId, int commandResult)
        {
            base.BM_OnReceivedCommandResult(packageType, timestamp, sensorId, commandResultPropertyId, commandResult);
            presentation.HandleCommandResult(packageType, timestamp, sensorId, commandResultPropertyId, commandResult);
        }

        private void RegisterForSensorData()
        {
            presentation.RegisterForSensorData(); 
        }

        private void ButtonRefreshModule_Click(object sender, EventArgs e)
        {
            presentation.ButtonRefresh_Click(sender, e);
        }

        private void BME280View_Load(object sender, EventArgs e)
        {
            // AutoSize is switched off before the presentation's load step runs.
            this.AutoSize = false;
            presentation.BME280View_Load();
        }
        #endregion
    }
}
