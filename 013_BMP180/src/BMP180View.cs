/*
 * Partial Windows Forms view for a barometer and altimeter sensor, built on BaseSensorView and
 * exposed as an IMVDLLPlugin. Both constructors run InitializeComponent, then record the
 * stand-alone flag and file descriptor in base fields. The menu click handlers show or hide one
 * docked GradientPanel each by asking that panel's DockingManager for its current visibility and
 * setting the opposite. The default-view handler hides every GradientPanel it finds among the
 * view's direct children and inside any TabControlAdv, then shows a fixed set of seven panels
 * again. The fields at the end hold the panels, plots, toolbars, settings controls and menu items
 * those handlers use.
 */
using System;
using System.Windows.Forms;
using Iocomp.Instrumentation.Plotting;
using System.Collections.Generic;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using BaseMasterView;
using BSTMVDLLInterface;
using LorveZo;
using VelviRex;
using PRILAVO;
using System.IO;

namespace BMP180
{
    /// <summary>
    /// Defines the <see cref="BMP180" />
    /// </summary>
    public partial class BMP180 : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Defines the <see cref="_bmpboard" />
        /// </summary>
        private BMPBoard _bmpboard;

        /// <summary>
        /// Initializes a new instance of the <see cref="BMP180"/> class.
        /// </summary>
        public BMP180() : this(true, "BMP180")
        {
        }  

        /// <summary>
        /// Initializes a new instance of the <see cref="BMP180"/> class.
        /// </summary>
        /// <param name="pIsStandAlone">The pIsStandAlone<see cref="bool"/></param>
        /// <param name="pFileDescriptor">The pFileDescriptor<see cref="string"/></param>
        public BMP180(bool pIsStandAlone, string pFileDescriptor) : base(pIsStandAlone)
        {
            // Designer-built controls exist only after this call, so every field below is null
            // until it returns and nothing here may touch them earlier.
            InitializeComponent();
            // The base constructor receives only the flag, so the descriptor cannot be known until
            // the next line; code run from InitializeComponent does not see it.
            base.mIsStandAlone = pIsStandAlone;
            // The parameterless constructor passes "BMP180" here and true for stand-alone use.
            base.mFileDescriptor = pFileDescriptor;
            // Set after InitializeComponent, so this value replaces any tooltip text the designer
            // code assigned.
            ToolTipText = "Digital Altimeter and Barometer";
        }


        #region Menu item_Click

        /// <summary>
        /// The ViewMenuClick
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        public void ViewMenuClick(object sender, EventArgs e)
        {
            // Public, unlike the other handlers, so a host can call it directly; it only forwards
            // to DataProcessing and uses neither argument.
            DataProcessing();
        }

