using System.IO;
using System.Threading;
using System.Windows.Forms;

using BaseMasterView;
using PRILAVO;
using DralaDor;
using BSTMVDLLInterface;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;

namespace BME6xy
{
    public partial class BME6xy
    {
        /// <summary>
        /// This registers the fixed panels with their menu items. RealignViews runs before any
        /// panel is added. The IAQ plotter is not registered here; UpdateViews adds it at runtime,
        /// and the gas plotter there is removed and added again.
        /// </summary>
        protected override void UpdateViewDetails()
        {
            RealignViews();

            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem,
                        false, true, false);
            AddPanelDetails(panHumidityPlotter, humidityToolStripMenuItem,
                        true, true, false);
            AddPanelDetails(panPressurePlotter, pressureToolStripMenuItem,
                        true, true, false);
            AddPanelDetails(panCalibSeaLevelPressure, calibrationToolStripMenuItem,
                        false, false, false);
            AddPanelDetails(panDataExport, dataExportToolStripMenuItem,
                        false, false, false);
            AddPanelDetails(panDial, dialToolStripMenuItem,
                        false, false, false);
            // The gas plotter is the only panel registered both here and in UpdateViews. Its flags
            // here differ from those of the other plotters.
            AddPanelDetails(panGasSensorPlotter, gasToolStripMenuItem,
                        true, false, false);
        }

        /// <summary>
        /// BSECMode defaults to false, so a bare call takes the raw-gas branch. The two branches
        /// run the same four calls on the same two panels in the same order and only swap the
        /// boolean arguments. A change to one branch likely needs the mirrored change in the other.
        /// </summary>
        private void UpdateViews(bool BSECMode = false)
        {
            if (BSECMode == false)
            {
                // Both panels are removed before either is added back, so neither panel is
                // registered twice while the layout is rebuilt.
                RemovePanelDetails(panIAQPlotter, IAQToolStripMenuItem,
                    true);
                RemovePanelDetails(panGasSensorPlotter, gasToolStripMenuItem,
                    false);
                AddViewPanelDetailsRuntime(panGasSensorPlotter, gasToolStripMenuItem,
                    true, true);
                AddViewPanelDetailsRuntime(panIAQPlotter, IAQToolStripMenuItem,
                    true, false);

                // This flag is set to the opposite of BSECMode: true after the raw-gas layout,
                // false after the IAQ layout. Code that reads BSECModeRealignment must expect this
                // inversion.
                BSECModeRealignment = true;
            }
            else
            {
                // This mirrors the other branch with every boolean flipped, so the IAQ and gas
                // panels trade roles.
                RemovePanelDetails(panIAQPlotter, IAQToolStripMenuItem,
                    false);
                RemovePanelDetails(panGasSensorPlotter, gasToolStripMenuItem,
                    true);
                AddViewPanelDetailsRuntime(panGasSensorPlotter, gasToolStripMenuItem,
                    true, false);
                AddViewPanelDetailsRuntime(panIAQPlotter, IAQToolStripMenuItem,
                    true, true);
                BSECModeRealignment = false;
            }

            // The default alignment is applied only after both panels are registered again, so it
            // sees the finished panel set for the chosen mode.
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// This field is static, so every instance of the view shares it. It starts unsignaled, and
        /// once Set it stays signaled until Reset is called.
        /// </summary>
        private static ManualResetEvent _resetEvent = new ManualResetEvent(false);

        /// <summary>
        /// Indicates whether gas values are arrived or not in logging
        /// </summary>
        private static ManualResetEvent _gasValuesEvent = new ManualResetEvent(false);

        /// <summary>
        /// This holds a panel's share of the layout as a percentage, plus its default view size.
        /// panelSize is a pixel size that other code fills in.
        /// </summary>
        private struct PanelDetails
        {
            public Size panelSize;
            public double percentageSize;
            public double defaultViewSize;

            /// <summary>
            /// A struct constructor must assign every field, so panelSize is zeroed here even
            /// though the caller does not supply it.
            /// </summary>
            public PanelDetails(double percentage, double size)
            {
                percentageSize = percentage;
                defaultViewSize = size;
                panelSize = new Size(0, 0);
            }
        }

        /// <summary>
        /// Self-test result structure
        /// </summary>
        public struct SelfTestStatus
        {
            /// <summary>
            /// Gets or sets the status of pressure
            /// </summary>
            public bool PressureStatus { get; set; }

            /// <summary>
            /// Gets or sets the status of humidity
            /// </summary>
            public bool HumidityStatus { get; set; }

            /// <summary>
            /// Gets or sets the status of temperature
            /// </summary>
            public bool TemperatureStatus { get; set; }

            /// <summary>
            /// Gets or sets the status of gas
            /// </summary>
            public bool GasStatus { get; set; }

            /// <summary>
            /// Gets or sets the result of overall self-test
            /// </summary>
            public bool SelfTestResult { get; set; }
        }

        /// <summary>
        /// Each member has an explicit number, so reordering members does not change the integer
        /// value stored or compared for a mode.
        /// </summary>
        private enum Humiditymode
        {
            ReleativeHumidity = 0,
            AbsoluteHumidity = 1,
            DewPoint = 2
        }

        /// <summary>
        /// The numbers are fixed as for the other enums, so 0 always means Celcius whatever the
        /// order of members.
        /// </summary>
        private enum Tempertureunit
        {
            Celcius = 0,
            Farenheit = 1,
            Kelvin = 2
        }

        /// <summary>
        /// The trailing comma after PSI is legal and adds no member; the numbers run 0 to 2.
        /// </summary>
        private enum Pressureunit
        {
            hpa = 0,
            mmHg = 1,
            PSI = 2,
        }

        private enum Altitudeunit
        {
            meter = 0,
            feet = 1,
        }

        /// <summary>
        /// The numbers are fixed, so any stored or selected index keeps mapping to the same plotter
        /// mode.
        /// </summary>
        private enum Plottermode
        {
            Altimeter = 0,
            Barometer = 1,
            Manometer = 2
        }

        /// <summary>
        /// Indicates the field data parameter
        /// </summary>
        private struct Bme680FieldData
        {
            /// <summary>
            /// Gas Valid Status
            /// </summary>
            public bool GasValidStatus;

            /// <summary>
            /// Gas heater stability status
            /// </summary>
            public bool GasHeatStab;

            /// <summary>
            /// Temperature data in field data
            /// </summary>
            public short Temperature;

            /// <summary>
            /// Pressure data in field data
            /// </summary>
            public uint Pressure;

            /// <summary>
            /// Humidity data in field data
            /// </summary>
            public uint Humidity;

            /// <summary>
            /// Gas Resistance data in field data
            /// </summary>
            public uint GasResistance;
        }

        /// <summary>
        /// Data export type
        /// </summary>
        public enum DataExportType : byte
        {
            /// <summary>
            /// Data exported to .txt file
            /// </summary>
            Text = 0x01,

            /// <summary>
            /// Data exported to .csv file
            /// </summary>
            CSV = 0x02
        }

        /// <summary>
        /// Write mode
        /// </summary>
        public enum WriteMode : byte
        {
            /// <summary>
            /// Data appended to the file
            /// </summary>
            Append = 0x01,

            /// <summary>
            /// File overwritten with the data
            /// </summary>
            OverWrite = 0x02
        }
    }

