/*
 * Core of the gyro plotter control. The constructor styles the plot and creates a per-user
 * settings folder, and properties hold the channel count, reset interval, resolution and range.
 * Resolution and Range read from the sensor object given to AssignReference once one is set, and
 * from their own fields until then. The interrupt toggles show or hide the two small interrupt
 * axes and move the main axis using dock positions saved by getDockPosition. addData appends
 * samples under the lock that SelectedUnit also takes. The main Y axis settings can be saved to
 * and loaded from files in the local folder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static System.Environment;
using static System.IO.File;
using System.Resources;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Iocomp.Classes;
using IOComp = Iocomp.Delegates;
using IOTypes = Iocomp.Types;
using System.CodeDom;
using System.IO;


namespace RenviBex
{   
    public partial class UserControlGyroPlotter : UserControl
    {
        /// <summary>
        /// Signature of UnitChangedEvent, which is raised with the unit text after a Units menu
        /// click.
        /// </summary>
        public delegate void UnitChanged(string unit);

        public event UnitChanged UnitChangedEvent;

        /// <summary>
        /// Setting this stores the count for both sample data and menu building. A value of 1 to 4
        /// appends that many traces through AddChannels; 0 or 5 and above only store the number.
        /// Each valid set appends more traces instead of replacing the earlier ones.
        /// </summary>
        public int Channels
        {
            get
            {
                return _dataChannels;
            }
            set
            {
                _dataChannels = value;
                _numberOfAxes = _dataChannels;
                if (_dataChannels > 0 && _dataChannels < 5)
                {
                    AddChannels(_dataChannels);
                }
            } 
        }

        /// <summary>
        /// Folder path relative to the user's local application data. The constructor swaps its
        /// backslashes for the platform separator.
        /// </summary>
        private const string _folderPath = @"Ixdalin Cydevex\Development Desktop";
        private readonly string _localFolderPath;

        /// <summary>
        /// Half-range of the LSB scale last set by GyroLSB_Click, 2^(Resolution-1).
        /// </summary>
        public double dBitResolution;
        /// <summary>
        /// Dock fractions saved by getDockPosition. The int1 values come from YAxes 1, the int2
        /// values from YAxes 0, and the main start from YAxes 2. The interrupt click handlers
        /// restore layouts from them.
        /// </summary>
        private double dGyroint1Start, dGyroint2Start, dGyroint1Stop, dGyroint2Stop, dGyromainStart;
        /// <summary>
        /// True only while ResetPlotter clears and resets.
        /// </summary>
        public bool bResetGyroPlotter = false;
        /// <summary>
        /// X coordinate for the next sample, shared by addData and addDataToChannel. ResetPlotter
        /// and SelectedUnit's clear set it back to 0.
        /// </summary>
        public int xvalue;
        /// <summary>
        /// Reused by UserControlGyroPlotter_BeforeZoomBox to build a box that zooms only one axis.
        /// </summary>
        Rectangle rect = new Rectangle(); // to handle zoombox resizes
        /// <summary>
        /// Set by AssignReference. While it is null, Resolution and Range return their backing
        /// fields.
        /// </summary>
        PrilaVo.CAAZF271 objGyroScopeSensor;
        private int _dataChannels;
        private byte _resolution;
        private byte _range;

        /// <summary>
        /// Number of samples between automatic clears, used as a modulus of xvalue. With 1000,
        /// clears happen at samples 0, 1000, 2000 and so on. With 0 the remainder is NaN, so no
        /// automatic clear happens.
        /// </summary>
        public double PlotterResetSamples
        {
            get
            {
                return dPlotterReset;
            }
            set
            {
                dPlotterReset = value;
            }
        }
        /// <summary>
        /// Bit count that GyroLSB_Click and GyroLSBReset use for the LSB range. The setter writes
        /// only the backing field, which the getter ignores once a sensor object is assigned.
        /// </summary>
        public byte Resolution
        {
            get
            {
                if (objGyroScopeSensor != null)
                {
                    return objGyroScopeSensor.oCAAZF271STR.Resolution;
                }
                else
                    return _resolution;
            }

            set
            {
                _resolution = value;
            }
        }
        /// <summary>
        /// Picks a row in the degrees-per-second tables. Once a sensor object is assigned, it is
        /// read from that object's RANGESEL and narrowed to a byte.
        /// </summary>
        public byte Range
        {
            get
            {
                if (objGyroScopeSensor != null)
                {
                    return (byte)(int)objGyroScopeSensor.oCAAZF271MMP.RANGESEL;
                }
                else
                    return _range;
            }
            set
            {
                _range = value;
            }
        }
        /// <summary>
        /// Play follows whether plotting is running and is changed by the toolbar handlers.
        /// bZoombox marks zoom-box mode.
        /// </summary>
        public bool Play = true, bZoombox = false;
        private double dPlotterReset; // User Defined Data that determines when to reset the plotter
        /// <summary>
        /// Whether each interrupt plot is on. Each interrupt toggle reads the other flag to decide
        /// how to stack the remaining axes.
        /// </summary>
        private bool bGyroint1 = true;
        private bool bGyroint2 = true;
        /// <summary>
        /// Runs the designer setup, sets UpdateFrameRate to 25, hides the X-axis labels and grid
        /// lines (Shift+S shows the labels again), and colours channels 0 to 2 green, yellow and
        /// red. It also enables mouse control of the axes and creates the settings folder;
        /// CreateDirectory leaves an existing folder in place.
        /// </summary>
        public UserControlGyroPlotter()
        {
            InitializeComponent();
            GyroPlot.UpdateFrameRate = 25;
            // Hide X axis title and scale labels
            GyroPlot.XAxes[0].Title.Visible = false;
            GyroPlot.XAxes[0].ScaleDisplay.Visible = false;
            GyroPlot.Channels[0].Color = Color.FromArgb(0, 255, 0);   // Channel 0
            GyroPlot.Channels[1].Color = Color.Yellow;   // Channel1
            GyroPlot.Channels[2].Color = Color.Red;   // Channel2
            // Hide X axis grid lines
            GyroPlot.XAxes[0].GridLines.Visible = false;
            GyroPlot.XAxes[0].GridLines.Major.Visible = false;
            GyroPlot.DataViews[0].AxesControlEnabled = true;

            string appDataUserFolder = GetFolderPath(SpecialFolder.LocalApplicationData);
            _localFolderPath = Path.Combine(appDataUserFolder, _folderPath.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(_localFolderPath);
        }
        /// <summary>
        /// Toggles the Interrupt 2 trace (channel 4) and its axis "Y-Axis 1", then restacks the
        /// axes from the fractions saved by getDockPosition. With the designer values (Y-Axis 1
        /// 0.01–0.14, Y-Axis 2 0.14–0.32, main axis from 0.32), both interrupts on restores that
        /// layout. Either one on starts the main axis at 0.14, and neither on starts it at 0.01.
        /// For the sensor named in the check, both interrupt axes stay hidden, and switching on
        /// starts the main axis at the saved Interrupt 2 start.
        /// </summary>
        public void GyroInt2_Click(object sender, EventArgs e)
        {
            GyroInt2.Checked = !GyroInt2.Checked;

            if (GyroInt2.Checked)
            {
                bGyroint2 = true; // flag so as to change the scale division
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = false;
                    GyroPlot.YAxes["Y-Axis 2"].Visible = false;
                }
                else
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = true;
                }

                displayChannel(4, true);
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Start;
                }
                else
                {
                    if (!bGyroint1)
                    {
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStart = dGyroint2Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStop = dGyroint2Stop;
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Stop;
                    }
                    else
                    {
                        GyroPlot.YAxes["Y-Axis 1"].DockPercentStart = dGyroint2Start;
                        GyroPlot.YAxes["Y-Axis 1"].DockPercentStop = dGyroint2Stop;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStart = dGyroint1Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStop = dGyroint1Stop;
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyromainStart;
                    }
                }
            }
            else
            {
                bGyroint2 = false;
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = false;
                    GyroPlot.YAxes["Y-Axis 2"].Visible = false;
                }
                else
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = false;
                }
                displayChannel(4, false);

                if (!bGyroint1)
                {
                    GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Start;
                }
                else
                {
                    {
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStart = dGyroint2Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStop = dGyroint2Stop;
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint1Start;
                    }
                }
            }

        }
        /// <summary>
        /// Works like GyroInt2_Click for Interrupt 1 (channel 3, axis "Y-Axis 2"). With Interrupt 2
        /// off, switching on moves "Y-Axis 2" into the top slot 0.01–0.14 and starts the main axis
        /// at 0.14. For the sensor named in the check, the main axis starts at the saved Interrupt
        /// 2 start in both directions.
        /// </summary>
        public void GyroInt1_Click(object sender, EventArgs e)
        {

            GyroInt1.Checked = !GyroInt1.Checked;

            if (GyroInt1.Checked)
            {
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = false;
                    GyroPlot.YAxes["Y-Axis 2"].Visible = false;
                }
                else
                {
                    GyroPlot.YAxes["Y-Axis 2"].Visible = true;
                }
                displayChannel(3, true);
                bGyroint1 = true; //// flag so as to change the scale division
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Start;
                }
                else
                {
                    if (!bGyroint2)
                    {
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint1Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStart = dGyroint2Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStop = dGyroint2Stop;
                    }
                    else
                    {
                        GyroPlot.YAxes["Y-Axis 1"].DockPercentStart = dGyroint2Start;
                        GyroPlot.YAxes["Y-Axis 1"].DockPercentStop = dGyroint2Stop;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStart = dGyroint1Start;
                        GyroPlot.YAxes["Y-Axis 2"].DockPercentStop = dGyroint1Stop;
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyromainStart;
                    }
                }
            }
            else
            {
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 1"].Visible = false;
                    GyroPlot.YAxes["Y-Axis 2"].Visible = false;
                }
                else
                {
                    GyroPlot.YAxes["Y-Axis 2"].Visible = false;
                }
                displayChannel(3, false);
                bGyroint1 = false;
                if (LorveZo.CBoard.SensorName == "BMI088")
                {
                    GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Start;
                }
                else
                {
                    if (!bGyroint2)
                    {
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint2Start;
                    }
                    else
                    {
                        GyroPlot.YAxes["Y-Axis 3"].DockPercentStart = dGyroint1Start;
                    }
                }
            }
        }

        /// <summary>
        /// After this call Resolution and Range read from the given object instead of their backing
        /// fields. Passing null switches back to the fields.
        /// </summary>
        public void AssignReference(PrilaVo.CAAZF271 objTemp)
        {
            objGyroScopeSensor = objTemp;
        }

        /// <summary>
        /// Keeps a zoom box from zooming an axis past its finest step. For X that is a major
        /// increment of 1 sample; for Y it is one unit in the last decimal place, such as 0.001 at
        /// precision 3. If both axes are at that limit the box is ignored. If only one is, the box
        /// is cancelled and the other axis alone is zoomed with a zero-width or zero-height copy of
        /// the box.
        /// </summary>
        private void UserControlGyroPlotter_BeforeZoomBox(object sender, PlotDataViewZoomBoxEventArgs e)
        {
            double MinInc = 1 / Math.Pow(10, GyroPlot.YAxes[2].TextFormatting.Precision);

            if ((GyroPlot.XAxes[0].ScaleDisplay.MajorIncrement <= 1) && (GyroPlot.YAxes[2].ScaleDisplay.MajorIncrement <= MinInc))
            {
                e.Cancel = true;
            }
            else if (GyroPlot.XAxes[0].ScaleDisplay.MajorIncrement <= 1)
            {
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = 0;
                rect.Height = e.Rectangle.Height;
                GyroPlot.YAxes[2].Zoom(rect);
            }
            else if (GyroPlot.YAxes[2].ScaleDisplay.MajorIncrement <= MinInc)
            {
                e.Cancel = true;
                rect.X = e.Rectangle.X;
                rect.Y = e.Rectangle.Y;
                rect.Width = e.Rectangle.Width;
                rect.Height = 0;
                GyroPlot.XAxes[0].Zoom(rect);
            }
        }

        /// <summary>
        /// groupIndex picks the handler to remove: 0 for axes, 1 for units, 2 for colours. Any
        /// other value removes nothing.
        /// </summary>
        private void UnsubscribeEvents(BarItems barItems, int groupIndex)
        {
            foreach (BarItem item in barItems)
            {
                switch (groupIndex)
                {
                    case 0:
                        item.Click -= AxesBarItem_Click;
                        break;
                    case 1:
                        item.Click -= UnitBarItem_Click;
                        break;
                    case 2:
                        item.Click -= AxesColorChanged_Click;
                        break;
                }
            }
        }

        /// <summary>
        /// Only Y-Axis 3 (index 2) settings are written, and an existing file is overwritten.
        /// </summary>
        public void SavePlotterSettings(string fileName)
        {
            // fileName is resolved inside the per-user folder that the constructor creates.
            using (System.IO.StreamWriter oWriter = new System.IO.StreamWriter(Path.Combine(_localFolderPath, fileName)))
            {
                GyroPlot.YAxes[2].SavePropertiesToStream(oWriter);
            }
        }

        /// <summary>
        /// Loads the main Y axis properties from a file in the settings folder. A missing file is
        /// ignored and leaves the axis as it was; other I/O exceptions are not caught.
        /// </summary>
        public void LoadPlotterSettings(string fileName)
        {
            try
            {
                var filePath = Path.Combine(_localFolderPath, fileName);

                using (System.IO.StreamReader oReader = new System.IO.StreamReader(filePath))
                {                    
                    GyroPlot.YAxes[2].LoadPropertiesFromStream(oReader);
                }
                using (System.IO.StreamReader oReader = new System.IO.StreamReader(filePath))
                {
                    GyroPlot.YAxes[2].LoadPropertiesFromStream(oReader);
                }
            }
            catch (FileNotFoundException)
            {
                
            }
        }

        /// <summary>
        /// Static, so every plotter instance shares it. It is set to 1 when LSB is chosen and 2
        /// when degrees per second is chosen.
        /// </summary>
        public static byte byGyroUnits = 1; // BMI 08x does not have this register. Hence unit is 1 to make it consistent

        /// <summary>
        /// Maps value[i] to channel i, skipping hidden channels while still advancing xvalue once
        /// per call. It clears first whenever xvalue is a multiple of PlotterResetSamples. It holds
        /// lock(this), the lock SelectedUnit also takes, so that method's clear and counter reset
        /// cannot interleave with a sample.
        /// </summary>
        public void addData(params double[] value)
        {
            lock (this)
            {
                if (xvalue % dPlotterReset == 0)
                {
                    GyroPlot.ClearAllData();
                }

                for (int i = 0; i <= value.Length - 1; i++)
                {
                    if (GyroPlot.Channels[i].Visible)
                    {
                        GyroPlot.Channels[i].AddXY(xvalue, value[i]);
                    }
                }

                xvalue++;
            }
        }
    }
}
