/*
 * Manages the sensor view's window layout and declares the byte-coded enums used for its modes,
 * views and register pages. One menu handler starts and stops an external process, created once,
 * and a close event from that process clears the menu check again. When a docked panel is hidden,
 * the matching menu item or plot checkbox is unchecked. CalculateDefaultViewAlignment stores each
 * panel's default dock style, size and screen location in that panel's Tag.
 * SetDefaultViewAlignment first computes those values, then calls the base reset, closes any open
 * form views, re-checks the default panels and stops the external process.
 */
using System;
using System.Drawing;
using XMLConfigLib;
using BaseMasterView;
using BSTMVDLLInterface;
using GarmeZo;
using RenviBex;
using System.Windows.Forms;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;

namespace BNO055
{
    public partial class BNO055 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Matches four hex groups joined by any single character, because the dot is not escaped;
        /// for example "01.0A.3.FF" and "01-0A-3-FF" both match, while "01.0A.3" does not.
        /// </summary>
        static readonly string formatRegex = "^[0-9a-fA-F]+.{1}[0-9a-fA-F]+.{1}[0-9a-fA-F]+.{1}[0-9a-fA-F]+$";

        #region External Process View
        /// <summary>
        /// The check state is flipped first, and the branch acts on the new state. The external
        /// process is built only on the first check and keeps its closed-event subscription
        /// afterwards. If Start returns false, the method returns before the timer logic runs.
        /// Shark_TimerStart is called only when _start is false.
        /// </summary>
        private void externalProcessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            externalProcessToolStripMenuItem.Checked = !externalProcessToolStripMenuItem.Checked;