    /// <summary>
    /// Represents the class for processing the BME688 sensor data
    /// </summary>
    class SensorDatabuffer
    {
        /// <summary>
        /// Represents the object to the Sensor class of BME688
        /// </summary>
        public SensorGas objSensor { get; set; }

        /// <summary>
        /// Holds temperature value in integer
        /// </summary>
        public int _tempProcessedData { get; set; }

        /// <summary>
        /// Holds pressure value in integer
        /// </summary>
        public int _pressureProcessedData { get; set; }

        /// <summary>
        /// Holds Humidity value in integer
        /// </summary>
        public int _humidityProcessedData { get; set; }

        /// <summary>
        /// Holds Gas value in integer
        /// </summary>
        public int _gasProcessedData { get; set; }

        /// <summary>
        /// Gets or sets pressure validity value
        /// </summary>
        public bool _pressureValid { get; set; }

        /// <summary>
        /// Gets or sets pressure value
        /// </summary>
        public float _pressureValue { get; set; }

        /// <summary>
        /// Gets or sets pressure accuracy value
        /// </summary>
        public byte _pressureAccuracy { get; set; }

        /// <summary>
        /// Gets or sets gas percentage value
        /// </summary>
        public float _gasPercentageValue { get; set; }

        /// <summary>
        /// Gets or sets gas percentage validity value
        /// </summary>
        public bool _gasPercentageValid { get; set; }

