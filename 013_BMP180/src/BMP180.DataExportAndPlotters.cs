/*
 * Logs sensor readings to a delimited text file, handles the toolbar actions of the pressure and
 * temperature plots, and implements the plugin interface members. Turning on the datalog checkbox
 * opens the file. Each DataExport call then writes one header block, because WriteHeader clears
 * headerexportneeded, and appends one row. The row's columns follow the same unit and Mode choices
 * as the header, so the two must change together. Both plots' buttons share the Play field and
 * switch between zoom box and data cursor modes, which exclude each other. Register settings are
 * saved as fixed-width "0xAA      0xNN" lines and parsed back by character offset, and register
 * 0xF4 carries the oversampling choice.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;
using DralaDor;
using VelviRex;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace BMP180
{
    public partial class BMP180 : BaseSensorView , IMVDLLPlugin
    {
        /// <summary>
        /// Turning logging on needs a file path. The append or overwrite radio choice becomes
        /// filewritemode 0x01 or 0x02 before FileCreate is called. Only when FileCreate returns
        /// true are the export flags raised and the path and mode controls locked, so they cannot
        /// change while logging runs.
        /// </summary>
        private void chkEnableDatalog_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkEnableDatalog.Checked == true)
            {
                if (txtFileLocation.Text != "")
                {
                    if (radbtnAppend.Checked == true)
                    {
                        filewritemode = 0x01;
                    }
                    else
                    {
                        filewritemode = 0x02;
                    }
                    if (FileCreate() == true)
                    {
                        dataexportneeded = true;
                        headerexportneeded = true;
                        btnSelectDestination.Enabled = false;
                        btnSelectDestination.BackColor = SystemColors.ControlDark;
                        btnSelectDestination.ForeColor = Color.White;
                        txtFileLocation.Enabled = false;
                        radbtnAppend.Enabled = false;
                        radbtnOverwrite.Enabled = false;
                    }
                }
                else
                {
                    // Unchecking the box here raises CheckStateChanged again and runs the else
                    // branch below. That branch clears both flags, calls CloseDatalogFile and
                    // re-enables the controls.
                    MessageBox.Show("Please select a file for data logging!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    chkEnableDatalog.Checked = false;
                    return;
                }
            }
            else
            {
                // Both flags are cleared before the file is closed, so DataExport stops writing at
                // once. The button gets back the colour it loses when it is disabled on the enable
                // path.
                dataexportneeded = false;
                headerexportneeded = false;
                CloseDatalogFile();
                btnSelectDestination.Enabled = true;
                btnSelectDestination.BackColor = Color.FromArgb(0, 59, 106);
                btnSelectDestination.ForeColor = Color.White;
                txtFileLocation.Enabled = true;
                radbtnAppend.Enabled = true;
                radbtnOverwrite.Enabled = true;
            }
        }

        /// <summary>
        /// function to prepare the header for data log.
        /// </summary>
        private void PrepareDatalog()
        {
            // Asks for a fresh header on the next DataExport whenever logging is on. FileCreate
            // runs again only in overwrite mode. In append mode the open file simply receives
            // another header block followed by rows.
            if (chkEnableDatalog.Checked == true)
            {
                headerexportneeded = true;
                if ((txtFileLocation.Text != "") && (radbtnOverwrite.Checked == true))
                {
                    FileCreate();
                }
            }
        }
        private void EndDatalog()
        {
            // Closes the file only in overwrite mode, matching PrepareDatalog. In append mode the
            // file stays open until the checkbox is cleared.
            if ((chkEnableDatalog.Checked == true) && (radbtnOverwrite.Checked == true))
            {
                CloseDatalogFile();
            }
        }

        /// <summary>
        /// Function get the data frm the sensors buffers and writes it to the specified log file.
        /// </summary>
        private void DataExport()
        {
            // Writes nothing unless logging is on and a file handle exists. Any exception while
            // building or writing the row clears Filehandler and unchecks the box, which runs the
            // checkbox handler's off branch.
            try
            {
                if (dataexportneeded == true && Filehandler != null)
                {
                    // WriteHeader is called before every row but only writes while
                    // headerexportneeded is set, so a session's header always comes before its
                    // first row.
                    WriteHeader();
                    string strDataPack = null;
                    strDataPack += objSensor.oCAAZO291.oCAAZO291STR.strUnCompensatedPressure;
                    strDataPack += _characterDelimiter;
                    strDataPack += objSensor.oCAAZO291.oCAAZO291STR.strUnCompensatedTemperature;
                    strDataPack += _characterDelimiter;
                    // The time of day is put in front after the raw values have been appended,
                    // giving the order time, raw pressure, raw temperature. With ',' as delimiter
                    // a row starts like "10:15:30.1234567, <raw pressure>,<raw temperature>,".
                    strDataPack = DateTime.Now.TimeOfDay.ToString() + _characterDelimiter + " " + strDataPack;
                    // The altitude column appears only when Mode is not 2, and only for unit 0
                    // (metres) or 1 (feet). Any other unit adds nothing, and WriteHeader skips
                    // exactly the same cases, so the columns stay aligned.
                    if (Mode != 2)
                    {
                        switch (AltitudeUnit)
                        {
                            case 0:
                                strDataPack += objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinm;
                                strDataPack += _characterDelimiter;
                                break;
                            case 1:
                                strDataPack += objSensor.oCAAZO291.oCAAZO291STR.Absolutealtitudeinfeet;
                                strDataPack += _characterDelimiter;
                                break;
                        }
                    }
                    // Pressure columns and then temperature are appended in the order WriteHeader
                    // names them. Reordering here without changing WriteHeader puts values under
                    // the wrong column names.
                    strDataPack = HandlePressureDataPacks(strDataPack);
                    strDataPack = WriteTemperatureData(strDataPack);
                    Filehandler.WriteLine(strDataPack);
                }
            }
            catch (Exception ex)
            {
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, ("Exception on writing data into log file \n" + ex.Message));
                MessageBox.Show("Error in data logging! The selected file is in use. ", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Filehandler = null;
                chkEnableDatalog.Checked = false;
            }
        }
        /// <summary>
        /// Appends two absolute pressure columns for the selected unit. The first is the unaveraged
        /// reading multiplied by the matching constant (ONEPASCAL for 0, ONETORR for 1, ONEPSI for
        /// 2). The second is the stored value already in that unit, and the header names the pair
        /// original and average. A sea-level column follows only when Mode is not 2. An unknown
        /// unit index adds no column here and none in the header.
        /// </summary>
        private string HandlePressureDataPacks(string DataPack)
        {
            switch (AbsolutePressureUnit)
            {
                case 0:
                    DataPack += (objSensor.oCAAZO291.oCAAZO291STR.UnAveragedPressure * ONEPASCAL);
                    DataPack += _characterDelimiter;
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.PressureinhPa;
                    DataPack += _characterDelimiter;
                    break;
                case 1:
                    DataPack += (objSensor.oCAAZO291.oCAAZO291STR.UnAveragedPressure * ONETORR);
                    DataPack += _characterDelimiter;
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.PressureinmmHg;
                    DataPack += _characterDelimiter;
                    break;
                case 2:
                    DataPack += (objSensor.oCAAZO291.oCAAZO291STR.UnAveragedPressure * ONEPSI);
                    DataPack += _characterDelimiter;
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.PressureinPSI;
                    DataPack += _characterDelimiter;
                    break;
            }
            if (Mode != 2)
            {
                switch (SeaLevelPressureUnit)
                {
                    case 0:
                        DataPack += objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinhpa;
                        DataPack += _characterDelimiter;
                        break;
                    case 1:
                        DataPack += objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinmmhg;
                        DataPack += _characterDelimiter;
                        break;
                    case 2:
                        DataPack += objSensor.oCAAZO291.oCAAZO291STR.SeaLevelPressureinpsi;
                        DataPack += _characterDelimiter;
                        break;
                }
            }
            return DataPack;
        }
        /// <summary>
        /// Temperature is the last column, so no delimiter follows it. Units 0, 1 and 2 choose
        /// Celsius, Fahrenheit and Kelvin. Any other value adds nothing, leaving the row ending
        /// with the delimiter of the previous column.
        /// </summary>
        private string WriteTemperatureData(string DataPack)
        {
            switch (TemperatureUnit)
            {
                case 0:
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegc;
                    break;
                case 1:
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.Temperatureindegf;
                    break;
                case 2:
                    DataPack += objSensor.oCAAZO291.oCAAZO291STR.Temperatureinkelvin;
                    break;
            }
            return DataPack;
        }

        /// <summary>
        /// Writes the header lines of the data log once per logging session.
        /// </summary>
        private string WriteHeader()
        {
            // Returns the cmbSamples text when a header was written and an empty string otherwise;
            // DataExport ignores the result. The sampling-rate line takes the default or the
            // custom text box depending on which radio button is checked.
            string strFilterTap = string.Empty;
            if (headerexportneeded == true)
            {
                Filehandler.WriteLine(" ");
                Filehandler.WriteLine("# Development Desktop");
                Filehandler.WriteLine("# Data Export for Sensor : " + LorveZo.CBoard.SensorName);
                if (rdbtnDefaultSamplingRate.Checked == true)
                {
                    Filehandler.WriteLine("# Mode: " + cmbMode.Text + _characterDelimiter + " Sampling Rate: " + txtDefaultSamplingRate.Text + "ms");
                }
                else
                {
                    Filehandler.WriteLine("# Mode: " + cmbMode.Text + _characterDelimiter + " Sampling Rate: " + txtCustomSamplingRate.Text + "ms");
                }
                strFilterTap = cmbSamples.Text;
                Filehandler.WriteLine("# Over sampling mode: " + cmbOversamplingratio.Text + _characterDelimiter + " Filter Tap: " + strFilterTap);
                Filehandler.WriteLine("# Start: " + DateTime.Now.ToString());
                // Columns after the three fixed ones come from the same unit fields and Mode
                // checks as the row writers. For example, Mode 0 with every unit at 0 gives
                // altitude_m, original_pressure_hPa, average_pressure_hPa, pressure_sea_level_hPa,
                // temperature_deg_celsius.
                string strColumns = "";
                if (Mode != 2)
                {
                    switch (AltitudeUnit)
                    {
                        case 0:
                            strColumns += "altitude_m" + _characterDelimiter;
                            break;
                        case 1:
                            strColumns += "altitude_feet" + _characterDelimiter;
                            break;
                    }
                }
                switch (AbsolutePressureUnit)
                {
                    case 0:
                        strColumns += "original_pressure_hPa" + _characterDelimiter;
                        strColumns += "average_pressure_hPa" + _characterDelimiter;
                        break;
                    case 1:
                        strColumns += "original_pressure_mmHg" + _characterDelimiter;
                        strColumns += "average_pressure_mmHg" + _characterDelimiter;
                        break;
                    case 2:
                        strColumns += "original_pressure_psi" + _characterDelimiter;
                        strColumns += "average_pressure_psi" + _characterDelimiter;
                        break;
                }
                if (Mode != 2)
                {
                    switch (SeaLevelPressureUnit)
                    {
                        case 0:
                            strColumns += "pressure_sea_level_hPa" + _characterDelimiter;
                            break;
                        case 1:
                            strColumns += "pressure_sea_level_mmHg" + _characterDelimiter;
                            break;
                        case 2:
                            strColumns += "pressure_sea_level_psi" + _characterDelimiter;
                            break;
                    }
                }
                switch (TemperatureUnit)
                {
                    case 0:
                        strColumns += "temperature_deg_celsius";
                        break;
                    case 1:
                        strColumns += "temperature_deg_fahrenheit";
                        break;
                    case 2:
                        strColumns += "temperature_kelvin";
                        break;
                }
                // The delimiter fills placeholders {0} to {2} after the three fixed names.
                // strColumns is appended to the format string itself, so it also passes through
                // String.Format.
                Filehandler.WriteLine("# system_time_hhmmss.0{0} pressure_raw{1} temperature_raw{2}" + strColumns, _characterDelimiter, _characterDelimiter, _characterDelimiter);
                // Clearing the flag makes later DataExport calls skip the header until
                // PrepareDatalog or the checkbox sets it again.
                headerexportneeded = false;
            }
            return strFilterTap;
        }

        /// <summary>
        /// Puts each existing plotter into axes zoom, then gives both plots' first data view full
        /// mouse control and wheel zoom. The data-view lines run even when a plotter is null.
        /// </summary>
        private void getDockPosition()
        {
            if (this.PressurePlotter != null)
            {
                this.PressurePlotter.AxesZoom();
            }
            if (this.TemperaturePlotter != null)
            {
                this.TemperaturePlotter.AxesZoom();
            }
            this.PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Full;
            this.PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.FullAndZoom;
            this.TemperaturePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Full;
            this.TemperaturePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.FullAndZoom;
        }

        private void BMP180_BeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            // minYIncrement is one step at the display precision of "Y-Axis 2"; for example,
            // precision 2 gives 1 / 10^2 = 0.01.
            double minYIncrement = 1 / Math.Pow(10, ((TextFormatDouble)PressurePlot.YAxes["Y-Axis 2"].TextFormatting).Precision);
            // A major tick step at its limit (1 on X, minYIncrement on Y) blocks further zoom on
            // that axis. If both axes are at their limit, the zoom box is cancelled outright. If
            // only one is, the event is cancelled and the other axis alone is zoomed with the
            // dragged box.
            if ((PressurePlot.XAxes[0].ScaleDisplay.MajorIncrement <= 1) && (PressurePlot.YAxes[0].ScaleDisplay.MajorIncrement <= minYIncrement))
            {
                e.Cancel = true;
            }
            else if (PressurePlot.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                e.Cancel = true;
                // Width 0 with the box's Y and height means only YAxes[0] changes; rect is a
                // shared field reused by both branches.
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                PressurePlot.YAxes[0].Zoom(rect);
            }
            else if (PressurePlot.YAxes[0].ScaleDisplay.MajorIncrement <= minYIncrement)
            {
                e.Cancel = true;
                // Height 0 here, so only XAxes[0] zooms to the box's horizontal span.
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                PressurePlot.XAxes[0].Zoom(rect);
            }
        }

        private void PressurePlay_Click(object sender, EventArgs e)
        {
            // Play is shared with the temperature Play button, so this toggles from whichever
            // state either plot last set. Image index 0 shows paused and 1 shows playing.
            if (Play == true)
            {
                Play = false;
                PressurePlay.ImageIndex = 0;
                this.PressurePlotter.plotPause();
            }
            else
            {
                Play = true;
                PressurePlay.ImageIndex = 1;
                this.PressurePlotter.plotPlay();
            }
        }
        private void PressureAxesScroll_Click(object sender, EventArgs e)
        {
            {
                // Scroll mode pauses the plot first and restricts mouse and wheel to MinMaxOnly.
                // PressureAxesZoom_Click restores the Full and FullAndZoom styles.
                this.Play = false;
                this.PressurePlay.ImageIndex = 0;
                this.PressurePlotter.plotPause();
                this.PressurePlotter.AxesScroll();
                this.PressureAxesScroll.Checked = true;
                this.PressureAxesZoom.Checked = false;
                this.PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.MinMaxOnly;
                this.PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.MinMaxOnly;
            }
        }

        private void PressurePrint_Click(object sender, EventArgs e)
        {
            this.PressurePlotter.Print();
        }

        private void PressurePrintPreview_Click(object sender, EventArgs e)
        {
            this.PressurePlotter.PrintPreview();
        }

        private void PressureSave_Click(object sender, EventArgs e)
        {
            this.PressurePlotter.plotSaveImage();
        }

        private void PressureDatacursor_Click(object sender, EventArgs e)
        {
            // Data cursor and zoom box exclude each other: turning one on unchecks the other, and
            // turning either off calls Cursor() to return to the plain pointer.
            if (this.PressureDatacursor.Checked == true)
            {
                this.PressureDatacursor.Checked = false;
                this.PressurePlotter.Cursor();
            }
            else
            {
                this.PressurePlotter.DataCursor();
                this.PressureZoomBox.Checked = false;
                this.PressureDatacursor.Checked = true;
            }
        }

        private void PressureZoomBox_Click(object sender, EventArgs e)
        {
            if (this.PressureZoomBox.Checked == true)
            {
                this.PressureZoomBox.Checked = false;
                this.PressurePlotter.Cursor();
            }
            else
            {
                // Entering zoom box mode also pauses the plot. Leaving it through the checked
                // branch does not resume plotting.
                this.PressurePlotter.zoomBox();
                this.PressureZoomBox.Checked = true;
                this.PressureDatacursor.Checked = false;
                this.Play = false;
                this.PressurePlay.ImageIndex = 0;
                this.PressurePlotter.plotPause();
            }
        }

        private void PressureZoomOut_Click(object sender, EventArgs e)
        {
            this.PressurePlotter.zoomOut();
        }

        private void PressureZoomIn_Click(object sender, EventArgs e)
        {
            this.PressurePlotter.zoomIn();
        }

        private void PressureAxesZoom_Click(object sender, EventArgs e)
        {

            // Switching back to axes zoom does not restart plotting. BMPAltitudeReset_Click calls
            // this handler directly with null arguments.
            this.PressurePlotter.AxesZoom();
            this.PressureAxesScroll.Checked = false;
            this.PressureAxesZoom.Checked = true;
            this.PressurePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Full;
            this.PressurePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.FullAndZoom;
        }

        private void PressurePlot_Click(object sender, EventArgs e)
        {
            // A click pauses live plotting only while X-axis tracking is disabled.
            if (PressurePlot.XAxes[0].Tracking.Enabled == false)
            {
                Play = false;
                this.PressurePlay.ImageIndex = 0;
                this.PressurePlotter.plotPause();
            }
        }
        private void PressureMode_Click(object sender, EventArgs e)
        {
            // The channel and button text are recoloured only when the dialog returns OK;
            // cancelling changes nothing.
            System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                PressurePlot.Channels[0].Color = colorDialog1.Color;
                PressureMode.CustomNormalTextColor = colorDialog1.Color;
            }
        }

        private void PressurePlot_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Needs Shift alone, with no other modifier. Title and scale are both shown only when
            // both are hidden; otherwise both are hidden, so a mixed state ends with both hidden.
            if ((ModifierKeys == Keys.Shift) && ((e.KeyChar == 's') || (e.KeyChar == 'S')))
            {
                if ((PressurePlot.XAxes[0].Title.Visible == false) && (PressurePlot.XAxes[0].ScaleDisplay.Visible == false))
                {
                    PressurePlot.XAxes[0].Title.Visible = true;
                    PressurePlot.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    PressurePlot.XAxes[0].Title.Visible = false;
                    PressurePlot.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        private void TemperatureMode_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                TemperaturePlot.Channels[0].Color = colorDialog1.Color;
                TemperatureMode.CustomNormalTextColor = colorDialog1.Color;
            }
        }
        private void TemperaturePlay_Click(object sender, EventArgs e)
        {
            // Uses the same shared Play field as the pressure Play button.
            if (Play == true)
            {
                Play = false;
                this.TemperaturePlay.ImageIndex = 0;
                this.TemperaturePlotter.plotPause();
            }
            else
            {
                this.Play = true;
                this.TemperaturePlay.ImageIndex = 1;
                this.TemperaturePlotter.plotPlay();
            }
        }
        private void TemperatureAxesScroll_Click(object sender, EventArgs e)
        {
            // Mirrors the pressure scroll handler: pause, scroll mode, then MinMaxOnly mouse and
            // wheel styles.
            this.Play = false;
            this.TemperaturePlay.ImageIndex = 0;
            this.TemperaturePlotter.plotPause();
            this.TemperaturePlotter.AxesScroll();
            this.TemperatureAxesScroll.Checked = true;
            this.TemperatureAxesZoom.Checked = false;
            this.TemperaturePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.MinMaxOnly;
            this.TemperaturePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.MinMaxOnly;
        }

        private void TemperatureAxesZoom_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.AxesZoom();
            this.TemperatureAxesScroll.Checked = false;
            this.TemperatureAxesZoom.Checked = true;
            this.TemperaturePlot.DataViews[0].AxesControlMouseStyle = PlotDataViewAxesControlStyle.Full;
            this.TemperaturePlot.DataViews[0].AxesControlWheelStyle = PlotDataViewAxesControlStyle.FullAndZoom;
        }

        private void TemperatureZoomIn_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.zoomIn();
        }

        private void TemperatureZoomOut_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.zoomOut();
        }

        private void Temperaturezoombox_Click(object sender, EventArgs e)
        {
            // Same exclusion as on the pressure plot; entering zoom box mode also pauses the plot.
            if (this.Temperaturezoombox.Checked == true)
            {
                this.Temperaturezoombox.Checked = false;
                this.TemperaturePlotter.Cursor();
            }
            else
            {
                this.TemperaturePlotter.zoomBox();
                this.Temperaturezoombox.Checked = true;
                this.TemperatureDataCursor.Checked = false;
                this.Play = false;
                this.TemperaturePlay.ImageIndex = 0;
                this.TemperaturePlotter.plotPause();
            }
        }

        private void TemperatureDataCursor_Click(object sender, EventArgs e)
        {
            if (this.TemperatureDataCursor.Checked == true)
            {
                this.TemperatureDataCursor.Checked = false;
                this.TemperaturePlotter.Cursor();
            }
            else
            {
                this.TemperaturePlotter.DataCursor();
                this.Temperaturezoombox.Checked = false;
                this.TemperatureDataCursor.Checked = true;
            }
        }

        private void TemperatureSave_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.plotSaveImage();
        }

        private void TemperaturePrintPreview_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.PrintPreview();
        }

        private void TemperaturePrint_Click(object sender, EventArgs e)
        {
            this.TemperaturePlotter.Print();
        }

        private void TemperaturePlot_Click(object sender, EventArgs e)
        {
            // The condition reads the pressure plot's X-axis tracking flag, while the pause itself
            // acts on the temperature plotter.
            if (PressurePlot.XAxes[0].Tracking.Enabled == false)
            {
                Play = false;
                this.TemperaturePlay.ImageIndex = 0;
                this.TemperaturePlotter.plotPause();
            }
        }

        private void TemperaturePlot_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same Shift+S toggle as on the pressure plot, applied to this plot's X axis.
            if ((ModifierKeys == Keys.Shift) && ((e.KeyChar == 's') || (e.KeyChar == 'S')))
            {
                if ((TemperaturePlot.XAxes[0].Title.Visible == false) && (TemperaturePlot.XAxes[0].ScaleDisplay.Visible == false))
                {
                    TemperaturePlot.XAxes[0].Title.Visible = true;
                    TemperaturePlot.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    TemperaturePlot.XAxes[0].Title.Visible = false;
                    TemperaturePlot.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }

        public void BMPAltitudeReset_Click(object sender, EventArgs e)
        {
            // Steps run in order. Plotting resumes, then UpdateSamplingTime refreshes SamplingTime
            // before it sizes the X range from 0 to NumberOfSamples(SamplingTime, Seconds). Axes
            // zoom is restored, any zoom box or data cursor is dropped, the graph is redrawn, and
            // the playing icon is shown. The Play field itself is not assigned here.
            this.PressurePlotter.plotPlay();
            UpdateSamplingTime();
            this.PressurePlotter.plotSetRangeXAxis(0d, NumberOfSamples(SamplingTime, Seconds));
            PressureAxesZoom_Click(null, null);
            if (this.PressureZoomBox.Checked == true)
            {
                this.PressureZoomBox.Checked = false;
                this.PressurePlotter.Cursor();
            }
            if (this.PressureDatacursor.Checked == true)
            {
                this.PressureDatacursor.Checked = false;
                this.PressurePlotter.Cursor();
            }
            UpdateGraph();
            PressurePlay.ImageIndex = 1;
        }

        public void BMPTempratureReset_Click(object sender, EventArgs e)
        {
            // Same reset sequence as for pressure, ending with UpdateTemperaturePlotter instead of
            // UpdateGraph.
            this.TemperaturePlotter.plotPlay();
            UpdateSamplingTime();

            this.TemperaturePlotter.plotSetRangeXAxis(0d, NumberOfSamples(SamplingTime, Seconds));
            TemperatureAxesZoom_Click(null, null);
            if (this.Temperaturezoombox.Checked == true)
            {
                this.Temperaturezoombox.Checked = false;
                this.TemperaturePlotter.Cursor();
            }
            if (this.TemperatureDataCursor.Checked == true)
            {
                this.TemperatureDataCursor.Checked = false;
                this.TemperaturePlotter.Cursor();
            }
            this.UpdateTemperaturePlotter();
            this.TemperaturePlay.ImageIndex = 1;
        }
        #region "IMVDLL plugin implementation"

        public void ShowUI(string xmlFileName)
        {
            // The form stays hidden while InitUserInterface builds it for the new XML file name.
            // It is shown before SetDefaultViewAlignment places the views.
            this.Visible = false;
            XMLFileName = xmlFileName;
            InitUserInterface();
            Show();
            SetDefaultViewAlignment();
        }
        public IMVDLLPluginHost Host
        {
            get
            {
                return NextGenHost;
            }
            set
            {
                // Every assignment registers this plugin with the host just set; the getter only
                // returns NextGenHost.
                NextGenHost = value;
                NextGenHost.Register(this);
            }
        }

        public string GetChipId(string xmlFileName)
        {
            // Initializes the sensor, loads the configuration named by the argument, sets the
            // interface address and the board supply voltages from it, and then returns the fixed
            // string "0x55", not a value read from the device.
            objSensor.SensorInit();
            XMLFileName = xmlFileName;
            InitXmlConfiguration();
            ConfigSensorInterface();
            LorveZo.CBoard.SetVDDVDDIO(true, objReadPressureSensorConfig.GetBoardPowerDetails().BoardVDD, true, objReadPressureSensorConfig.GetBoardPowerDetails().BoardVDDIO);
            return "0x55";
        }

        void IMVDLLPlugin.DisposeAll()
        {
            // we probably need to wait for it to finish...

            System.Threading.Thread.CurrentThread.Join(500);
            // The Join on the current thread with a 500 ms timeout blocks the caller for up to
            // that time before these flags are set. A 10 ms sleep follows. Cancellation is
            // requested only if the worker supports it, and the worker is disposed before the form
            // closes.
            _isDisposing = true;
            MblRunBGWorker = false;

            Thread.Sleep(10);
            if (bgw.WorkerSupportsCancellation == true)
            {
                bgw.CancelAsync();
            }
            bgw.Dispose();

            Close();
        }

        void IMVDLLPlugin.LoadSensorSettings(string filename)
        {
            // The first line must contain the sensor name, or loading stops with a message. Every
            // later line is parsed by position in the SaveSensorSettings layout: characters 0 to 3
            // hold the address, e.g. "0xF4", and characters 10 to 13 hold the data after six
            // spaces.
            int SelectSettings;
            byte PINCONV = 0x00;
            {
                StreamReader LoadSettingsFilehandler = new StreamReader(filename);
                string line = LoadSettingsFilehandler.ReadLine();
                if (!line.Contains(LorveZo.CBoard.SensorName))
                {
                    MessageBox.Show("Please select a valid file to load data!", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                line = LoadSettingsFilehandler.ReadLine();
                while (line != null)
                {
                    Console.WriteLine(line);
                    try
                    {
                        // Convert.ToInt16 with base 16 accepts the "0x" prefix, so "0xF4" gives
                        // 244. The title, "Address   Data", blank and "END" lines fail here or in
                        // Substring, and they are logged and skipped by the catch.
                        SelectSettings = Convert.ToInt16(line.Substring(0, 4), 16);
                        if (SelectSettings == 0xF4)
                        {
                            line = line.Substring(10, 4);
                            SelectSettings = Convert.ToInt16(line, 16);
                            PINCONV = Convert.ToByte(SelectSettings);
                            // SaveSensorSettings sets bit 0 of 0xF4 for "advanced resolution", so
                            // 0xC1 is turned back into 0xC0 with combo index 4, while a plain 0xC0
                            // selects index 3. Other values go to the shadow unchanged and leave
                            // the combo as it is.
                            if (PINCONV == 0xC1)
                            {
                                SelectSettings = 0xC0;
                                this.cmbOversamplingratio.SelectedIndex = 4;
                            }
                            else if (PINCONV == 0xC0)
                            {
                                this.cmbOversamplingratio.SelectedIndex = 3;
                            }
                            objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF4] = (byte)SelectSettings;
                        }
                    }
                    catch (Exception ex)
                    {
                        BSTTraceLog.WriteLine("BMP : LoadSensorSettings " + ex.Message);
                    }
                    line = LoadSettingsFilehandler.ReadLine();
                }
                // Register 0xF4 is written to the device once, after the loop, from the shadow,
                // whether or not the file had a 0xF4 line.
                objSensor.oCAAZO291.WriteBytes(0xF4);
                LoadSettingsFilehandler.Dispose();
            }
        }

        void IMVDLLPlugin.SaveSensorSettings(string filename)
        {
            try
            {
                // A name without an extension gets ".txt", and the file at the bare path is
                // deleted first. Three heading lines and a blank line come first, then address and
                // data pairs taken from the shadow array, then "END". Any failure is logged and
                // reported in a message box.
                string fileFullPath = "";
                fileFullPath = Path.GetFullPath(filename);
                if (!Path.HasExtension(fileFullPath))
                {
                    File.Delete(fileFullPath);
                    filename = Path.ChangeExtension(fileFullPath, ".txt");
                }
                StreamWriter TCavk = File.CreateText(filename);
                TCavk.WriteLine(LorveZo.CBoard.SensorName + " Development Desktop-Memory Map Register values");
                TCavk.WriteLine("Date and time of file saved " + System.DateTime.Now.ToString());
                TCavk.WriteLine("Address   Data");
                TCavk.WriteLine();
                // 0x16 is 22 registers, from 170 (0xAA) to 191 (0xBF); the address is cast to byte
                // for the shadow index.
                for (int i = 0; i < 0x16; i++)
                {
                    // Six spaces put the data at character 10, where LoadSensorSettings reads it.
                    // X2 with InvariantCulture gives two upper-case hex digits; for example, 170 +
                    // 5 = 175 is written as "AF".
                    TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", (170 + i)) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[(byte)(170 + i)]));
                }
                TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xD0) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xD0]));
                TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xE0) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xE0]));
                // The text is compared in lower case. Bit 0 is set only in the saved value; the
                // shadow byte itself is left unchanged.
                if ((cmbOversamplingratio.SelectedItem).ToString().ToLower() == "advanced resolution")
                {
                    TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF4) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", (objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF4] | 0x01)));
                }
                else
                {
                    TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF4) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF4]));
                }
                TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF6) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF6]));
                TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF7) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF7]));
                TCavk.WriteLine("0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", 0xF8) + "      0x" + String.Format(CultureInfo.InvariantCulture, "{0:X2}", objSensor.oCAAZO291.oCAAZO291MMPShadow[0xF8]));
                TCavk.WriteLine("END");
                TCavk.Close();
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLine("BMP : Save senosr settings " + ex.Message);
                MessageBox.Show("Unable to save the register values!\n" + ex.Message, "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        public void ResizeViews()
        {
            // Public entry point that only delegates to ResizePanels.
            this.ResizePanels();
        }

        public void ConfigSensorInterface()
        {
            // LoadAddress is parsed as hexadecimal, so a configured "1A" would become 26 before it
            // is stored as the device address.
            PrilaVo.CAT8267.DeviceAddress = Convert.ToUInt16(objReadPressureSensorConfig.GetConfiguredPressureData().objI2CDetails.LoadAddress, 16);
        }

        #region "Default views dock positions"

        private void SetDefaultViewAlignment()
        {
            // The alignment is computed before SetDefaultView applies it, so the two calls must
            // keep this order.
            CalculateDefaultViewAlignment();
            SetDefaultView();
        }

        #endregion "Default views dock positions"
    }
}
