using System.Drawing;
using System.Threading;

namespace BHY
{

    /// <summary>
    /// Main Class to implement the BHY sensor plugin.
    /// 
    /// </summary>
    public partial class BHY : BaseMasterView.BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        /// <summary>
        /// Lays out the general settings panel as a 410 pixel strip on the right edge and stacks
        /// the three plotters down the remaining width. The plotters take 34%, 33% and 33% of the
        /// height left after the dock tab.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle clientArea = this.ClientRectangle;

            // The layout record lives in the panel's Tag and is created on the first call. Every
            // later call reuses and updates that same record.
            VelviRex.CPanelSizeLocation generalSettingsPanel = panGeneralSettings.Tag as VelviRex.CPanelSizeLocation;
            if (generalSettingsPanel == null)
            {
                generalSettingsPanel = new VelviRex.CPanelSizeLocation();
                panGeneralSettings.Tag = generalSettingsPanel;
            }

            // A panel is repositioned on every non-resize call, but during a resize only while it
            // still sits in its default place. This keeps a layout the user has arranged from
            // being overwritten.
            if (!Resizing || generalSettingsPanel.DefaultPlace)
            {
                generalSettingsPanel.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Right;
                // The panel height subtracts the dock tab height. With a 1200 by 800 client area
                // and a 25 pixel tab this gives 410 by 775.
                generalSettingsPanel.Size = new Size(410, clientArea.Height - dockingManager1.DockTabHeight);
                // The location is converted to screen coordinates. In the 1200 pixel wide example
                // the panel's left edge is x = 790, flush with the right side.
                generalSettingsPanel.Location = this.PointToScreen(new Point(clientArea.Right - 410,
                                                                            clientArea.Top));
                generalSettingsPanel.DefaultPlace = true;
            }

            VelviRex.CPanelSizeLocation plot1Settings = panPlotter1.Tag as VelviRex.CPanelSizeLocation;
            if (plot1Settings == null)
            {
                plot1Settings = new VelviRex.CPanelSizeLocation();
                panPlotter1.Tag = plot1Settings;
            }

            if (!Resizing || plot1Settings.DefaultPlace)
            {
                plot1Settings.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Bottom;
                // The plotter width is whatever the settings panel leaves over. In the example the
                // height is (int)(775 * 0.34) = 263, giving 790 by 263.
                plot1Settings.Size = new Size(clientArea.Width - 410, (int)((clientArea.Height - dockingManager1.DockTabHeight) * 0.34));
                plot1Settings.Location = this.PointToScreen(new Point(clientArea.Left, clientArea.Top));

                // The stored plotter size is taken only while it is still 0 by 0, so the first
                // computed layout fixes the scroll minimum and later recalculations never change
                // it.
                if (_plotter1Size.Width == 0 && _plotter1Size.Height == 0)
                {
                    _plotter1Size = plot1Settings.Size;
                }

                // The scroll minimum is 50 pixels smaller than the stored plotter size in each
                // direction. For a 790 by 263 plotter it is 740 by 213, and scroll bars appear
                // once the panel shrinks below that.
                panPlotter1.AutoScrollMinSize = new System.Drawing.Size(_plotter1Size.Width - 50, _plotter1Size.Height - 50);

                plot1Settings.DefaultPlace = true;
            }

            VelviRex.CPanelSizeLocation plot3Settings = panPlotter2.Tag as VelviRex.CPanelSizeLocation;
            if (plot3Settings == null)
            {
                plot3Settings = new VelviRex.CPanelSizeLocation();
                panPlotter2.Tag = plot3Settings;
            }

            if (!Resizing || plot3Settings.DefaultPlace)
            {
                plot3Settings.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                // The middle plotter is placed directly below the first one, at the first
                // plotter's height. In the example it is 790 by (int)(775 * 0.33) = 255, starting
                // at y = 263.
                plot3Settings.Size = new Size(clientArea.Width - 410, (int)((clientArea.Height - dockingManager1.DockTabHeight) * 0.33));
                plot3Settings.Location = this.PointToScreen(new Point(clientArea.Left,
                    (int)((clientArea.Height - dockingManager1.DockTabHeight) * 0.34)));

                if (_plotter3Size.Width == 0 && _plotter3Size.Height == 0)
                {
                    _plotter3Size = plot3Settings.Size;
                }

                panPlotter2.AutoScrollMinSize = new System.Drawing.Size(_plotter3Size.Width - 50, _plotter3Size.Height - 50);

                plot3Settings.DefaultPlace = true;
            }