        /// <summary>
        /// Gets or sets gas percentage accuracy value
        /// </summary>
        public byte _gasPercentageAccuracy { get; set; }

        /// <summary>
        /// Gets or sets stab status value
        /// </summary>
        public float _stabilizationStatusValue { get; set; }

        /// <summary>
        /// Gets or sets stab status validity value
        /// </summary>
        public bool _stabilizationStatusValid { get; set; }

        /// <summary>
        /// Gets or sets stab status accuracy value
        /// </summary>
        public byte _stabilizationStatusAccuracy { get; set; }

        /// <summary>
        /// Gets or sets run status  value
        /// </summary>
        public float _runInStatusValue { get; set; }

        /// <summary>
        /// Gets or sets run status validity value
        /// </summary>
        public bool _runInStatusValid { get; set; }

        /// <summary>
        /// Gets or sets run status accuracy
        /// </summary>
        public byte _runInStatusAccuracy { get; set; }

        /// <summary>
        /// Gets or sets bsec do step value
        /// </summary>
        public byte _bsecDoStepReturnValue { get; set; }

        /// <summary>
        /// Gets or sets temperature value validity value
        /// </summary>
        public bool _temperatureValid { get; set; }

        /// <summary>
        /// Gets or sets temperature value
        /// </summary>
        public float _temperatureValue { get; set; }

        /// <summary>
        /// Gets or sets temperature accuracy
        /// </summary>
        public byte _temperatureAccuracy { get; set; }

        /// <summary>
        /// Gets or sets humidity validity value
        /// </summary>
        public bool _humidityValid { get; set; }

        /// <summary>
        /// Gets or sets humidity value
        /// </summary>
        public float _humdityValue { get; set; }

        /// <summary>
        /// Gets or sets humidity accuracy
        /// </summary>
        public byte _humdityAccuracy { get; set; }

        /// <summary>
        /// Gets or sets iaq validity value
        /// </summary>
        public bool _iaqValid { get; set; }

        /// <summary>
        /// Gets or sets iaq value
        /// </summary>
        public float _iaqValue { get; set; }

        /// <summary>
        /// Gets or sets iaq accuracy
        /// </summary>
        public byte _iaqAccuracy { get; set; }

        /// <summary>
        /// Gets or sets the return value of bsec_update_subscription api.
        /// </summary>
        public short _bsecReturnVal { get; set; }

        /// <summary>
        /// Gets or sets raw gas validity
        /// </summary>
        public bool _rawGasValid { get; set; }

        /// <summary>
        /// Gets or sets raw gas value
        /// </summary>
        public float _rawGasValue { get; set; }

        /// <summary>
        /// Gets or sets raw gas accuracy
        /// </summary>
        public byte _rawGasAccuracy { get; set; }

        /// <summary>
        /// Gets or sets gas estimate1 value valid
        /// </summary>
        public bool _gasEstimateValid1 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate1 value
        /// </summary>
        public float _gasEstimateValue1 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate1 accuracy
        /// </summary>
        public byte _gasEstimateAccuracy1 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate2 value valid
        /// </summary>
        public bool _gasEstimateValid2 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate2 value
        /// </summary>
        public float _gasEstimateValue2 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate2 accuracy
        /// </summary>
        public byte _gasEstimateAccuracy2 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate3 value valid
        /// </summary>
        public bool _gasEstimateValid3 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate3 value
        /// </summary>
        public float _gasEstimateValue3 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate3 accuracy
        /// </summary>
        public byte _gasEstimateAccuracy3 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate4 value valid
        /// </summary>
        public bool _gasEstimateValid4 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate4 value
        /// </summary>
        public float _gasEstimateValue4 { get; set; }

        /// <summary>
        /// Gets or sets regression1 value valid
        /// </summary>
        public bool _RegEstimateValid1 { get; set; }

        /// <summary>
        /// Gets or sets regression1 value
        /// </summary>
        public float _RegEstimateValue1 { get; set; }

        /// <summary>
        /// Gets or sets regression1 accuracy
        /// </summary>
        public byte _RegEstimateAccuracy1 { get; set; }

        /// <summary>
        /// Gets or sets regression2 value valid
        /// </summary>
        public bool _RegEstimateValid2 { get; set; }

        /// <summary>
        /// Gets or sets regression2 value
        /// </summary>
        public float _RegEstimateValue2 { get; set; }

        /// <summary>
        /// Gets or sets regression2 accuracy
        /// </summary>
        public byte _RegEstimateAccuracy2 { get; set; }

