/*
 * Drives the gyro plot from outside code and from its toolbar. Public methods pause, resume, zoom,
 * scroll, print, save and feed samples, and the handlers in the XPToolbar region map each button
 * onto them while keeping check marks, the play icon and the Play flag in step. Most actions go
 * through the Iocomp ToolBarAdapter, as if its own toolbar button were pressed. The main Y axis
 * (YAxes index 2) takes its title, precision and limits from the selected unit and from Resolution
 * and Range. Samples are placed at the shared xvalue counter, which ResetPlotter sets back to 0.
 * getDockPosition must run before the interrupt toggles are used, because they restore the dock
 * positions it records.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static System.IO.Path;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Iocomp.Classes;
using IOComp = Iocomp.Delegates;
using IOTypes = Iocomp.Types;

namespace RenviBex
{
    public partial class UserControlGyroPlotter : UserControl
    {
        public void plotPause()
        {
            // Has the same effect as the pause-tracking button of the plot's own toolbar, which
            // stops the X axis from following new data.
            GyroPlot.ToolBarAdapter.DoButtonClickTrackingPause();
        }

        public void plotPlay()
        {
            // Turns X-axis tracking back on with RestoreValuesOnResume set, after
            // UpdateResumeValues refreshes the values that resuming uses.
            GyroPlot.XAxes[0].Tracking.RestoreValuesOnResume = true;
            GyroPlot.XAxes[0].Tracking.Enabled = true;
            GyroPlot.XAxes[0].Tracking.UpdateResumeValues();
        }

        public void AxesScroll()
        {
            // Puts the plot's mouse handling into axes-scroll mode. GyroAxesScroll_Click also sets
            // the data view's scroll styles.
            GyroPlot.ToolBarAdapter.DoButtonClickAxesScroll();
        }

        /// <summary>
        /// Zooms the main Y axis by a factor of 0.5, but only while the major tick increment is
        /// larger than one unit in the last shown decimal place. Precision 3 gives MinInc 0.001, so
        /// zooming stops once ticks are 0.001 apart. With precision 0 it stops at 1.
        /// </summary>
        public void zoomIn()
        {
            double MinInc = 1 / Math.Pow(10, GyroPlot.YAxes[2].TextFormatting.Precision);

            if (GyroPlot.YAxes[2].ScaleDisplay.MajorIncrement > MinInc)
            {
                GyroPlot.YAxes[2].Zoom(0.5);
            }
        }

        public void AxesZoom()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickAxesZoom();
        }

        public void zoomOut()
        {
            // The opposite factor, with no increment check.
            GyroPlot.YAxes[2].Zoom(2);
        }

        public void zoomBox()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickZoomBox();
            // Records that the zoom-box tool is active. Cursor clears the flag again.
            bZoombox = true;
        }

        /// <summary>
        /// Returns the mouse to plain selection, which leaves zoom-box or data-cursor mode.
        /// </summary>
        public void Cursor()
        {
            bZoombox = false;
            GyroPlot.ToolBarAdapter.DoButtonClickSelect();
        }

        public  void DataCursor()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickDataCursor();
        }

        /// <summary>
        /// Adds one point at x = xvalue to each of the five designer channels that is visible, then
        /// advances xvalue. Hidden channels still use up an x position. When xvalue is a multiple
        /// of PlotterResetSamples, including 0, all data is cleared before the new points are
        /// added.
        /// </summary>
        public void addDataToChannel(double x, double y, double z,double int1,double int2)
        {
            if (xvalue % dPlotterReset == 0)
            {
                GyroPlot.ClearAllData();
            }
            if (GyroPlot.Channels[0].Visible)
            {
                GyroPlot.Channels[0].AddXY(xvalue, x);
            }
            if (GyroPlot.Channels[1].Visible)
            {
                GyroPlot.Channels[1].AddXY(xvalue, y);
            }
            if (GyroPlot.Channels[2].Visible)
            {
                GyroPlot.Channels[2].AddXY(xvalue, z);
            }           
            if (GyroPlot.Channels[3].Visible)
            {
                GyroPlot.Channels[3].AddXY(xvalue, int1);
            }
            if (GyroPlot.Channels[4].Visible)
            {
                GyroPlot.Channels[4].AddXY(xvalue, int2);
            }
            xvalue++;
        }

        /// <summary>
        /// Shows or hides one channel by index. When the board's sensor name matches the one
        /// compared here, the request is ignored and channels 3 and 4 are forced hidden instead,
        /// whatever channelNumber was.
        /// </summary>
        public void displayChannel(int channelNumber, bool channelEnabledState)
        {
            if (LorveZo.CBoard.SensorName == "BMI088")
            {
                GyroPlot.Channels[3].Visible = false;
                GyroPlot.Channels[4].Visible = false;
                return;
            }
            GyroPlot.Channels[channelNumber].Visible = channelEnabledState;                                           
        }
        /// <summary>
        /// Sets the visible main Y range from a minimum and a width, so (-2000, 4000) shows -2000
        /// to 2000. Every caller sets the ScaleRange limits before calling this, so the new Min and
        /// Span fall inside them. Both values are written as 0 first, then set to the requested
        /// values.
        /// </summary>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            GyroPlot.YAxes[2].Min = 0;
            GyroPlot.YAxes[2].Span = 0;
            GyroPlot.YAxes[2].Min = Ymin;       // Y axis Minimum
            GyroPlot.YAxes[2].Span = span;    // Y axis span
        }
        /// <summary>
        /// Sets the visible X window in samples. Unlike the Y version, it writes no limits and no
        /// zero values first.
        /// </summary>
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            GyroPlot.XAxes[0].Min = Xmin;       // x axis Minimum           
            GyroPlot.XAxes[0].Span = span;    // x axis span
        }

        public void PrintPreview()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickPrintPreview();
        }

        public void Print()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickPrint();
        }

        public void plotSaveImage()
        {
            GyroPlot.ToolBarAdapter.DoButtonClickSave();
        }

        /// <summary>
        /// Clears every channel and restarts the x counter at 0. Because 0 is a multiple of any
        /// nonzero reset count, the next addData or addDataToChannel call clears once more before
        /// plotting. bResetGyroPlotter is true only while these steps run.
        /// </summary>
        public void ResetPlotter()
        {
            bResetGyroPlotter = true; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
            GyroPlot.ClearAllData();
            xvalue = 0;
            bResetGyroPlotter = false; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
        }

        /// <summary>
        /// Switches to LSB units without a click. It checks LSB, sets byGyroUnits to 1, and sizes
        /// the Y axis to the signed range of a Resolution-bit value, ±2^(Resolution-1). Resolution
        /// 16 gives -32768 to 32768 with span 65536. Labels get no decimals, and the plot is
        /// cleared last.
        /// </summary>
        public void GyroLSBReset()
        {
            GyroLSB.Checked = true;
            GyroDegPerSec.Checked = false;
            byGyroUnits = 1;
            GyroPlot.YAxes[2].TitleText = "LSB";
            double dBitResolution = Resolution;
            dBitResolution = Math.Pow(2, (dBitResolution - 1));
            GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -dBitResolution;
            GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = dBitResolution;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = (dBitResolution * 2);
            plotSetRangeYAxis(-dBitResolution, (dBitResolution * 2));
            GyroPlot.YAxes[2].TextFormatting.Precision = 0;

            bResetGyroPlotter = true;
            ResetPlotter();
            bResetGyroPlotter = false; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
        }

        /// <summary>
        /// A fixed 16-bit form of the LSB range, ±2^15 = ±32768, independent of Resolution. It
        /// changes no title, unit flag or data.
        /// </summary>
        public void SetYAxis()
        {
            double dBitResolution = Math.Pow(2, (15));
            GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -dBitResolution;
            GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = dBitResolution;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = (dBitResolution * 2);
            plotSetRangeYAxis(-dBitResolution, (dBitResolution * 2));
            GyroPlot.YAxes[2].TextFormatting.Precision = 0;
        }

        /// <summary>
        /// Switches to degrees per second without a click. It sets byGyroUnits to 2, clears the
        /// plot, shows three decimals, then picks limits. _isBmi155 selects
        /// GyroDegPerSecRangeBmi155, and the two sensor names below select
        /// GyroDegPerSecRangeBMI3xy. For every other sensor, Range 0 to 7 maps to half-widths 2000,
        /// 1000, 500, 250, 125, 62, 31 and 15.
        /// </summary>
        public void GyroDegPerSecReset(bool _isBmi155 = false)
        {
            GyroDegPerSec.Checked = true;
            GyroLSB.Checked = false;
            byGyroUnits = 2;
            GyroPlot.YAxes[2].TitleText = "Deg/sec";
            // Reset X range to zero. Issue : Range was going over when moved from LSB to deg/sec
            bResetGyroPlotter = true;
            ResetPlotter();
            bResetGyroPlotter = false; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
            GyroPlot.YAxes[2].TextFormatting.Precision = 3;
            // Each early return skips the generic table. If the chosen table has no row for the
            // current Range, the axis keeps its previous limits and span.
            if (_isBmi155)
            {
                GyroDegPerSecRangeBmi155();
                return;
            }
            if ((LorveZo.CBoard.SensorName == "BMI32x") || (LorveZo.CBoard.SensorName == "BMI330"))
            {
                GyroDegPerSecRangeBMI3xy();
                return;
            }
            // Sett for range 2000 dps , In deg/sec ouput by default
            if (Range == (byte)0)
            {
                // Each branch writes the three limits first and then the visible range inside
                // them. Range 3, for example, gives -250 to 250 with span 500.
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 2000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 4000;
                plotSetRangeYAxis(-2000, 4000);
            }
            else if (Range == (byte)1) /// 1000dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -1000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +1000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 2000;
                plotSetRangeYAxis(-1000, 2000);
            }
            else if (Range == (byte)2) // 500 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -500;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +500;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 1000;
                plotSetRangeYAxis(-500, 1000);
            }
            else if (Range == (byte)3) // 250 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -250;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +250;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 500;
                plotSetRangeYAxis(-250, 500);
            }
            else if (Range == (byte)4) // 125 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -125;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +125;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 250;
                plotSetRangeYAxis(-125, 250);
            }
            else if (Range == (byte)5) // 62.5dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -62;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +62;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 124;
                plotSetRangeYAxis(-62, 124);
            }
            else if (Range == (byte)6) // 31.25 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -31;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +31;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 62;
                plotSetRangeYAxis(-31, 62);
            }
            else if (Range == (byte)7) //15.625 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -15;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +15;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 30;
                plotSetRangeYAxis(-15, 30);
            }
            else
            {
                // Any Range above 7 falls back to the widest scale, ±2000.
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 2000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 4000;
                plotSetRangeYAxis(-2000, 4000);
            }
        }

        /// <summary>
        /// Table for the sensor picked by _isBmi155, or by name in GyroDegPerSec_Click. Range 0 to
        /// 4 gives half-widths 2616, 1308, 654, 327 and 164, each about half the one before. Any
        /// other Range changes nothing.
        /// </summary>
        private void GyroDegPerSecRangeBmi155()
        {
            if (Range == (byte)0)
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2616;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 2616;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 5232;
                plotSetRangeYAxis(-2616, 5232);
            }
            else if (Range == (byte)1)
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -1308;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +1308;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 2616;
                plotSetRangeYAxis(-1308, 2616);
            }
            else if (Range == (byte)2)
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -654;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +654;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 1308;
                plotSetRangeYAxis(-654, 1308);
            }
            else if (Range == (byte)3)
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -327;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +327;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 654;
                plotSetRangeYAxis(-327, 654);
            }
            else if (Range == (byte)4)
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -164;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +164;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 327;
                plotSetRangeYAxis(-164, 327);
            }
        }

        /// <summary>
        /// For this sensor family Range counts upward. 0 is ±125 and each step doubles the range,
        /// up to ±4000 at 5. Values above 5 change nothing.
        /// </summary>
        private void GyroDegPerSecRangeBMI3xy()
        {
            if (Range == 0x00) // 125 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -125;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 125;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 250;
                plotSetRangeYAxis(-125, 250);
            }
            else if (Range == 0x01) // 250 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -250;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +250;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 500;
                plotSetRangeYAxis(-250, 500);
            }
            else if (Range == 0x02) // 500 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -500;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +500;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 1000;
                plotSetRangeYAxis(-500, 1000);
            }
            else if (Range == 0x03) // 1000 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -1000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +1000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 2000;
                plotSetRangeYAxis(-1000, 2000);
            }
            else if (Range == 0x04) // 2000 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +2000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 4000;
                plotSetRangeYAxis(-2000, 4000);
            }
            else if (Range == 0x05) // 4000 dps
            {
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -4000;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +4000;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 8000;
                plotSetRangeYAxis(-4000, 8000);
            }
        }

        /// <summary>
        /// Records the dock percentages of the two interrupt axes (YAxes 1 and 0) and the main axis
        /// start (YAxes 2), which GyroInt1_Click and GyroInt2_Click use to restack the axes. It
        /// copies the channel colours onto the colour menu text and puts the plot into axes-zoom
        /// mode. Each call adds another BeforeZoomBox subscription.
        /// </summary>
        public void getDockPosition()
        {
            dGyroint1Start = GyroPlot.YAxes[1].DockPercentStart;
            dGyroint2Start = GyroPlot.YAxes[0].DockPercentStart;
            dGyroint1Stop = GyroPlot.YAxes[1].DockPercentStop;
            dGyroint2Stop = GyroPlot.YAxes[0].DockPercentStop;
            dGyromainStart = GyroPlot.YAxes[2].DockPercentStart;
            GyroXColor.CustomNormalTextColor = GyroPlot.Channels[0].Color;
            GyroYColor.CustomNormalTextColor = GyroPlot.Channels[1].Color;
            GyroZColor.CustomNormalTextColor = GyroPlot.Channels[2].Color;
            GyroInt1Color.CustomNormalTextColor = GyroPlot.Channels[3].Color;
            GyroInt2Color.CustomNormalTextColor = GyroPlot.Channels[4].Color;
            AxesZoom();
            GyroPlot.DataViews[0].AxesControlMouseStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ZoomReset;
            GyroPlot.DataViews[0].AxesControlWheelStyle = Iocomp.Types.PlotDataViewAxesControlStyle.ZoomSmartReset;
            GyroPlot.DataViews["Data-View 1"].BeforeZoomBox += UserControlGyroPlotter_BeforeZoomBox;
        }
        #region XPToolbar Events

        /// <summary>
        /// Toggles between running and paused. Image 0 of imageList1 (play) shows while paused and
        /// image 1 (pause) while running.
        /// </summary>
        private void GyroPlay_Click(object sender, EventArgs e)
        {
            if (Play)
            {
                Play = false;
                GyroPlay.ImageIndex = 0;
                plotPause();
            }
            else
            {
                Play = true;
                GyroPlay.ImageIndex = 1;
                plotPlay();
            }
        }

        /// <summary>
        /// Pauses tracking first, so the view stays where the user scrolls. It then checks Scroll,
        /// unchecks Zoom and sets both mouse and wheel to scroll the axes.
        /// </summary>
        private void GyroAxesScroll_Click(object sender, EventArgs e)
        {
            Play = false;
            GyroPlay.ImageIndex = 0;
            plotPause();
            AxesScroll();
            GyroAxesScroll.Checked = true;
            GyroAxesZoom.Checked = false;
            GyroPlot.DataViews[0].AxesControlMouseStyle = IOTypes.PlotDataViewAxesControlStyle.ScrollScroll;
            GyroPlot.DataViews[0].AxesControlWheelStyle = IOTypes.PlotDataViewAxesControlStyle.ScrollScroll;
        }

        /// <summary>
        /// All five colour handlers follow this pattern. Channels 0 to 4 belong to the X, Y, Z,
        /// Interrupt 1 and Interrupt 2 items. A cancelled dialog changes nothing; otherwise the
        /// trace and its menu text both take the chosen colour.
        /// </summary>
        private void GyroInt2Color_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[4].Color = ColorSelector.Color;
            GyroInt2Color.CustomNormalTextColor = ColorSelector.Color;
        }

        private void GyroInt1Color_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[3].Color = ColorSelector.Color;
            GyroInt1Color.CustomNormalTextColor = ColorSelector.Color;
        }

        private void GyroZColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[2].Color = ColorSelector.Color;
            GyroZColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void GyroYColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[1].Color = ColorSelector.Color;
            GyroYColor.CustomNormalTextColor = ColorSelector.Color;
        }

        private void GyroXColor_Click(object sender, EventArgs e)
        {
            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[0].Color = ColorSelector.Color;
            GyroXColor.CustomNormalTextColor = ColorSelector.Color;
        }

        /// <summary>
        /// The click form of GyroDegPerSecReset, except that the sensor-specific table here is
        /// chosen by the board's sensor name. If degrees per second is already checked, the click
        /// only sets the check marks again and does not clear the plot.
        /// </summary>
        public void GyroDegPerSec_Click(object sender, EventArgs e)
        {
            if (!GyroDegPerSec.Checked)
            {
                GyroDegPerSec.Checked = true;
                GyroLSB.Checked = false;
                byGyroUnits = 2;
                GyroPlot.YAxes[2].TitleText = "Deg/sec";
                bResetGyroPlotter = true;
                // Reset X range to zero. Issue : Range was going over when moved from LSB to deg/sec
                ResetPlotter();
                bResetGyroPlotter = false; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
                GyroPlot.YAxes[2].TextFormatting.Precision = 3;
                if (LorveZo.CBoard.SensorName == "BMI155")
                {
                    GyroDegPerSecRangeBmi155();
                    return;
                }
                if ((LorveZo.CBoard.SensorName == "BMI32x") || (LorveZo.CBoard.SensorName == "BMI330"))
                {
                    GyroDegPerSecRangeBMI3xy();
                    return;
                }
                // Sett for range 2000 dps , In deg/sec ouput by default
                if (Range == (byte)0)
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2000;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 2000;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 4000;
                    plotSetRangeYAxis(-2000, 4000);
                }
                else if (Range == (byte)1) /// 1000dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -1000;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +1000;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 2000;
                    plotSetRangeYAxis(-1000, 2000);
                }
                else if (Range == (byte)2) // 500 dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -500;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +500;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 1000;
                    plotSetRangeYAxis(-500, 1000);
                }
                else if (Range == (byte)3) // 250 dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -250;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +250;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 500;
                    plotSetRangeYAxis(-250, 500);
                }
                else if (Range == (byte)4) // 125 dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -125;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +125;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 250;
                    plotSetRangeYAxis(-125, 250);
                }
                else if (Range == (byte)5) // 62.5dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -62;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +62;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 124;
                    plotSetRangeYAxis(-62, 124);
                }
                else if (Range == (byte)6) // 31.25 dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -31;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +31;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 62;
                    plotSetRangeYAxis(-31, 62);
                }
                else if (Range == (byte)7) //15.625 dps
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -15;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = +15;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 30;
                    plotSetRangeYAxis(-15, 30);
                }
                else
                {
                    GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -2000;
                    GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = 2000;
                    GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = 4000;
                    plotSetRangeYAxis(-2000, 4000);
                }
            }
            else
            {
                GyroDegPerSec.Checked = true;
                GyroLSB.Checked = false;
            }
        }

        /// <summary>
        /// The same steps as GyroLSBReset, except that the half-range is kept in the public
        /// dBitResolution field instead of a local. A click when LSB is already checked only sets
        /// the check marks again.
        /// </summary>
        public void GyroLSB_Click(object sender, EventArgs e)
        {
            if (!GyroLSB.Checked)
            {
                GyroLSB.Checked = true;
                GyroDegPerSec.Checked = false;
                byGyroUnits = 1;
                GyroPlot.YAxes[2].TitleText = "LSB";
                dBitResolution = Resolution;
                // Resolution 12 gives 2^11 = 2048, so the axis spans -2048 to 2048, width 4096.
                dBitResolution = Math.Pow(2, (dBitResolution - 1));
                GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = -dBitResolution;
                GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = dBitResolution;
                GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = (dBitResolution * 2);
                plotSetRangeYAxis(-dBitResolution, (dBitResolution * 2));
                GyroPlot.YAxes[2].TextFormatting.Precision = 0;
                bResetGyroPlotter = true;
                ResetPlotter();
                bResetGyroPlotter = false; // To Reset Gyro X,Y,Z tab in case if INT tabs are used.
            }
            else
            {
                GyroLSB.Checked = true;
                GyroDegPerSec.Checked = false;
            }
        }

        /// <summary>
        /// The three axis handlers toggle their check mark and pass the new state for channel 2, 1
        /// or 0 (Z, Y or X) to displayChannel.
        /// </summary>
        private void GyroZaxis_Click(object sender, EventArgs e)
        {
            if (GyroZaxis.Checked)
            {
                GyroZaxis.Checked = false;
                displayChannel(2, false);
            }
            else
            {
                GyroZaxis.Checked = true;
                displayChannel(2, true);
            }
        }

        private void GyroYaxis_Click(object sender, EventArgs e)
        {
            if (GyroYaxis.Checked)
            {
                GyroYaxis.Checked = false;
                displayChannel(1, false);
            }
            else
            {
                GyroYaxis.Checked = true;
                displayChannel(1, true);
            }
        }

        private void GyroXaxis_Click(object sender, EventArgs e)
        {
            if (GyroXaxis.Checked)
            {
                GyroXaxis.Checked = false;
                displayChannel(0, false);
            }
            else
            {
                GyroXaxis.Checked = true;
                displayChannel(0, true);
            }
        }

        private void GyroPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void GyroPrintPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void GyroSave_Click(object sender, EventArgs e)
        {
            plotSaveImage();
        }
        /// <summary>
        /// Data cursor and zoom box are exclusive. Turning the cursor on unchecks the zoom box;
        /// turning it off returns to plain selection through Cursor.
        /// </summary>
        private void GyroDataCursor_Click(object sender, EventArgs e)
        {
            if (GyroDataCursor.Checked)
            {
                GyroDataCursor.Checked = false;
                Cursor();
            }
            else
            {
                DataCursor();
                GyroZoombox.Checked = false;
                GyroDataCursor.Checked = true;
            }
        }

        /// <summary>
        /// Turning the zoom box on also pauses plotting and unchecks the data cursor. Turning it
        /// off goes back to selection without resuming.
        /// </summary>
        private void GyroZoombox_Click(object sender, EventArgs e)
        {
            if (GyroZoombox.Checked)
            {
                GyroZoombox.Checked = false;
                Cursor();
            }
            else
            {
                zoomBox();
                GyroZoombox.Checked = true;
                GyroDataCursor.Checked = false;
                Play = false;
                GyroPlay.ImageIndex = 0;
                plotPause();
            }
        }

        private void GyroZoomOut_Click(object sender, EventArgs e)
        {
            zoomOut();
        }

        private void GyroZoomIn_Click(object sender, EventArgs e)
        {
            zoomIn();
        }

        /// <summary>
        /// Returns to axes-zoom mode with the same mouse and wheel styles that getDockPosition
        /// sets. Plotting is not resumed.
        /// </summary>
        public void GyroAxesZoom_Click(object sender, EventArgs e)
        {
            AxesZoom();
            GyroAxesScroll.Checked = false;
            GyroAxesZoom.Checked = true;
            GyroPlot.DataViews[0].AxesControlMouseStyle = IOTypes.PlotDataViewAxesControlStyle.ZoomReset;
            GyroPlot.DataViews[0].AxesControlWheelStyle = IOTypes.PlotDataViewAxesControlStyle.ZoomSmartReset;
        }

        #endregion
        
        /// <summary>
        /// If X-axis tracking is off after a click on the plot, Play and the play icon are set to
        /// paused to match.
        /// </summary>
        private void GyroPlot_Click(object sender, EventArgs e)
        {
            if (!GyroPlot.XAxes[0].Tracking.Enabled)
            {
                Play = false;
                GyroPlay.ImageIndex = 0;
                plotPause();
            }
        }

        private void GyroPlot_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Show / Hide axes title and labels in X axis
            var keyPressed = (byte)e.KeyChar;
            // Shift with key code 0x53 ('S' in ASCII) toggles the X-axis title and scale labels
            // together. If only one of them is visible, both are hidden.
            if (ModifierKeys == Keys.Shift && keyPressed == 0x53)
            {
                if (!GyroPlot.XAxes[0].Title.Visible && !GyroPlot.XAxes[0].ScaleDisplay.Visible)
                {
                    GyroPlot.XAxes[0].Title.Visible = true;
                    GyroPlot.XAxes[0].ScaleDisplay.Visible = true;
                }
                else
                {
                    GyroPlot.XAxes[0].Title.Visible = false;
                    GyroPlot.XAxes[0].ScaleDisplay.Visible = false;
                }
            }
        }
    }
}