            if (externalProcessToolStripMenuItem.Checked)
            {
                if (this._extProcess == null)
                {
                    this._extProcess = new ExternalProcess(_applicationPath, "shark_pipe");
                    this._extProcess.PipeName = "shark_pipe";
                    this._extProcess._processClosed += new ExternalProcess.ProcessClosedEvent(_extProcess__processClosed);
                }

                bool bRet = this._extProcess.Start();

                if (!bRet)
                {
                    return;
                }

                if (!this._start)
                {
                    Shark_TimerStart();
                }
            }
            else
            {
                if (this._extProcess.Alive)
                {
                    this._extProcess.Close();
                }
            }
        }

        /// <summary>
        /// Raised by the external process; unchecking the item means the next click takes the start
        /// branch again.
        /// </summary>
        void _extProcess__processClosed(bool processClosed)
        {
            if (processClosed == true)
            {
                externalProcessToolStripMenuItem.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Only the hide transition is mirrored, so a panel closed from its own caption leaves its
        /// toggle unchecked. Panels whose names are not listed here are ignored.
        /// </summary>
        private void DockingManager1_DockVisibilityChanged(object sender, DockVisibilityChangedEventArgs arg)
        {
            bool visible = dockingManager1.GetDockVisibility(arg.Control);

            if (visible == false)
            {
                switch (arg.Control.Name)
                {
                    case "panGeneralSettings":
                        generalSettingsToolStripMenuItem.Checked = false;
                        break;
                    case "panBinaryView":
                        binaryViewToolStripMenuItem.Checked = false;
                        break;
                    case "panInterruptView":
                        interruptViewToolStripMenuItem.Checked = false;
                        break;
                    case "panPlotter1":
                        chkPlot1.Checked = false;
                        break;
                    case "panPlotter2":
                        chkPlot2.Checked = false;
                        break;
                    case "panPlotter3":
                        chkPlot3.Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Each panel's CPanelSizeLocation is created on first use and kept in its Tag. During a
        /// resize, only panels still flagged DefaultPlace are recomputed, so a panel the user moved
        /// keeps its place. The settings panel takes a fixed 410-pixel strip on the right. The
        /// plotters share the rest of the width and split the usable height (client height minus
        /// DockTabHeight) 34/33/33. Example: client 1200x800 with tab height 25 gives 775 usable;
        /// settings 410x775 at x=790; plotter 1 is 790x263, since 263.5 is truncated.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle rect = ClientRectangle;

            // Align General Settings Panel
            CPanelSizeLocation p = panGeneralSettings.Tag as CPanelSizeLocation;

            if (p == null)
            {
                p = new CPanelSizeLocation();
                panGeneralSettings.Tag = p;
            }

            if (Resizing == false || p.DefaultPlace == true)
            {
                p.DockStyle = DockingStyle.Top;

                // Height excludes the dock tab strip so the panel does not extend under the tabs.
                p.Size = new Size(410, rect.Height - dockingManager1.DockTabHeight);
                p.Location = PointToScreen(new Point(rect.Right - 410, rect.Top));
                p.DefaultPlace = true;
            }

            // Align Plotter 1 Panel
            CPanelSizeLocation p1 = panPlotter1.Tag as CPanelSizeLocation;

            if (p1 == null)
            {
                p1 = new CPanelSizeLocation();
                panPlotter1.Tag = p1;
            }

            if (Resizing == false || p1.DefaultPlace == true)
            {
                p1.DockStyle = DockingStyle.Left;

                p1.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.34));
                p1.Location = PointToScreen(new Point(rect.Left, rect.Top));

                // The stored size is captured only on the first layout. Setting AutoScrollMinSize
                // 50 pixels smaller keeps scrollbars from appearing until the panel shrinks below
                // that first size.
                if (_plotter1Size.Width == 0 && _plotter1Size.Height == 0)
                {
                    _plotter1Size = p1.Size;
                }

                panPlotter1.AutoScrollMinSize = new Size(_plotter1Size.Width - 50, _plotter1Size.Height - 50);

                p1.DefaultPlace = true;
            }

            // Align Plotter 2 Panel
            CPanelSizeLocation p2 = panPlotter2.Tag as CPanelSizeLocation;

            if (p2 == null)
            {
                p2 = new CPanelSizeLocation();
                panPlotter2.Tag = p2;
            }

            if (Resizing == false || p2.DefaultPlace == true)
            {
                p2.DockStyle = DockingStyle.Bottom;

                p2.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.33));
                // Placed at 34% of the usable height, directly under plotter 1; in the 775
                // example, y = 263 and the height is 255.
                p2.Location = PointToScreen(new Point(rect.Left, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.34)));
                // Reads and fills the stored size named for plotter 3 while laying out plotter 2.
                if (_plotter3Size.Width == 0 && _plotter3Size.Height == 0)
                {
                    _plotter3Size = p2.Size;
                }

                panPlotter2.AutoScrollMinSize = new Size(_plotter3Size.Width - 50, _plotter3Size.Height - 50);

                p2.DefaultPlace = true;
            }

            // Align Plotter 3 Panel
            CPanelSizeLocation p3 = panPlotter3.Tag as CPanelSizeLocation;

            if (p3 == null)
            {
                p3 = new CPanelSizeLocation();
                panPlotter3.Tag = p3;
            }

            if (Resizing == false || p3.DefaultPlace == true)
            {
                p3.DockStyle = DockingStyle.Bottom;

                p3.Size = new Size(rect.Width - 410, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.33));
                // Starts at 67% of the usable height; in the 775 example, 519.25 truncates to 519,
                // and the height is 255.
                p3.Location = PointToScreen(new Point(rect.Left, (int)((rect.Height - dockingManager1.DockTabHeight) * 0.67)));

                // Reads and fills the stored size named for plotter 2 while laying out plotter 3.
                if (_plotter2Size.Width == 0 && _plotter2Size.Height == 0)
                {
                    _plotter2Size = p3.Size;
                }

                panPlotter3.AutoScrollMinSize = new Size(_plotter2Size.Width - 50, _plotter2Size.Height - 50);

                p3.DefaultPlace = true;
            }
        }

        /// <summary>
        /// Layout values are refreshed in the Tags before base.SetDefaultView runs. Each form view
        /// is closed only when its field is non-null.
        /// </summary>
        private void SetDefaultViewAlignment()
        {
            CalculateDefaultViewAlignment();

            base.SetDefaultView();
            //
            // Close the form views
            //
            if (_objRegisterAccess != null)
            {
                _objRegisterAccess.Close();
            }

            if (_objDataExport != null)
            {
                _objDataExport.Close();
            }

            if (_objSelfTest != null)
            {
                _objSelfTest.Close();
            }

            if (_objCompass != null)
            {
                _objCompass.Close();
            }

            if (_objSensorConfiguration != null)
            {
                _objSensorConfiguration.Close();
            }

            if (_objSystemConfiguration != null)
            {
                _objSystemConfiguration.Close();
            }

            if (_objLibraryConfiguration != null)
            {
                _objLibraryConfiguration.Close();
            }

            if (_objInterrupts != null)
            {
                _objInterrupts.Close();
            }

            if (_objFirmwareUpgrade != null)
            {
                _objFirmwareUpgrade.Close();
            }

            //
            // Reset menu items
            //
            generalSettingsToolStripMenuItem.Checked = true;
            // Each plot checkbox is set only when it is currently unchecked, so ones already on
            // are left untouched.
            if (!chkPlot1.Checked)
            {
                chkPlot1.Checked = true;
            }
            if (!chkPlot2.Checked)
            {
                chkPlot2.Checked = true;
            }
            if (!chkPlot3.Checked)
            {
                chkPlot3.Checked = true;
            }

            // The process is closed only if it exists and is alive. The menu item is unchecked
            // here directly, not through the closed event.
            if (this._extProcess != null)
            {
                if (this._extProcess.Alive)
                {
                    this._extProcess.Close();
                    this.externalProcessToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Update view details lists the items to display in the view. This is used to re-open panels which were open on previous executions.
        /// </summary>
        protected override void UpdateViewDetails()
        {
            // The settings panel is linked to its menu item. The plotters are registered without a
            // menu item, because their visibility is tied to the chkPlot checkboxes instead.
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem, false, true, false);
            AddPanelDetails(panPlotter1, null, true, true, false);
            AddPanelDetails(panPlotter2, null, true, true, false);
            AddPanelDetails(panPlotter3, null, true, true, false);
            AddPanelDetails(panBinaryView, binaryViewToolStripMenuItem, true, false, false);
            AddPanelDetails(panInterruptView, interruptViewToolStripMenuItem, true, false, false);
        }

        /// <summary>
        /// Implicit values 0 to 2, one per plotter panel.
        /// </summary>
        enum PlotterIndex : byte
        {
            Plotter1,
            Plotter2,
            Plotter3
        };

        /// <summary>
        /// Explicit byte values allow direct casts to and from a raw mode byte; CONFIGMODE is 0 and
        /// Ndof is 0x0C.
        /// </summary>
        public enum OperationMode : byte
        {
            CONFIGMODE = 0x00,
            AccOnly = 0x01,
            MagOnly = 0x02,
            GyroOnly = 0x03,
            AccMag = 0x04,
            AccGyro = 0x05,
            MagGyro = 0x06,
            AMG = 0x07,
            ImuPlus = 0x08,
            Compass = 0x09,
            M4g = 0x0A,
            Ndof_Fmc_Off = 0x0B,
            Ndof = 0x0C
        };

        /// <summary>
        /// Explicit byte codes for the three power states: 0 normal, 1 low power, 2 suspend.
        /// </summary>
        enum PowerModes : byte
        {
            Normal = 0x00,
            LowPower = 0x01,
            Suspend = 0x02
        };

        /// <summary>
        /// Byte codes for the temperature source, 0 to 3.
        /// </summary>
        enum TemperatureSource : byte
        {
            Accelerometer = 0x00,
            Gyroscope = 0x01,
            Magnetometer = 0x02,
            MCU = 0x03
        };

        /// <summary>
        /// 0 selects Celsius, 1 selects Fahrenheit.
        /// </summary>
        enum TemperatureUnit : byte
        {
            DegreeCelsius = 0x00,
            DegreeFahrenheit = 0x01
        };

        /// <summary>
        /// Values are implicit, 0 for RegisterAccess up to 8 for FirmwareUpgrade, so reordering the
        /// members changes every cast value.
        /// </summary>
        public enum View : System.Int16
        {
            RegisterAccess,
            DataExport,
            SelfTest,
            SensorConfiguration,
            SystemConfiguration,
            Compass,
            Library,
            Interrupts,
            FirmwareUpgrade
        };

        /// <summary>
        /// Callback signature; the argument is true when sleep mode has been set.
        /// </summary>
        public delegate void UpdateControlsOnSleepMode(bool isSleepModeSet);

        /// <summary>The two register pages: page 0 (global) and page 1 (program).</summary>
        enum MemoryMap : byte { EGlobal = 0, EProgram = 1 }

        /// <summary>
        /// A reset field value: 0 means cleared, 1 means set.
        /// </summary>
        enum EResetField : byte { CLEARED = 0, SET = 1 }

        /// <summary>The page of the sensor configuration and of the data registers.</summary>
        enum ImageId : byte { Register = 0, Config = 1 }

        /// <summary>The page the interrupt registers sit on.</summary>
        enum PowerMode : byte { ENormal = 1 }

        /// <summary>Page 1: INT_MSK, the first of the interrupt registers.</summary>
        enum Address : byte { EIntMsk = 0x0F }

        /// <summary>
        /// The member names encode the page number: _000 is 0 and _001 is 1.
        /// </summary>
        public enum Page : byte { _000 = 0, _001 = 1 }

        /// <summary>Page 1: ACC_Config, the first of the seven sensor configuration registers.</summary>
        public enum PageIDAP1 : byte { IxdalinPageID = 0x08 }

        /// <summary>Page 0: UNIT_SEL.</summary>
        public enum APIDRegisters : byte { UnitSelection = 0x3B }
    }
}