        /// <summary>
        /// Gets or sets regression3 value valid
        /// </summary>
        public bool _RegEstimateValid3 { get; set; }

        /// <summary>
        /// Gets or sets regression3 value
        /// </summary>
        public float _RegEstimateValue3 { get; set; }

        /// <summary>
        /// Gets or sets regression3 accuracy
        /// </summary>
        public byte _RegEstimateAccuracy3 { get; set; }

        /// <summary>
        /// Gets or sets regression4 value valid
        /// </summary>
        public bool _RegEstimateValid4 { get; set; }

        /// <summary>
        /// Gets or sets regression4 value
        /// </summary>
        public float _RegEstimateValue4 { get; set; }

        /// <summary>
        /// Gets or sets regression4 accuracy
        /// </summary>
        public byte _RegEstimateAccuracy4 { get; set; }

        /// <summary>
        /// Gets or sets gas estimate4 accuracy
        /// </summary>
        public byte _gasEstimateAccuracy4 { get; set; }

        /// <summary>
        /// Gets or sets the time stamps before and after bsec_sensor_control is called in the case of FORCED mode 
        /// </summary>
        public string _timeStampaTriggerMeasurement { get; set; }

        /// <summary>
        /// Gets or sets bsec setting
        /// </summary>
        public BSEC_Wrapper.BSEC_Datatypes.BSECBMESettings _sensorSettings { get; set; }

        /// <summary>
        /// Gets or sets time for next invoked call back
        /// </summary>
        public double _nextCall { get; set; }

        /// <summary>
        /// Gets or sets reset and read hear value
        /// </summary>
        public byte _resetanceHeat { get; set; }

        /// <summary>
        /// Gets or sets time stamp of before trigger measurment in the case of FORCED mode
        /// </summary>
        public double _beforeTriggerMeasurment { get; set; }

        /// <summary>
        /// Gets or sets time stamp of after trigger measurment in the case of FORCED mode
        /// </summary>
        public double _afterTriggerMeasurment { get; set; }

        /// <summary>
        /// Gets or sets time stamps during the algorithm calling time
        /// </summary>
        public double _algoCallingTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets algo accuracy status value
        /// </summary>
        public string _algoCallingAccuracyStatus { get; set; }

        /// <summary>
        /// Gets or sets time stamp difference of _beforeTriggerMeasurment value & _afterTriggerMeasurment value
        /// </summary>
        public double DifferenceinTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the time stamps before and after f_bme688_read_data() method
        /// </summary>
        public double _afterReadData { get; set; }

        /// <summary>
        /// Gets or sets the time stamps before and after f_bme688_read_field_data()
        /// </summary>
        public double _afterProcessData { get; set; }

        /// <summary>
        /// Gets or sets compensated humidity validity value
        /// </summary>
        public bool _compensatedHumidityValid { get; set; }

        /// <summary>
        /// Gets or sets compensated humidity value
        /// </summary>
        public float _compesatedHumidityValue { get; set; }

        /// <summary>
        /// Gets or sets compensated humidity accuracy value
        /// </summary>
        public byte _compensatedHumidityAccuracy { get; set; }

        /// <summary>
        /// Gets or sets compensated temperature validity value
        /// </summary>
        public bool _compensatedTemperatureValid { get; set; }

        /// <summary>
        /// Gets or sets compensated temperature value
        /// </summary>
        public float _compesatedTemperatureValue { get; set; }

        /// <summary>
        /// Gets or sets compensated temperature accuracy value
        /// </summary>
        public byte _compensatedTemperatureAccuracy { get; set; }

        /// <summary>
        /// Gets or sets unscaled iaq value
        /// </summary>
        public double _unscaledIAQ { get; set; }

        /// <summary>
        /// Gets or sets unscaled iaq value validity
        /// </summary>
        public bool _unscaledIAQValid { get; set; }

        /// <summary>
        /// Gets or sets bvoc equivalence value
        /// </summary>
        public double _tvocEstimate { get; set; }

        /// <summary>
        /// Gets or sets bvoc equivalence value validity
        /// </summary>
        public bool _tvocEstimateValid { get; set; }

        /// <summary>
        /// Gets or sets co2 equivalence value
        /// </summary>
        public double _co2Value { get; set; }

        /// <summary>
        /// Gets or sets co2 equivalence value validity
        /// </summary>
        public bool _co2ValueValid { get; set; }
    }
}
