/*
 * Exports the sensor's registers and settings to a datalog through ExportRegister, and also
 * handles form loading, first display and the sampling-rate radio button. An export click saves
 * the current settings to a temp file, writes the export, then loads that file back. A
 * BMP380-family sensor is read once over SPI and once over I2C, switching interface between the
 * reads, and the two results go side by side into one log. Other sensors are read over the current
 * interface only. Shared fields such as waferID, sensorID, XPosition, YPosition, calculatedCRC and
 * StoredCRC must be filled before GetCalibrationRegistersData runs, because it copies them into
 * its output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PrilaVo;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using DralaDor;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using XMLConfigLib;

namespace BMP380
{
    public partial class BMP380 : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// For non-BMP380 sensors, fills sensorSettings and sensorDataLabels by cutting up the
        /// three header strings from GetHeaderforDataexport, then logs the settings under the
        /// board's sensor name. Each of the first two strings is split on ',', '#' and '-', and
        /// odd/even index pairs become key and value; for example "A,K1#V1,K2#V2" splits to A, K1,
        /// V1, K2, V2, so index 0 is skipped and 1/2 form the first pair. When BMP380 is enabled,
        /// both collections stay cleared and an empty settings set is logged.
        /// </summary>
        private void GetSensorSettings()
        {
            sensorSettings.Clear();
            sensorDataLabels.Clear();

            if (!BMP380Enabled)
            {
                string[] sensorSettingsLabels = GetHeaderforDataexport();

                string[] headerData = sensorSettingsLabels[0].Split(',', '#', '-');

                sensorSettings.Add(headerData[1], headerData[2]);
                sensorSettings.Add(headerData[3], headerData[4]);
                sensorSettings.Add(headerData[5], headerData[6]);
                sensorSettings.Add(headerData[7], headerData[8]);

                headerData = sensorSettingsLabels[1].Split(',', '#', '-');

                sensorSettings.Add(headerData[1], headerData[2]);
                sensorSettings.Add(headerData[3], headerData[4]);
                // The split on '-' cut one label in two, so pieces 5 and 6 are joined again with
                // "-" to form the key, and piece 7 is its value.
                sensorSettings.Add(headerData[5] + "-" + headerData[6], headerData[7]);

                // The third string is split without '-', so hyphens inside labels survive; pieces
                // 2 to 7 give the six data labels that line up with the six values from
                // GetDatafromSensor.
                headerData = sensorSettingsLabels[2].Split(',', '#');

                sensorDataLabels.Add(headerData[2]);
                sensorDataLabels.Add(headerData[3]);
                sensorDataLabels.Add(headerData[4]);
                sensorDataLabels.Add(headerData[5]);
                sensorDataLabels.Add(headerData[6]);
                sensorDataLabels.Add(headerData[7]);
            }

            _objExportRegister.LogHeaderAndSensorSettings(sensorSettings, CBoard.SensorName);
        }

        /// <summary>
        /// Builds the same settings and label collections as GetSensorSettings, but only when
        /// BMP380 is enabled, and takes five key/value pairs (indices 1 to 10) from the first
        /// header string instead of four.
        /// </summary>
        private void LogBMP380SensorSettingstoExportRegisters()
        {
            sensorSettings.Clear();
            sensorDataLabels.Clear();

            if (BMP380Enabled) // logging BMP380 sensor settings to export register file
            {
                string[] sensorSettingsLabels = GetHeaderforDataexport();

                string[] headerData = sensorSettingsLabels[0].Split(',', '#', '-');

                sensorSettings.Add(headerData[1], headerData[2]);
                sensorSettings.Add(headerData[3], headerData[4]);
                sensorSettings.Add(headerData[5], headerData[6]);
                sensorSettings.Add(headerData[7], headerData[8]);
                sensorSettings.Add(headerData[9], headerData[10]);

                headerData = sensorSettingsLabels[1].Split(',', '#', '-');

                sensorSettings.Add(headerData[1], headerData[2]);
                sensorSettings.Add(headerData[3], headerData[4]);
                sensorSettings.Add(headerData[5] + "-" + headerData[6], headerData[7]);

                headerData = sensorSettingsLabels[2].Split(',', '#');

                sensorDataLabels.Add(headerData[2]);
                sensorDataLabels.Add(headerData[3]);
                sensorDataLabels.Add(headerData[4]);
                sensorDataLabels.Add(headerData[5]);
                sensorDataLabels.Add(headerData[6]);
                sensorDataLabels.Add(headerData[7]);
            }

            _objExportRegister.LogHeaderAndSensorSettings(sensorSettings, CBoard.SensorName);
        }

        /// <summary>
        /// Captures everything exported for the SPI column: it applies the fixed settings, takes
        /// one sample, stores the six sensor values, refreshes the ID, position and CRC fields,
        /// copies the shadow memory map and builds the calibration values. The shared fields must
        /// be set before GetCalibrationRegistersData is called at the end, because it appends them
        /// to its list.
        /// </summary>
        private void UpdateSPIdataToExport()
        {
            SetValidBMP380Settings();
            GetoneBMP380PressureSampleOnFormLoad(false);
            spiSensorData = GetDatafromSensor();

            // CrcFunctionality is created on first use and then reused by later calls.
            if (_objCRCFunctionality == null)
            {
                _objCRCFunctionality = new CrcFunctionality(this);
            }

            waferID = _objCRCFunctionality.GetWaferID();

            calculatedCRC = _objCRCFunctionality.GetBMP380EMCRC().CrcInfo;

            sensorID = _objCRCFunctionality.GetSensorID();

            XPosition = _objCRCFunctionality.GetXPosition();

            YPosition = _objCRCFunctionality.GetYPosition();

            // Stored CRC is element 7 of the array returned by a one-byte read at address 0x30.
            StoredCRC = SensorBMP380Object.ObjBAP380.ReadBytes(0x30, 1, EWriteMode.NormalMode)[7].ToString();

            binarySPIData.Clear();
            // The byte counter goes from 0x00 to 0x7F, which is 128 entries, and ends when it
            // reaches 0x80. A bound of 0xFF would never be exceeded by a byte, and the loop would
            // wrap to 0.
            for (byte mmpReg = 0; mmpReg <= 0x7f; mmpReg++)
            {
                binarySPIData.Add(SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[mmpReg]);
            }

            calibDataSPIData = GetCalibrationRegistersData();

        }

        /// <summary>
        /// I2C counterpart of UpdateSPIdataToExport; it fills i2cSensorData, binaryI2CData and
        /// calibDataI2CData in the same order and overwrites the same shared ID and CRC fields.
        /// </summary>
        private void UpdateI2CdataToExport()
        {
            SetValidBMP380Settings();
            GetoneBMP380PressureSampleOnFormLoad(false);
            i2cSensorData = GetDatafromSensor();

            if (_objCRCFunctionality == null)
            {
                _objCRCFunctionality = new CrcFunctionality(this);
            }

            waferID = _objCRCFunctionality.GetWaferID();

            calculatedCRC = _objCRCFunctionality.GetBMP380EMCRC().CrcInfo;

            sensorID = _objCRCFunctionality.GetSensorID();

            XPosition = _objCRCFunctionality.GetXPosition();

            YPosition = _objCRCFunctionality.GetYPosition();

            StoredCRC = SensorBMP380Object.ObjBAP380.ReadBytes(0x30, 1, EWriteMode.NormalMode)[7].ToString();

            binaryI2CData.Clear();
            for (byte mmpReg = 0; mmpReg <= 0x7f; mmpReg++)
            {
                binaryI2CData.Add(SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[mmpReg]);
            }

            calibDataI2CData = GetCalibrationRegistersData();
        }

        /// <summary>
        /// Runs the two-interface export for BMP380-family sensors. selectionOfOtherInterface
        /// records whether SPI was read first. Starting on SPI: read SPI, shift; if the shift
        /// changed EInterfaceSelection to I2C, read I2C and shift back; the flag skips the last
        /// block. Starting on I2C: read I2C, shift to SPI, then the unset flag reads SPI and shifts
        /// again. In both cases each interface is read once and two shifts are made.
        /// </summary>
        private void DOBMP380ExportRegisters()
        {
            this.Cursor = Cursors.WaitCursor;
            _resetDone = true;

            SetValidBMP380Settings();

            // Settings are logged once here, before any interface switch, so the header reflects
            // the starting interface.
            LogBMP380SensorSettingstoExportRegisters();

            bool selectionOfOtherInterface = false;

            GetoneBMP380PressureSampleOnFormLoad(false);

            if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.SPI)
            {
                selectionOfOtherInterface = true;
                UpdateSPIdataToExport();

                ShiftSensorInterface();
            }

            if (SensorBMP380Object.ObjBAP380.EInterfaceSelection == ESensorInterface.I2C)
            {
                UpdateI2CdataToExport();

                ShiftSensorInterface();
            }

            if (!selectionOfOtherInterface)
            {
                UpdateSPIdataToExport();

                ShiftSensorInterface();
            }

            if (_objCRCFunctionality == null)
            {
                _objCRCFunctionality = new CrcFunctionality(this);
            }

            // Sensor data, trim registers and binary view are all written after both captures,
            // because each call takes the SPI and I2C lists together.
            _objExportRegister.LogsensorData(sensorDataLabels, spiSensorData, i2cSensorData);

            _objExportRegister.LogTrimRegisterData(GetCalibrationRegistersInfo(), calibDataSPIData, calibDataI2CData, true);

            // Binary data is logged from address 0, matching the 0x00 to 0x7F range copied into
            // both lists.
            _objExportRegister.LogBinaryViewData(0, true, null, binarySPIData, binaryI2CData, true);

            this.Cursor = Cursors.Default;
            _resetDone = false;
            MessageBox.Show("Exporting of Registers completed.", "Export Registers", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Toggles the active bus between SPI and I2C through an InterfaceSelection instance whose
        /// load handler is called directly with null arguments. It then re-initialises whichever
        /// sensor object is active and performs a power-on reset. The 100 ms join on the current
        /// thread works as a blocking pause before the next register access.
        /// </summary>
        private void ShiftSensorInterface()
        {
            InterfaceSelection interfaceSelection = new InterfaceSelection(this, SensorObject);
            interfaceSelection.InterfaceSelection_Load(null, null);

            if (GetSensorInterface() == ESensorInterface.SPI)
            {
                interfaceSelection.SelectI2C();
            }
            else if (GetSensorInterface() == ESensorInterface.I2C)
            {
                interfaceSelection.SelectSPI();
            }

            if (BMP380Enabled)
            {
                SensorBMP380Object.SensorInit();
            }
            else { SensorObject.SensorInit(); }
            PowerOnReset();
            System.Threading.Thread.CurrentThread.Join(100);

        }

        /// <summary>
        /// Writes a fixed configuration to registers 0x1B, 0x1C and 0x1D, then writes 0x33 to 0x1B.
        /// AllowIndexToUpdateAgain is true only during these writes. Three 1000 ms joins block the
        /// calling thread for about 3 s per call; one BMP380 export calls this three times, so
        /// about 9 s of waiting.
        /// </summary>
        private void SetValidBMP380Settings()
        {
            SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = true;

            byte temperatureSettings = Convert.ToByte(3);
            SensorBMP380Object.ObjBAP380.Write(0x1B, temperatureSettings, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(1000);

            SensorBMP380Object.ObjBAP380.Write(0x1C, 0x11, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(1000);

            SensorBMP380Object.ObjBAP380.Write(0x1D, 0x03, EWriteRespone.WriteRead);
            System.Threading.Thread.CurrentThread.Join(1000);

            SensorBMP380Object.ObjBAP380.Write(0x1B, 0x33, EWriteRespone.WriteRead);
            SensorBMP380Object.ObjBAP380.BAP380MMP.AllowIndexToUpdateAgain = false;
        }

        /// <summary>
        /// Returns six strings in a fixed order: uncompensated pressure, uncompensated temperature,
        /// then the current altitude, absolute pressure, sea-level pressure and temperature fields.
        /// The order must match the six labels parsed into sensorDataLabels. The raw values come
        /// from the BAP380 streaming object for BMP380, from BMP362PressureStreaming for BMP382,
        /// and from the BAP284 PressureStreaming object otherwise.
        /// </summary>
        private List<string> GetDatafromSensor()
        {
            List<string> datafromSensor = new List<string>();
            if (BMP380Enabled)
            {
                datafromSensor.Add(SensorBMP380Object.ObjBAP380.PressureStreaming.UnCompensatedPressure.ToString());

                datafromSensor.Add(SensorBMP380Object.ObjBAP380.PressureStreaming.UnCompensatedTemperature.ToString());
            }
            else if (BMP382Enabled)
            {
                datafromSensor.Add(SensorObject.ObjBAP284.BMP362PressureStreaming.UnCompensatedPressure.ToString());
                datafromSensor.Add(SensorObject.ObjBAP284.BMP362PressureStreaming.UnCompensatedTemperature.ToString());
            }
            else
            {
                datafromSensor.Add(SensorObject.ObjBAP284.PressureStreaming.UnCompensatedPressure.ToString());
                datafromSensor.Add(SensorObject.ObjBAP284.PressureStreaming.UnCompensatedTemperature.ToString());
            }

            datafromSensor.Add(currentAltitude);

            datafromSensor.Add(currentAbsolutePressure);

            datafromSensor.Add(currentSeaLevelPressure);

            datafromSensor.Add(currentTemperature);

            return datafromSensor;
        }

        /// <summary>
        /// Builds the row labels for the trim-register log. It has 14 PAR labels for BMP380 and
        /// BMP382, or 13 DIG labels otherwise, then four position and ID labels and two CRC labels,
        /// giving 20 or 19 entries. GetCalibrationRegistersData must return values in exactly this
        /// order and count.
        /// </summary>
        private List<string> GetCalibrationRegistersInfo()
        {
            List<string> calibRegistersInfo = new List<string>();

            if (BMP380Enabled || BMP382Enabled)
            {
                calibRegistersInfo.Add("PAR_T1");
                calibRegistersInfo.Add("PAR_T2");
                calibRegistersInfo.Add("PAR_T3");
                calibRegistersInfo.Add("PAR_P1");
                calibRegistersInfo.Add("PAR_P2");
                calibRegistersInfo.Add("PAR_P3");
                calibRegistersInfo.Add("PAR_P4");
                calibRegistersInfo.Add("PAR_P5");
                calibRegistersInfo.Add("PAR_P6");
                calibRegistersInfo.Add("PAR_P7");
                calibRegistersInfo.Add("PAR_P8");
                calibRegistersInfo.Add("PAR_P9");
                calibRegistersInfo.Add("PAR_P10");
                calibRegistersInfo.Add("PAR_P11");
            }
            else
            {
                calibRegistersInfo.Add("DIGP1");
                calibRegistersInfo.Add("DIGP2");
                calibRegistersInfo.Add("DIGP3");
                calibRegistersInfo.Add("DIGP4");
                calibRegistersInfo.Add("DIGP5");
                calibRegistersInfo.Add("DIGP6");
                calibRegistersInfo.Add("DIGP7");
                calibRegistersInfo.Add("DIGP8");
                calibRegistersInfo.Add("DIGP9");
                calibRegistersInfo.Add("DIGP10");
                calibRegistersInfo.Add("DIGT1");
                calibRegistersInfo.Add("DIGT2");
                calibRegistersInfo.Add("DIGT3");
            }

            calibRegistersInfo.Add("X Position");
            calibRegistersInfo.Add("Y Position");
            calibRegistersInfo.Add("Wafer ID");
            calibRegistersInfo.Add("Sensor ID");

            string emCRCLabel = "Calculated CRC";
            // For sensors other than BMP380 this calls GetEMCRC on _objCRCFunctionality, so that
            // object must already exist; both export paths create it before calling this method.
            if (!BMP380Enabled)
            {
                if (_objCRCFunctionality.GetEMCRC().IsOldSensor)
                {
                    emCRCLabel = "Calculated CRC(old sample)";
                }
            }

            calibRegistersInfo.Add(emCRCLabel);
            calibRegistersInfo.Add("Stored CRC");

            return calibRegistersInfo;
        }

        /// <summary>
        /// Reads calibration values from the memory map of the active sensor object and converts
        /// them to strings. It then appends the six shared fields, so they must have been refreshed
        /// just before this call or they carry values from an earlier capture.
        /// </summary>
        private List<string> GetCalibrationRegistersData()
        {
            List<string> calibRegistersData = new List<string>();

            if (BMP380Enabled)
            {
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.DO.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.DTK1.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.DTK2C.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.S.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK1S.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK2SC.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK3SC.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.O.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK10.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK20C.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TK30C.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.NLS.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.TKNLSC.ToString());
                calibRegistersData.Add(SensorBMP380Object.ObjBAP380.BAP380MMP.NLS3C.ToString());

            }
            else if (BMP382Enabled)
            {
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DO.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DTK1.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DTK2C.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.S.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK1S.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK2SC.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK3SC.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.O.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK10.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK20C.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TK30C.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.NLS.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.TKNLSC.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.NLS3C.ToString());
            }
            else
            {
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP1.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP2.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP3.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP4.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP5.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP6.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP7.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP8.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGP9.ToString());
                // This field is lowercase in the memory map class, unlike DIGP1 to DIGP9.
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.digp10.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGT1.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGT2.ToString());
                calibRegistersData.Add(SensorObject.ObjBAP284.BAP284MMP.DIGT3.ToString());
            }

            calibRegistersData.Add(XPosition);
            calibRegistersData.Add(YPosition);
            calibRegistersData.Add(waferID);
            calibRegistersData.Add(sensorID);
            calibRegistersData.Add(calculatedCRC);
            calibRegistersData.Add(StoredCRC);

            return calibRegistersData;
        }

        /// <summary>
        /// Fills the shared ID, position and CRC fields for the BAP284-based sensors. Stored CRC
        /// and the X and Y positions each come from element 7 of a single-address read.
        /// _objCRCFunctionality must be non-null before this is called.
        /// </summary>
        private void BMP284CRCRegistersInfo()
        {
            waferID = _objCRCFunctionality.GetWaferID();

            sensorID = _objCRCFunctionality.GetSensorID();

            StoredCRC = SensorObject.ObjBAP284.Read(0xa5)[7].ToString();

            XPosition = SensorObject.ObjBAP284.Read(0x86)[7].ToString();

            YPosition = SensorObject.ObjBAP284.Read(0x87)[7].ToString();

            calculatedCRC = _objCRCFunctionality.GetEMCRC().CrcInfo;

        }

        /// <summary>
        /// Logs two slices of the BAP284 shadow memory map in binary view. The first loop runs from
        /// 128 up to regReadLength = 128 + 3 = 131 inclusive, which is four bytes. The second runs
        /// from 238 to 255 inclusive, which is 18 bytes. The two LogBinaryViewData calls pass their
        /// boolean flags in opposite order.
        /// </summary>
        private void UpdateBinaryDatatoExportRegisters()
        {
            byte numberOfCalibRegisters = 3;
            int address = 128;
            int address2 = 238;

            byte regReadLength = Convert.ToByte(128 + numberOfCalibRegisters);

            List<byte> binardatatoexport = new List<byte>();

            for (byte mmpReg = 128; mmpReg <= regReadLength; mmpReg++)
            {
                binardatatoexport.Add(SensorObject.ObjBAP284.BAP284SHADOWMMP[mmpReg]);
            }

            _objExportRegister.LogBinaryViewData(address, true, null, binardatatoexport, null, false);

            binardatatoexport = new List<byte>();

            // An int counter is used here because a byte counter tested with <= 255 would wrap to
            // 0 and never end; each value is cast to byte only for indexing.
            for (int mmpReg = 238; mmpReg <= 255; mmpReg++)
            {
                binardatatoexport.Add(SensorObject.ObjBAP284.BAP284SHADOWMMP[(byte)mmpReg]);
            }

            _objExportRegister.LogBinaryViewData(address2, false, null, binardatatoexport, null, true);
        }

        /// <summary>
        /// Export entry point. A fresh ExportRegister is created on each click. If PrepareDatalog
        /// returns false, nothing is saved, exported or closed, and only the cursor is restored.
        /// Otherwise the current settings are saved to a temp file, the sensor-specific export
        /// runs, and the settings are loaded back before the datalog file is closed, because the
        /// export itself rewrites configuration registers.
        /// </summary>
        private void BtnExportRegisters_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _objExportRegister = new ExportRegister();

            bool status = _objExportRegister.PrepareDatalog();
            string sensorSetting = "SensorSettings" + CBoard.SensorName;

            if (status)
            {
                this.Cursor = Cursors.WaitCursor;
                //Code to save Sensor Settings
                string tempfolderpath = System.IO.Path.GetTempPath();
                filePath = GetFileName(tempfolderpath, sensorSetting);
                SaveSensorSettings(filePath);

                if (BMP380Enabled)
                {
                    // _resetDone is also set and cleared inside DOBMP380ExportRegisters; these
                    // outer assignments leave it false afterwards either way.
                    _resetDone = true;
                    DOBMP380ExportRegisters();
                    _resetDone = false;
                }
                else
                {
                    // A sleeping sensor is switched to forced mode before GetonePressureSample
                    // takes its single reading.
                    if (SensorObject.ObjBAP284.BAP284MMP.mode == BMP284MMP.SensorMode.SLEEP_MODE)
                    {
                        SensorObject.ObjBAP284.BAP284MMP.mode = BMP284MMP.SensorMode.FORCED_MODE;
                    }

                    #region let the user decide the oversampling if not set, sometimes randumon value if not selected

                    // Applies the first oversampling choice only when both pressure and
                    // temperature oversampling read 0.
                    if ((SensorObject.ObjBAP284.BAP284MMP.osrs_pressure == 0) && (SensorObject.ObjBAP284.BAP284MMP.osrs_temperature == 0))
                    {
                        cmbOverSamplingSettings.SelectedIndex = 0;
                        Oversamplingsettings();
                    }

                    #endregion
                    GetSensorSettings();

                    GetonePressureSample();

                    // Only one interface is read on this path, so the I2C data argument is null.
                    _objExportRegister.LogsensorData(sensorDataLabels, GetDatafromSensor(), null);

                    if (_objCRCFunctionality == null)
                    {
                        _objCRCFunctionality = new CrcFunctionality(this);
                    }

                    // These assignments fill the same fields as BMP284CRCRegistersInfo and must
                    // come before GetCalibrationRegistersData, which appends them.
                    waferID = _objCRCFunctionality.GetWaferID();

                    calculatedCRC = _objCRCFunctionality.GetEMCRC().CrcInfo;

                    sensorID = _objCRCFunctionality.GetSensorID();

                    StoredCRC = SensorObject.ObjBAP284.Read(0xa5)[7].ToString();

                    XPosition = SensorObject.ObjBAP284.Read(0x86)[7].ToString();

                    YPosition = SensorObject.ObjBAP284.Read(0x87)[7].ToString();

                    _objExportRegister.LogTrimRegisterData(GetCalibrationRegistersInfo(), GetCalibrationRegistersData(), null, true);

                    //binaryview Calibration Registers data
                    UpdateBinaryDatatoExportRegisters();
                }

                // Restores the settings saved to the temp file before the export changed them.
                LoadSensorSettings(filePath);

                _objExportRegister.CloseDatalogFile();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Queues PowerOnReset onto the thread that owns the form's handle and returns without
        /// waiting. Load assigns this method to Utility.PerformInitializeAfterVddvddioReset.
        /// </summary>
        private void InitializeSensor()
        {
            BeginInvoke(new MethodInvoker(() => PowerOnReset()));
        }

        /// <summary>
        /// Form load sets up the sensor family and its communication. It populates the UI from
        /// configuration and exits the process if that fails. It picks the sensor object and flags
        /// from CBoard.SensorName, starts the background worker, configures the interface and
        /// power, and subscribes to memory-map events for that family. A sensor name matching no
        /// branch leaves all family flags unset.
        /// </summary>
        private void BMP284_Load(object sender, EventArgs e)
        {
            ObjectInitilization();
            BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "BMP284 - Inside Form Load");

            // This static setting turns off the WinForms cross-thread check for every control in
            // the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            System.Threading.Thread.Sleep(1000); //some delay for board initialization

            #region Reading Configuration Variables

            try
            {
                sensorConfiguration.PopulateUIConfiguration(dockingManager1, panelsToolStripMenuItem);
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in populating UI from xml\n" + ex.Message);
                MessageBox.Show("Invalid sensor configuration file. Please reinstall the application and try again.", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }
            #endregion
            //Below declaration is done so that the object called is the SensorBMP380 and not the SensorBMP284
            //Commands follow the basic flow to be established by the SensorBMP380

            if (CBoard.SensorName == "BMP38x" || CBoard.SensorName == "BMP381" || CBoard.SensorName == "BMP390" || CBoard.SensorName == "BMP384")
            {
                // Reached for BMP38x, BMP381, BMP390 and BMP384. _resetDone stays true until
                // BMP284_Shown clears it, and BMP390 and BMP384 additionally set _bmp390.
                _resetDone = true;
                BMP380Enabled = true;

                if (CBoard.SensorName == "BMP390" || CBoard.SensorName == "BMP384")
                {
                    _bmp390 = true;
                }

                SensorBMP380Object = new DralaDor.SensorBMP380(true, false);

                SetOverSamplingPressureandTemperatureSettings(true);
                txtDefaultSamplingRate.MinimumValue = 0.0015;
                txtDefaultSamplingRate.MaximumValue = 200;

                // objPressureTempData points at the streaming object of the chosen family; BMP382
                // uses BMP362PressureStreaming instead of PressureStreaming.
                objPressureTempData = SensorBMP380Object.ObjBAP380.PressureStreaming;
            }
            else if (CBoard.SensorName == "BMP284")
            {
                SensorObject = new DralaDor.SensorBMP284(true);
                BMP284Enabled = true;

                objPressureTempData = SensorObject.ObjBAP284.PressureStreaming;
            }
            else if (CBoard.SensorName == "BMP382")
            {
                SensorObject = new DralaDor.SensorBMP284(false);
                BMP382Enabled = true;

                objPressureTempData = SensorObject.ObjBAP284.BMP362PressureStreaming;
            }

            if (BMP380Enabled)
            {
                objBMP380 = new BMP380(this);
            }
            MdiParent = (Syncfusion.Windows.Forms.Office2007Form)NextGenHost;
            Dock = DockStyle.Fill;

            Cursor = Cursors.WaitCursor;
            bgw.WorkerSupportsCancellation = true;
            bgw.DoWork += new DoWorkEventHandler(Bgw_DoWork);
            // The background worker is started before the interface and communication setup below,
            // so Bgw_DoWork runs concurrently with it.
            bgw.RunWorkerAsync();

            ConfigSensorInterface();

            InitialiseSensorCommunication();

            SetBoardPowerDetails();

            if (BMP380Enabled)
            {
                objBMP380.SubscribeBMP380MemoryMapEvents();

                BMP380GeneralSettingsAlignment();
            }
            else
            {
                GeneralSettingsAlignment();

                SubscribeMemoryMapEvents();
            }
            Utility.PerformInitializeAfterVddvddioReset = InitializeSensor;


            // On this board type the supplies are switched off and back on at the current VDD and
            // VDDIO values, with a 500 ms pause after each step. For BMP380-family sensors, 0xB6
            // is then written to the cmd register.
            if (CBoard.BoardType == CBoard.EBoardtype.CE0376300)
            {
                ushort vddVoltValue = CBoard.VDDValue;
                ushort vddIOVoltValue = CBoard.VDDIOValue;
                bool peEnabled = true;
                bool vddIOPeEnabled = true;

                CBoard.SetVDDVDDIO(false, vddVoltValue, false, vddIOVoltValue);
                System.Threading.Thread.CurrentThread.Join(500);
                CBoard.SetVDDVDDIO(peEnabled, vddVoltValue, vddIOPeEnabled, vddIOVoltValue);

                System.Threading.Thread.CurrentThread.Join(500);

                if (BMP380Enabled)
                {
                    SensorBMP380Object.ObjBAP380.BAP380MMP.cmd = 0xB6;
                }
            }

        }

        /// <summary>
        /// Starts ReadCalibBinaryViewData on a separate thread without waiting for it. For BMP380
        /// it blocks 3 s, sets FirstRead and takes one sample for the plotter settings. It then
        /// initialises the combo boxes and clears _resetDone, which load set for BMP380-family
        /// sensors.
        /// </summary>
        private void BMP284_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            System.Threading.Thread calibBinaryReads = new System.Threading.Thread(ReadCalibBinaryViewData);
            calibBinaryReads.Start();

            if (BMP380Enabled)
            {
                System.Threading.Thread.CurrentThread.Join(3000);
                SensorBMP380Object.ObjBAP380.PressureStreaming.FirstRead = true;
                GetOneSampleForPlotterSettingsUpdate();
            }

            InitialComboBoxSettings();

            _resetDone = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles both radio states from one event. With the default rate selected, the text box
        /// is disabled and filled with the default rate. For BMP380 the rate is taken from the
        /// selected cmbODR DictionaryEntry key with 'H', 'z' and spaces trimmed from both ends, so
        /// "200 Hz" becomes "200". This needs a selected item, since index -1 would make the Items
        /// lookup throw.
        /// </summary>
        private void RdbtnCustomSamplingRate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbtnDefaultSamplingRate.Checked)
            {
                txtDefaultSamplingRate.Enabled = false;
                if (BMP380Enabled)
                {
                    DictionaryEntry defaultSRvalue = (DictionaryEntry)cmbODR.Items[cmbODR.SelectedIndex];
                    txtDefaultSamplingRate.Text = defaultSRvalue.Key.ToString().Trim('H', 'z', ' ');
                }
                else
                {
                    UpdateDefaultSamplingRate();
                }

            }
            else
            {
                // With the custom rate selected, the text box is only enabled; its current value
                // is left as it is.
                txtDefaultSamplingRate.Enabled = true;
            }
        }
    }
}
