using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using BaseMasterView;
using BSTMVDLLInterface;
using XMLConfigLib;
using XMLConfigData;
using DralaDor;
using VelviRex;
using RenviBex;
using BMP180.Properties;

namespace BMP180
{
    public partial class BMP180 : BaseSensorView, IMVDLLPlugin
    {
        public enum WriteMode : byte
        {
            Append = 1,
            OverWrite
        };
        public enum DataExportType : byte
        {
            Text = 1,
            CSV
        }
        private enum Altitudeunits { Meter = 0, Feet };
        private enum Pressureunits { hpa = 0, mmHg, PSI };
        private enum Tempertureunits { Celcius = 0, Farenheit, Kelvin };
        private enum Modes : int { Altimeter = 0, Barometer, Manometer };
        /// <summary>
        /// The configuration-time reply of the board (I2C byte, SPI, pressure and altitude
        /// resolution times). GarmeZo.ECommandFeature holds no code for it; 0x2A is a code it
        /// leaves undefined, and GarmeZo's decoder raises no update for it.
        /// </summary>
        private enum EFeatureID : byte { FEATURE_CONFIGURATION_TIME = 0x2A };

        public override void CalculateDefaultViewAlignment()
        {
            // This method gets called when the view is opened or a new page is selected (under tabbed mdi) or the "default view alignment"
            // is requested from the application main menu View/DefaultViewAlignment
            //
            // The dockstyle and size of each panel in the view are specified here.
            // remember to set the plot panel size or it will have default size when first docked/floated
            //

            // property accesses on the base ClientRectangle give the inner size not including the borders
            // these should be used instead of Size.Width or Size.Height etc. - default dockspace sizes should be at least 30.
            Rectangle rect = this.ClientRectangle;

            CPanelSizeLocation spl1 = panGeneralSettings.Tag as CPanelSizeLocation;
            if (spl1 == null)
            {
                spl1 = new CPanelSizeLocation();
                panGeneralSettings.Tag = spl1;
            }
            // Panels are repositioned on first layout. During a resize they move only while the
            // user has left them at their default place, so a panel the user moved stays put.
            if (Resizing == false || spl1.DefaultPlace == true)
            {
                spl1.DockStyle = DockingStyle.Right;
                // The settings panel is fixed at 365 wide. The plot panels below use rect.Width -
                // 365 + 1 so that they meet it with no gap.
                spl1.Size = new Size(365, rect.Height - dockingManager1.DockTabHeight);
                spl1.Location = PointToScreen(new Point(rect.Right - (365), rect.Top));
                spl1.DefaultPlace = true;
            }

            CPanelSizeLocation spl2 = panPressurePlot.Tag as CPanelSizeLocation;
            if (spl2 == null)
            {
                spl2 = new CPanelSizeLocation();
                panPressurePlot.Tag = spl2;
            }
            if (Resizing == false || spl2.DefaultPlace == true)
            {
                spl2.DockStyle = DockingStyle.Top;
                // The pressure and temperature plots each take half of the height left after the
                // dock tab strip. The temperature plot starts at that same half height.
                spl2.Size = new Size(rect.Width - (365) + 1, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.5f));
                spl2.Location = PointToScreen(new Point(rect.Left, rect.Top));

                #region REQUIRED_CODE

                //The size of the plotter when it is first docked is remembered.
                //The user can resize the plotter down to a minimum derived from that size.
                if (_pressurePlotterSize.Width == 0 && _pressurePlotterSize.Height == 0)
                {
                    _pressurePlotterSize = spl2.Size; //setting initial values
                }
                //to define minimum plotter size

                panPressurePlot.AutoScrollMinSize = new Size(_pressurePlotterSize.Width - 100, _pressurePlotterSize.Height - 100);
                #endregion

                spl2.DefaultPlace = true;

            }

            CPanelSizeLocation spl3 = panTemperaturePlot.Tag as CPanelSizeLocation;
            if (spl3 == null)
            {
                spl3 = new CPanelSizeLocation();
                panTemperaturePlot.Tag = spl3;
            }
            if (Resizing == false || spl3.DefaultPlace == true)
            {
                spl3.DockStyle = DockingStyle.Bottom;
                spl3.Size = new Size(rect.Width - (365) + 1, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.5f));
                spl3.Location = PointToScreen(new Point(rect.Left, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.5f)));

                #region REQUIRED_CODE

                //The size of the plotter when it is first docked is remembered.
                //The user can resize the plotter down to a minimum derived from that size.
                if (_temperaturePlotterSize.Width == 0 && _temperaturePlotterSize.Height == 0)
                {
                    _temperaturePlotterSize = spl3.Size; //setting initial values
                }
                //to define minimum plotter size

                panTemperaturePlot.AutoScrollMinSize = new Size(_temperaturePlotterSize.Width - 100, _temperaturePlotterSize.Height - 100);
                #endregion

