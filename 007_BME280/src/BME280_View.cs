/*
 * Handles user actions on the BME280 view. Each of the three oversampling combo boxes applies its
 * setting through a matching OSS method, restarts streaming if the start button has been clicked,
 * and then refreshes the default sampling rate and header export. The register map buttons read or
 * write the binary view, and a read also recomputes the CRC panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LorveZo;
using DralaDor;

namespace BME280
{
    public partial class BME280 : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region ComboBox Event Handlers

        private void cmbOverSamplingTemperature_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            TemperatureOSS();

            // When streaming is active it is stopped and started again after the setting changes.
            // The waits before and between the two calls each block the UI thread for about 300 ms
            // while the wait cursor shows.
            if (blStartButtonClicked)
            {
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(300);
                HandleStreamingData(false, false);
                // Joining the current thread with a timeout cannot finish early, so this acts as a
                // fixed 300 ms pause.
                System.Threading.Thread.CurrentThread.Join(300);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }
            // These two calls run whether or not streaming was restarted.
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }

        private void cmbOversamplingPressure_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            PressureOSS();

            if (blStartButtonClicked)
            {
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(300);
                HandleStreamingData(false, false);
                System.Threading.Thread.CurrentThread.Join(300);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }

        private void cmbOversamplingHumidity_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            HumidityOSS();

            if (blStartButtonClicked)
            {
                this.Cursor = Cursors.WaitCursor;
                System.Threading.Thread.Sleep(300);
                HandleStreamingData(false, false);
                System.Threading.Thread.CurrentThread.Join(300);
                HandleStreamingData(true, false);
                this.Cursor = Cursors.Default;
            }
            UpdateDefaultSamplingRate();
            CheckForHeaderExport();
        }

        #endregion

        #region Memory Map Control Events

        private void btnReadRegisterMap_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            this.Cursor = Cursors.WaitCursor;
            // The flag stays raised only for the read and the one-second wait after it, and is
            // cleared before the CRC is calculated.
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = true;
            BinaryViewRead();
            System.Threading.Thread.CurrentThread.Join(1000);
            objSensor.OCAALD391.PressureExtendedMMP.AllowIndexToUpdateAgain = false;
            panCRC.CalculateCRC();
            this.Cursor = Cursors.Default;
        }

        private void btnWriteRegisterMap_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            BinaryViewWrite();
        }

        #endregion
    }
}