            VelviRex.CPanelSizeLocation plot2Settings = panPlotter3.Tag as VelviRex.CPanelSizeLocation;
            if (plot2Settings == null)
            {
                plot2Settings = new VelviRex.CPanelSizeLocation();
                panPlotter3.Tag = plot2Settings;
            }

            if (!Resizing || plot2Settings.DefaultPlace)
            {
                plot2Settings.DockStyle = Syncfusion.Windows.Forms.Tools.DockingStyle.Left;
                plot2Settings.Size = new Size(clientArea.Width - 410, (int)((clientArea.Height - dockingManager1.DockTabHeight) * 0.33));
                // The last plotter starts at 67% of the usable height, (int)(775 * 0.67) = 519 in
                // the example. Each value is truncated separately, so the three bands may leave or
                // overlap a pixel at their edges.
                plot2Settings.Location = this.PointToScreen(new Point(clientArea.Left,
                    (int)((clientArea.Height - dockingManager1.DockTabHeight) * 0.67)));

                if (_plotter2Size.Width == 0 && _plotter2Size.Height == 0)
                {
                    _plotter2Size = plot2Settings.Size;
                }

                panPlotter3.AutoScrollMinSize = new System.Drawing.Size(_plotter2Size.Width - 50, _plotter2Size.Height - 50);

                plot2Settings.DefaultPlace = true;
            }
        }

        /// <summary>
        /// Update the panel information, panel which is drawn and add into the dock manager
        /// </summary>
        protected override void UpdateViewDetails()
        {
            // Panels are registered here in a fixed order. Only the general settings panel is tied
            // to a menu item, whose Checked state is set when the default layout is restored.
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            AddPanelDetails(panPlotter1, null, true, true, false);
            AddPanelDetails(panPlotter2, null, true, true, false);
            AddPanelDetails(panPlotter3, null, true, true, false);
        }

        /// <summary>
        /// Sets the default alignment of the panels in he docking window
        /// </summary>
        private void SetDefaultViewAlignment()
        {
            // The default sizes and locations must be computed before SetDefaultView applies them.
            CalculateDefaultViewAlignment();
            SetDefaultView();

            generalSettingsToolStripMenuItem.Checked = true;
            // Each plot checkbox is only set when it is currently unchecked. This avoids assigning
            // a value it already holds, so a checked box is left alone.
            if (chkPlot1.Checked == false)
                chkPlot1.Checked = true;
            if (chkPlot2.Checked == false)
                chkPlot2.Checked = true;
            if (chkPlot3.Checked == false)
                chkPlot3.Checked = true;
        }

        /// <summary>
        /// Enum to define Raw DataType used for Plotting.
        /// </summary>
        private enum RawDataTYpe : byte
        {
            /// <summary>
            /// Default Value
            /// </summary>
            None = 0,

            /// <summary>
            /// Acceleration Data from Kobuki
            /// </summary>
            Acceleromter = 1,

            /// <summary>
            /// Magnetometer Data from Kobuki
            /// </summary>
            Magnetometer = 2,

            /// <summary>
            /// Gyroscope Data from Kobuki
            /// </summary>
            Gyroscope = 3
        }

        /// <summary>
        /// Read Request Types to be read.
        /// </summary>

        public enum ReadRequestType
        {
            /// <summary>
            /// Read Response for I2C Address.
            /// </summary>
            I2CAddressRead = 0,

            /// <summary>
            /// Paramter Access Read Response.
            /// </summary>
            RegisterAccessParamPageRead,

            /// <summary>
            /// Binary view Read Response.
            /// </summary>
            BinaryviewI2CRegisters,

            /// <summary>
            /// Binary view System Page Parameter Read Response.
            /// </summary>

            BinaryviewSystemPageRead,

            /// <summary>
            /// Binary view Algo Page Parameter Read Response.
            /// </summary>

            BinaryviewAlgoPageRead,

            /// <summary>
            /// Binary view Sensor Parameter Read Response.
            /// </summary>

            BinaryviewSensorRead,

            /// <summary>
            /// Binary view Software Passthrough Parameter Read Response.
            /// </summary>

            BinaryviewSoftPassThrough,

            /// <summary>
            /// Virtaul Sensor Read response for Stream Data.
            /// </summary>

            VirtualSensorRead,

            /// <summary>
            /// fw Upgrade CRC Host Read Response
            /// </summary>

            fwUpgradeCRCHost,

            /// <summary>
            /// General Settings Read response for ODR Settings.
            /// </summary>

            GeneralSettings,

            ///<summary>
            /// Wake Up Meta Events response
            /// </summary>

            WakeUpMetaEvents,

            /// <summary>
            /// NonWake Up Meta Events response
            /// </summary>
            NonWakeUpMetaEvents,

            /// <summary>
            /// FIFO Water Request Response
            /// </summary>
            FIFOWaterMark,

            /// <summary>
            /// Self Test 
            /// </summary>
            SelfTest

        }

        /// <summary>
        /// Enum to set the Calibration Status
        /// When setting virtual sensor for self test. So that it will facilitate in display when 
        /// reading the output.
        /// </summary>
        private enum CalibStatus
        {
            /// <summary>
            /// Calibrate Accel.
            /// </summary>
            Accel,
            /// <summary>
            /// Calibrate Gyro.
            /// </summary>
            Gyro,
            /// <summary>
            /// Calibrate Compass.
            /// </summary>
            Mag
        }

        /// <summary>
        /// A single mutex is shared by all instances of this view because the field is static.
        /// </summary>
        private static Mutex _mutexReadResponse = new Mutex();

        public enum SensorType
        {
            /// <summary>
            /// The first member is pinned to 0, so the values follow the declaration order.
            /// </summary>
            Bhy_1 = 0,
            Bhy_2

        }

        public enum HostStatus : byte
        {
            /// <summary>
            /// The values are stored in a byte and numbered from 0 in declaration order. Reordering
            /// the members changes their numeric values.
            /// </summary>
            Reset = 0,
            Standby,
            Normal
        }

        public enum SelectedView : short
        {

            /// <summary>
            /// Register Access View 
            /// </summary>
            RegisterAccess,

            /// <summary>
            /// Export Format View
            /// </summary>
            DataExport,

            /// <summary>
            /// Self Test view.
            /// </summary>
            SelfTest,

            /// <summary>
            /// Sensor Parameter Page View.
            /// </summary>
            SensorConfiguration,

            /// <summary>
            /// System Parameter Page.
            /// </summary>
            SystemConfiguration,

            /// <summary>
            /// Compass .
            /// </summary>
            Compass,

            /// <summary>
            /// Library .
            /// </summary>
            Library,

            /// <summary>
            /// Interrupts Panel.
            /// </summary>
            Interrupts,

            /// <summary>
            /// Firmware Upgrade.
            /// </summary>
            FirmwareUpgrade,
            /// <summary>
            /// Parameter Access
            /// </summary>
            ParamterAccess,

            /// <summary>
            /// Binary view I2C regsiter
            /// </summary>
            BinaryViewI2CRegister,

            /// <summary>
            /// Bianry view for system parameter page.
            /// </summary>
            BinaryViewSystemParameterPage,

            /// <summary>
            /// Binary view for Algo Parameter Page.
            /// </summary>
            BinaryViewAlgoParameterPage,

            /// <summary>
            /// Binary view for Sensor Parameter Page.
            /// </summary>
            BinaryViewSensorParameterPage,

            /// <summary>
            /// Binary vie soft pass through page.
            /// </summary>
            BinaryViewSoftPassThroughPage,

            /// <summary>
            /// Batching Panel
            /// </summary>
            BatchingPanel,
            /// <summary>
            /// Interrupts and Meta events.
            /// </summary>
            InterruptsAndMetaEvents,

            /// <summary>
            /// Custom Sensor Entry Panel.
            /// </summary>
            CustomSensorPanel

        }

    }
}