                spl3.DefaultPlace = true;

            }

            // The register panel scrolls once it shrinks more than 10 pixels below its current
            // size. Because this runs on every alignment, the minimum follows the panel's size at
            // that moment.
            panRegisterAccess.AutoScrollMinSize = new System.Drawing.Size(panRegisterAccess.Size.Width - 10, panRegisterAccess.Size.Height - 10); // sets up an auto scrollbar
        }

        protected override void UpdateViewDetails()
        {
            //calls AddPanelDetails for each panel in the view - don't include TagName or ShortName specifications - these will be filled in by the shell
            //
            // MUST REFERENCE THE VIEW MENU ITEMS SO THE PANEL VISIBILITY CAN BE MANAGED
            //
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            // The two plot panels are the only ones passed true for the third flag. The general
            // settings panel shares their second flag.
            AddPanelDetails(panPressurePlot, plotterToolStripMenuItem, true, true, false);
            AddPanelDetails(panTemperaturePlot, tempraturePlotterToolStripMenuItem, true, true, false);
            AddPanelDetails(panCalibSealevelPressure, calibrateToolStripMenuItem, false, false, false);
            AddPanelDetails(panMemoryMap, memoryMapToolStripMenuItem, false, false, false);
            AddPanelDetails(panRegisterAccess, registerAccessToolStripMenuItem, false, false, false);
            AddPanelDetails(panDataExport, dataExportToolStripMenuItem, false, false, false);
            AddPanelDetails(panDial, dialToolStripMenuItem, false, false, false);

        }
    }

    internal class PlotterManager
    {
        public enum Datetimeformat : int
        { hours = 0, min, sec, millisec };
        public Color ChannelColor { get; set; }
        public long MaximumZoomLimit { get; set; }
        public double PlotterResetSamples { get; set; }

        readonly Iocomp.Instrumentation.Plotting.Plot objPlot;
        public System.Double xvalue;
        public byte byIntChannels = 1;
        public bool bZoombox;
        public PlotterManager()
        {

        }
        public PlotterManager(Iocomp.Instrumentation.Plotting.Plot objPlot1)
        {
            this.objPlot = objPlot1;
            objPlot.UpdateFrameRate = 25;
            objPlot.XAxes[0].Title.Visible = false; /*to turn off x axis title*/
            objPlot.XAxes[0].ScaleDisplay.Visible = false; /* to turn off axis scale lables*/
            // ChannelColor has not been set at this point in the constructor, so channel 0 gets
            // the default Color.
            objPlot.Channels[0].Color = ChannelColor;
            objPlot.XAxes[0].GridLines.Visible = false;
            objPlot.XAxes[0].GridLines.Major.Visible = false;
            objPlot.DataViews[0].AxesControlEnabled = true;

        }
        public void plotPause()
        {
            objPlot.ToolBarAdapter.DoButtonClickTrackingPause();

        }
        public void plotPlay()
        {
            // Tracking must be enabled before UpdateResumeValues so that the restored min, max or
            // span come from the current axis settings.
            objPlot.XAxes["X-Axis 1"].Tracking.RestoreValuesOnResume = true; //Restores the minimum maximum or span settings
            objPlot.XAxes["X-Axis 1"].Tracking.Enabled = true;
            objPlot.XAxes["X-Axis 1"].Tracking.UpdateResumeValues();
        }
        // this function hides the second Y axis
        public void disableInt()
        {
            objPlot.YAxes[1].Visible = false;
        }

        public void AxesScroll()
        {
            objPlot.ToolBarAdapter.DoButtonClickAxesScroll();
        }
        public void Cursor()
        {
            // Leaving zoom-box mode clears the flag, so other code reading bZoombox sees the
            // select tool as active.
            bZoombox = false;
            objPlot.ToolBarAdapter.DoButtonClickSelect();

        }
        public void DataCursor()
        {
            objPlot.ToolBarAdapter.DoButtonClickDataCursor();
        }
        public void PrintPreview()
        {
            objPlot.ToolBarAdapter.DoButtonClickPrintPreview();
        }
        public void Print()
        {
            objPlot.ToolBarAdapter.DoButtonClickPrint();
        }

        public void addDataToChannel(double x)
        {
            // The clear happens before the add, so the point that hits the reset count becomes the
            // first point on the cleared plot.
            if (xvalue % PlotterResetSamples == 0)
            {
                objPlot.ClearAllData();
            }
            objPlot.Channels[0].AddXY(xvalue, x);
            xvalue++;
        }
        /// <summary>
        /// All channels share one x counter, so hidden channels leave gaps in x. When shown again,
        /// their points stay aligned with the other channels.
        /// </summary>
        public void addDataToChannel(double x, double y, double z, double int1)
        {
            if (xvalue % PlotterResetSamples == 0)
            {
                objPlot.ClearAllData();
            }
            if ((objPlot.Channels[0].Visible) == true)
            {
                objPlot.Channels[0].AddXY(xvalue, x);
            }
            if (objPlot.Channels[1].Visible == true)
            {
                objPlot.Channels[1].AddXY(xvalue, y);
            }
            if (objPlot.Channels[2].Visible == true)
            {
                objPlot.Channels[2].AddXY(xvalue, z);
            }
            if (objPlot.Channels[3].Visible == true)
            {
                objPlot.Channels[3].AddXY(xvalue, int1);
            }
            xvalue++;
        }
        /// <summary>
        /// Unlike SetRingBufferSize, this covers every channel the plot holds, whatever
        /// byIntChannels says.
        /// </summary>
        public void channelBufferSize(int bufferSize)
        {
            for (byte i = 0; i < objPlot.Channels.Count; i++)
            {
                objPlot.Channels[i].RingBufferCount = bufferSize; /*sets the ring buffer size of the channel*/
            }
        }
        public void plotSaveImage()
        {
            objPlot.ToolBarAdapter.DoButtonClickSave();
        }
        public void zoomBox()
        {
            objPlot.ToolBarAdapter.DoButtonClickZoomBox();
            bZoombox = true;
        }
        /// <summary>
        /// This function decreases the max value of y axis 50%
        /// and increases its resolution  by two times
        /// X-axis remain un effected.
        /// </summary>
        public void zoomIn()
        {
            // Smallest step the Y-Axis 2 labels can show, e.g. Precision 2 gives 0.01. Zooming
            // stops once the major increment reaches that step, so labels never repeat the same
            // printed value.
            double g_dbresolution = 1 / (System.Math.Pow(10, objPlot.YAxes["Y-Axis 2"].TextFormatting.Precision));
            if (objPlot.YAxes["Y-Axis 2"].ScaleDisplay.MajorIncrement > g_dbresolution)
            {
                objPlot.YAxes["Y-Axis 2"].Zoom(0.5);
            }
        }
        /// <summary>
        /// This function decreases the y axis resolution 
        /// to the original(after zoom in was applied) before zoom in operation.
        /// </summary>
        public void zoomOut()
        {
            // Zoom out is limited by MaximumZoomLimit, which defaults to 0. Until it is set above
            // the axis Max, this does nothing.
            if (MaximumZoomLimit > objPlot.YAxes["Y-Axis 2"].Max)
            {
                objPlot.YAxes["Y-Axis 2"].Zoom(2);
            }
        }
        public void AxesZoom()
        {
            objPlot.ToolBarAdapter.DoButtonClickAxesZoom();
        }
        public void plotDataCursor()
        {
            bZoombox = false;
            objPlot.ToolBarAdapter.DoButtonClickDataCursor();
        }
        public void ResetPLotter()
        {
            objPlot.ClearAllData();
            // The counter restarts at 0, so the next add clears the plot once more before
            // plotting.
            xvalue = 0;
        }
        /// <summary>
        /// This function sets the x axis with the Xmin and span passed to it.
        /// It will just refresh the plotter wont clear the plotter.
        /// </summary>
        /// <param name="Xmin"> x axis minimum value</param>
        /// <param name="span">x axis maximim value</param>
        public void plotSetRangeXAxis(double Xmin, double span)
        {
            objPlot.XAxes[0].Min = Xmin; /*min value*/
            objPlot.XAxes[0].Span = span; /*max value*/
        }

        public void plotSetRangeXAxis(Datetimeformat format, double n)
        {
        }

        /// <summary>
        /// This function sets the y axis with the ymin and span passed to it.
        /// plot will be zoomed using these values.
        /// </summary>
        /// <param name="Ymin">y axis minimum value</param>
        /// <param name="span">y axis maximum value</param>
        public void plotSetRangeYAxis(double Ymin, double span)
        {
            // Min and Span are first set to zero and then to the new values. This keeps the axis
            // from being left showing stale values from the old range.
            objPlot.YAxes[0].Min = 0; //resetting to receive custom values
            objPlot.YAxes[0].Span = 0; //resetting to receive custom values
            objPlot.YAxes[0].Min = Ymin;
            objPlot.YAxes[0].Span = span;
        }
        public void displayChannel(int channelNumber, bool channelEnabledState)
        {
            objPlot.Channels[channelNumber].Visible = channelEnabledState; /*sets channel visible*/
        }

        /// <summary>
        /// Channels 0-2 always exist. Channel 3 and channel 4 are touched only when byIntChannels
        /// is 1 or 2, so the plot must have that many extra channels. With any other value the
        /// extra channels keep their old buffer size.
        /// </summary>
        public void SetRingBufferSize(int size)
        {
            objPlot.Channels[0].RingBufferCount = size;
            objPlot.Channels[1].RingBufferCount = size;
            objPlot.Channels[2].RingBufferCount = size;

            if (byIntChannels == 1)
            {
                objPlot.Channels[3].RingBufferCount = size;
            }
            else if (byIntChannels == 2)
            {
                objPlot.Channels[3].RingBufferCount = size;
                objPlot.Channels[4].RingBufferCount = size;
            }

        }

        public void updateresumeValues()
        {
            objPlot.XAxes[0].Tracking.UpdateResumeValues();
        }
    }
}