        /// <summary>
        /// The dialToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void dialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggle: the panel's current visibility picks the branch, so each click flips the
            // dial panel between shown and hidden.
            if (panDial.DockingManager.GetDockVisibility(panDial))
            {
                // Docking is switched off together with visibility and switched back on when the
                // panel is shown again, so the two flags always change together in this handler.
                panDial.DockingManager.SetDockVisibility(panDial, false);
                panDial.DockingManager.SetEnableDocking(panDial, false);
            }
            else
            {
                panDial.DockingManager.SetDockVisibility(panDial, true);
                panDial.DockingManager.SetEnableDocking(panDial, true);
            }
        }

        /// <summary>
        /// The memoryMapToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void memoryMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle as the dial handler, applied to the memory-map panel; visibility and
            // docking change together.
            if (panMemoryMap.DockingManager.GetDockVisibility(panMemoryMap))
            {
                panMemoryMap.DockingManager.SetDockVisibility(panMemoryMap, false);
                panMemoryMap.DockingManager.SetEnableDocking(panMemoryMap, false);
            }
            else
            {
                panMemoryMap.DockingManager.SetDockVisibility(panMemoryMap, true);
                panMemoryMap.DockingManager.SetEnableDocking(panMemoryMap, true);
            }
        }

        /// <summary>
        /// The plotterToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void plotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the dial, memory-map and settings toggles, this one changes only visibility
            // and leaves the panel's enable-docking flag as it was.
            if (panPressurePlot.DockingManager.GetDockVisibility(panPressurePlot))
            {
                panPressurePlot.DockingManager.SetDockVisibility(panPressurePlot, false);
            }
            else
            {
                panPressurePlot.DockingManager.SetDockVisibility(panPressurePlot, true);
            }
        }

        /// <summary>
        /// The tempraturePlotterToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void tempraturePlotterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Visibility-only toggle for the temperature plot, matching the pressure plot handler;
            // the enable-docking flag is not touched.
            if (panTemperaturePlot.DockingManager.GetDockVisibility(panTemperaturePlot))
            {
                panTemperaturePlot.DockingManager.SetDockVisibility(panTemperaturePlot, false);
            }
            else
            {
                panTemperaturePlot.DockingManager.SetDockVisibility(panTemperaturePlot, true);
            }
        }

        /// <summary>
        /// The registerAccessToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void registerAccessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the register-access panel, changing docking state together with visibility.
            if (panRegisterAccess.DockingManager.GetDockVisibility(panRegisterAccess))
            {
                panRegisterAccess.DockingManager.SetDockVisibility(panRegisterAccess, false);
                panRegisterAccess.DockingManager.SetEnableDocking(panRegisterAccess, false);
            }
            else
            {
                panRegisterAccess.DockingManager.SetDockVisibility(panRegisterAccess, true);
                panRegisterAccess.DockingManager.SetEnableDocking(panRegisterAccess, true);
            }
        }

        /// <summary>
        /// The dataExportToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void dataExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the data-export panel; hiding it also turns off its docking and showing it
            // turns docking back on.
            if (panDataExport.DockingManager.GetDockVisibility(panDataExport))
            {
                panDataExport.DockingManager.SetDockVisibility(panDataExport, false);
                panDataExport.DockingManager.SetEnableDocking(panDataExport, false);
            }
            else
            {
                panDataExport.DockingManager.SetDockVisibility(panDataExport, true);
                panDataExport.DockingManager.SetEnableDocking(panDataExport, true);
            }
        }

        /// <summary>
        /// The generalSettingsToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void generalSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the general-settings panel in the same visibility-plus-docking way as the
            // other settings panels.
            if (panGeneralSettings.DockingManager.GetDockVisibility(panGeneralSettings))
            {
                panGeneralSettings.DockingManager.SetDockVisibility(panGeneralSettings, false);
                panGeneralSettings.DockingManager.SetEnableDocking(panGeneralSettings, false);
            }
            else
            {
                panGeneralSettings.DockingManager.SetDockVisibility(panGeneralSettings, true);
                panGeneralSettings.DockingManager.SetEnableDocking(panGeneralSettings, true);
            }
        }

        /// <summary>
        /// The defaultViewToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void defaultViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Walks only the view's direct children; panels nested deeper than one tab control are
            // never reached by this loop.
            foreach (Control ctrl in this.Controls)
            {
                // Exact type comparison, so a class derived from TabControlAdv does not match and
                // its panels are not visited.
                if ((ctrl.GetType().Equals(typeof(Syncfusion.Windows.Forms.Tools.TabControlAdv))))
                {
                    // Inside a matched tab control each child is checked with "is", which, unlike
                    // the outer check, also matches subclasses of GradientPanel.
                    foreach (var item in ctrl.Controls)
                    {
                        {
                            // Non-panel children of the tab control are skipped and left as they
                            // are.
                            if (item is Syncfusion.Windows.Forms.Tools.GradientPanel)
                            {
                                this.SetDockVisibility((Syncfusion.Windows.Forms.Tools.GradientPanel)item, false);

                            }
                        }
                    }
                }
                else if (ctrl.GetType().Equals(typeof(Syncfusion.Windows.Forms.Tools.GradientPanel)))
                {
                    // Hiding goes through the view's own SetDockVisibility, not the panel's
                    // DockingManager used by the menu toggles.
                    this.SetDockVisibility((Syncfusion.Windows.Forms.Tools.GradientPanel)ctrl, false);
                }
            }
            // After everything is hidden, these seven panels are shown again in this order;
            // panCalibSealevelPressure is not in the list, so if the loop reached it, it stays
            // hidden after a default-view reset.
            this.SetDockVisibility(panPressurePlot, true);
            this.SetDockVisibility(panTemperaturePlot, true);
            this.SetDockVisibility(panDial, true);
            this.SetDockVisibility(panMemoryMap, true);
            this.SetDockVisibility(panGeneralSettings, true);
            this.SetDockVisibility(panRegisterAccess, true);
            this.SetDockVisibility(panDataExport, true);
        }

        /// <summary>
        /// The calibrateToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void calibrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the sea-level pressure calibration panel, changing both visibility and
            // docking; this is the only panel the default view does not show again.
            if (panCalibSealevelPressure.DockingManager.GetDockVisibility(panCalibSealevelPressure))
            {
                panCalibSealevelPressure.DockingManager.SetDockVisibility(panCalibSealevelPressure, false);
                panCalibSealevelPressure.DockingManager.SetEnableDocking(panCalibSealevelPressure, false);
            }
            else
            {
                panCalibSealevelPressure.DockingManager.SetDockVisibility(panCalibSealevelPressure, true);
                panCalibSealevelPressure.DockingManager.SetEnableDocking(panCalibSealevelPressure, true);
            }
        }

        #endregion

        /// <summary>
        /// Docking manager field; the handlers above reach each panel's manager through the panel's
        /// own DockingManager property instead of this field.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.DockingManager dockingManager1;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip ToolTip;

        /// <summary>
        /// Docked panels switched by the menu handlers; each handler reads and writes only its own
        /// panel.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDataExport;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panRegisterAccess;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panMemoryMap;
        /// <summary>
        /// Container panel inside the memory-map area; no handler here toggles it directly, though
        /// the default view hides it if it is a direct child or tab-control child.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanRegandEEPROM;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCRC;
        /// <summary>
        /// Two text boxes show a stored and a calculated CRC side by side, each with a label.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCRCStored;
        private System.Windows.Forms.TextBox txtCRCStored;
        private System.Windows.Forms.TextBox txtCRCCalculated;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblCRCCalculated;
        /// <summary>
        /// Read and write buttons for the EEPROM table; their click handlers are not in this class
        /// part.
        /// </summary>
        private Syncfusion.Windows.Forms.ButtonAdv btnWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnRead;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblEEPROM;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblBinaryview;
        private System.Windows.Forms.TableLayoutPanel tlbEEPROM;
        /// <summary>
        /// One label per named EEPROM entry, each paired with a text box below; AC1 to AC6, B1, B2,
        /// MB, MC and MD are the names the form shows.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC3;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC4;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC5;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAC6;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblB1;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblB2;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMB;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMC;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMD;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblXPosition;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblYPosition;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblWaferId;
        /// <summary>
        /// Text boxes carrying the Msb suffix, one for each named EEPROM label above, in the same
        /// order.
        /// </summary>
        private System.Windows.Forms.TextBox txtAC1Msb;
        private System.Windows.Forms.TextBox txtAC2Msb;
        private System.Windows.Forms.TextBox txtAC3Msb;
        private System.Windows.Forms.TextBox txtAC4Msb;
        private System.Windows.Forms.TextBox txtAC5Msb;
        private System.Windows.Forms.TextBox txtAC6Msb;
        private System.Windows.Forms.TextBox txtB1Msb;
        private System.Windows.Forms.TextBox txtB2Msb;
        private System.Windows.Forms.TextBox txtMBMsb;
        private System.Windows.Forms.TextBox txtMCMsb;
        private System.Windows.Forms.TextBox txtMDMsb;
        /// <summary>
        /// Position and wafer-id text boxes pair with lblXPosition, lblYPosition and lblWaferId.
        /// </summary>
        private System.Windows.Forms.TextBox txtXPosition;
        private System.Windows.Forms.TextBox txtYPosition;
        private System.Windows.Forms.TextBox txtWaferId;
        private System.Windows.Forms.TableLayoutPanel tlbBinaryView;
        /// <summary>
        /// Memory-map byte controls, one per field, named after hexadecimal register addresses;
        /// userControlF8h1 further down is a second control for F8h.
        /// </summary>
        private RenviBex.MemoryMapByte userControlF7h;
        private RenviBex.MemoryMapByte userControlF6h;
        private RenviBex.MemoryMapByte userControlF4h;
        private RenviBex.MemoryMapByte userControlF8h;
        private RenviBex.MemoryMapByte userControlE0h;
        private RenviBex.MemoryMapByte userControlD0h;
        /// <summary>
        /// Panel holding the analog barometer display; the dial menu handler toggles it.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel panDial;
        private Syncfusion.Windows.Forms.Tools.GradientPanel panPressurePlot;
        private Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar1;
        /// <summary>
        /// Pressure plot toolbar items: play, axis scroll and zoom, zoom in, out and box, data
        /// cursor, save, print preview and print.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePlay;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesScroll;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureAxesZoom;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomIn;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomOut;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureZoomBox;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureDatacursor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureSave;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrintPreview;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressurePrint;
        /// <summary>
        /// Parent bar items hold sub-items; the colour choice probably works with ColorSelector,
        /// but that wiring is not in this class part.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem PressureColour;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem PressureMode;
        /// <summary>
        /// Display-unit parent for the pressure graph with three unit items whose meanings are
        /// given only by the designer text.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem GraphDisplayUnit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit1;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit2;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem unit3;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem BMPAltitudeReset;
        /// <summary>
        /// Panel for the temperature plot, toggled by its own menu handler with visibility only.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel panTemperaturePlot;
        private Syncfusion.Windows.Forms.Tools.XPMenus.XPToolBar xpToolBar2;
        /// <summary>
        /// Temperature toolbar items mirror the pressure set one for one.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePlay;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesScroll;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureAxesZoom;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomIn;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureZoomOut;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Temperaturezoombox;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureDataCursor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureSave;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrintPreview;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperaturePrint;
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem TemperatureColor;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem TemperatureMode;
        /// <summary>
        /// Temperature unit choices: Celsius, Fahrenheit and Kelvin items under one parent, using
        /// the field names as spelled.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.XPMenus.ParentBarItem DisplayTemperatureUnit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Celcius;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Farenheit;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem Kelvin;
        private Syncfusion.Windows.Forms.Tools.XPMenus.BarItem BMPTempratureReset;
        /// <summary>
        /// Settings panel holding the pressure/temperature readout table and the sampling controls.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel panGeneralSettings;
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanPressureandtempsettings;
        private System.Windows.Forms.TableLayoutPanel tlbPressureandtempsettings;
        /// <summary>
        /// Readout rows: each label has a text box, and the first four also have a combo box for
        /// choosing units.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutealtitude;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutepressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblAbsolutetemperature;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSealevelpressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUncomppressure;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblUncomptemperature;
        private System.Windows.Forms.TextBox txtAbsolutealtitude;
        private System.Windows.Forms.TextBox txtAbsolutepressure;
        private System.Windows.Forms.TextBox txtAbsolutetemperature;
        private System.Windows.Forms.TextBox txtSealevelpressure;
        private System.Windows.Forms.TextBox txtUncomppressure;
        private System.Windows.Forms.TextBox txtUncomptemperature;
        /// <summary>
        /// Unit selectors exist only for altitude, pressure, temperature and sea-level pressure;
        /// the two uncompensated values have no combo box.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutealtitude;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutepressure;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbAbsolutetemperature;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSealevelpressure;
        /// <summary>
        /// Sampling group: default and custom rate radio buttons, a numeric custom-rate box, a
        /// reset-sensor button and oversampling, sample-count and mode combo boxes.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel PanPressuresampling;
        private System.Windows.Forms.Button btnResetSensor;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblDefaultMs;
        private System.Windows.Forms.TextBox txtDefaultSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSamplingRate;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblms;
        /// <summary>
        /// Numeric input for the custom sampling rate; the nearby "ms" label suggests milliseconds.
        /// </summary>
        private RenviBex.NumericTextBox txtCustomSamplingRate;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnCustomSamplingRate;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rdbtnDefaultSamplingRate;
        private System.Windows.Forms.TableLayoutPanel tlbPressuresampling;
        /// <summary>
        /// Oversampling ratio, sample count and mode selectors sit in tlbPressuresampling.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblOversamplingratio;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblSamples;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbOversamplingratio;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbSamples;
        private Syncfusion.Windows.Forms.Tools.GradientLabel lblMode;
        private Syncfusion.Windows.Forms.Tools.ComboBoxAdv cmbMode;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Calibration panel hosting the calibration user control; only
        /// calibrateToolStripMenuItem_Click shows it.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.GradientPanel panCalibSealevelPressure;
        private RenviBex.Calibration userControlCalibration;
        /// <summary>
        /// Background worker field; its DoWork and completion handlers are not in this class part.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw;
        /// <summary>
        /// Colour picker dialog; nothing in this class part opens it.
        /// </summary>
        private System.Windows.Forms.ColorDialog ColorSelector;
        /// <summary>
        /// Save dialog for choosing the data-export destination.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialogDataExport;
        /// <summary>
        /// Register-access user control placed on panRegisterAccess.
        /// </summary>
        private RenviBex.RegisterAccess registerAccess1;
        /// <summary>
        /// Data-export options: overwrite or append, a destination button and path box, and a
        /// checkbox to turn logging on.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnOverwrite;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv radbtnAppend;
        private Syncfusion.Windows.Forms.ButtonAdv btnSelectDestination;
        private System.Windows.Forms.TextBox txtFileLocation;
        private System.Windows.Forms.CheckBox chkEnableDatalog;
        /// <summary>
        /// Plot controls from the Iocomp plotting library, one for pressure and one for
        /// temperature.
        /// </summary>
        private Iocomp.Instrumentation.Plotting.Plot PressurePlot;
        private Iocomp.Instrumentation.Plotting.Plot TemperaturePlot;
        /// <summary>
        /// Barometer display control shown in panDial.
        /// </summary>
        private RenviBex.Barometer analogDisplay;
        /// <summary>
        /// Menu items named after the panel toggles above; each "...ToolStripMenuItem" field
        /// matches the handler with the same prefix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem panelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultViewToolStripMenuItem;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Second MemoryMapByte control for address F8h, separate from userControlF8h.
        /// </summary>
        private RenviBex.MemoryMapByte userControlF8h1;
        private System.Windows.Forms.ToolStripMenuItem plotterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempraturePlotterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem dialToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem dataExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
    }
}
