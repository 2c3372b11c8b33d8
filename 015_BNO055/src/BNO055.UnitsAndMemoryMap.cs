/*
 * Keeps the three plot panels, the unit and temperature comboboxes and the sensor's register image
 * in step with each other, in both directions. A user pick in a unit combobox goes through
 * SelectUnit to register fields of ObjCAAMN944MMP1 and the stream manager. It also sets that
 * plotter's Y range, either from a fixed table or from the current shadow range register, and is
 * copied to other plots showing the same operating mode. Protocol_MemoryMapUpdate works the other
 * way: it moves to the UI thread, copies each incoming byte into the page 0 or page 1 register
 * image and the binary view, and refreshes dependent windows. While it runs, _transmit and both
 * TransmitToBoard flags are false, so the handlers here that check _transmit skip their register
 * writes. The header values it stores in fields (regAddress, registerAddress and others) are
 * shared state that UpdateSelfTest, UpdateConfiginUI and UpdateRegisterAccess read.
 */
using BSTMVDLLInterface;
using DralaDor;
using VelviRex;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BNO055
{
    /// <summary>
    /// The sensor view.
    /// </summary>
    public partial class BNO055 : BaseMasterView.BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Handles the SelectedIndexChanged event of the CmbTemperatureSource control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CmbTemperatureSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox index is used directly as a TemperatureSource value, so the item order
            // in cmbTemperatureSource must match the enum order.
            var selectedTemperatureIndex = (byte)cmbTemperatureSource.SelectedIndex;
            switch ((TemperatureSource)selectedTemperatureIndex)
            {
                case TemperatureSource.Accelerometer:
                    // _transmit is false while Protocol_MemoryMapUpdate applies board data, so a
                    // selection made while that data is applied only updates the UI and does not
                    // write TempSource back.
                    if (_transmit)
                    {
                        // Register encoding used here: 0 selects the accelerometer as the
                        // temperature source and 1 selects the gyroscope.
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TempSource = 0;
                    }
                   
                    break;
                case TemperatureSource.Gyroscope:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TempSource = 1;
                    }
                   
                    break;
            }

            // The export window is updated only while it is open and not disposed. Setting
            // HeaderExportedRequired makes it emit a new header that names the new source.
            if (_objDataExport != null && !_objDataExport.IsDisposed)
            {
                _objDataExport.TemperatureSource = Convert.ToString(cmbTemperatureSource.SelectedItem);
                _objDataExport.HeaderExportedRequired = true;
            }
        }

        /// <summary>
        /// Checks whether both the combobox items are same or not.
        /// </summary>
        /// <param name="list1">Combobox items</param>
        /// <param name="list2">Combobox items</param>
        /// <returns></returns>
        private bool ItemsAreSame(ComboBoxBaseDataBound.ObjectCollection list1, ComboBoxBaseDataBound.ObjectCollection list2)
        {
            // Returns true when every string in list1 also appears somewhere in list2. It does not
            // check the reverse direction, item order or counts, and an empty list1 gives true.
            foreach (string itemList1 in list1)
            {
                bool exist = false;

                foreach (string itemList2 in list2)
                {
                    // The inner loop keeps scanning after a match. The flag only records whether
                    // any match was seen.
                    if (itemList1 == itemList2)
                    {
                        exist = true;
                    }
                }

                if (!exist)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the Units1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CmbUnits1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _unitChanged gates all unit handling, so index changes made while it is false leave
            // registers, plotters and the other comboboxes untouched.
            if (!_unitChanged)
            {
                return;
            }

            List<long> rangeAndStep;
            string selectedOperationMode = cmbOpMode1.SelectedItem.ToString();
            // A null unit selection means the operating mode has no unit choice. The Y range then
            // comes from _dictQuaternionUnitsAndRanges keyed by mode alone, and the plotter is
            // given an empty unit.
            if (cmbUnits1.SelectedItem == null)
            {
                if (selectedOperationMode != null)
                {
                    rangeAndStep = _dictQuaternionUnitsAndRanges[selectedOperationMode];
                    // Each range list holds [minimum, maximum, step], and the step is narrowed to
                    // int for the plotter.
                    _objPlotter1.SetYAxisRange(rangeAndStep[0], rangeAndStep[1], (int)rangeAndStep[2]);
                    _objPlotter1.SelectedUnit(string.Empty);
                }
            }
            else
            {
                string selectedUnit = cmbUnits1.SelectedItem.ToString();
                // In Linear Accel mode, choosing a unit only relabels and rescales the plot. No
                // accelerometer unit register write or stream unit change is made.
                if (selectedOperationMode != "Linear Accel")
                {
                    SelectUnit(selectedUnit);
                }

                _objPlotter1.SelectedUnit(selectedUnit);
                if (selectedOperationMode != null)
                {  
                    // Gyroscope in degrees per second and accelerometer in milli-g have ranges
                    // that depend on the configured full-scale setting, so they are read from the
                    // shadow register instead of the static table.
                    if (selectedOperationMode == "Gyroscope"
                        && cmbUnits1.SelectedItem.ToString() == DEGREESPERSECOND)
                    {
                        long[] gyroDpsYAxesRange = SetGyroYAxesDpsRange();
                        _objPlotter1.SetYAxisRange(gyroDpsYAxesRange[0], gyroDpsYAxesRange[1], (int)gyroDpsYAxesRange[2]);
                    }
                    else if (selectedOperationMode == "Accelerometer" && cmbUnits1.SelectedItem.ToString() == MILLIG)
                    {                     
                        long[] accMgYAxesRange = SetAccelYAxesMgRange();
                        _objPlotter1.SetYAxisRange(accMgYAxesRange[0], accMgYAxesRange[1], (int)accMgYAxesRange[2]);
                    }
                    else
                    {
                        // Every other mode and unit pair must exist in _dictUnitsAndRanges,
                        // because the indexer throws on a missing key.
                        rangeAndStep = _dictUnitsAndRanges[selectedOperationMode][selectedUnit];
                        _objPlotter1.SetYAxisRange(rangeAndStep[0], rangeAndStep[1], (int)rangeAndStep[2]);
                    }
                }

                if (_objDataExport != null && !_objDataExport.IsDisposed)
                {
                    _objDataExport.HeaderExportedRequired = true;
                }

                // Mirrors the unit to plot 2 when it shows the same operating mode. The count
                // check keeps the copied index within plot 2's item list, and ItemsAreSame
                // requires that plot 1's units also exist in plot 2's list.
                if (cmbOpMode2.SelectedItem.ToString() == selectedOperationMode && cmbUnits2.Items.Count > 0 && cmbUnits2.Items.Count > cmbUnits1.SelectedIndex)
                {
                    if (ItemsAreSame(cmbUnits1.Items, cmbUnits2.Items))
                    {
                        // Setting the index here can run CmbUnits2_SelectedIndexChanged. That
                        // handler runs the same logic for plot 2 and may mirror back to plot 1
                        // with the same index.
                        cmbUnits2.SelectedIndex = cmbUnits1.SelectedIndex;
                    }
                }

                // Same mirroring as above, for plot 3.
                if (cmbOpMode3.SelectedItem.ToString() == selectedOperationMode && cmbUnits3.Items.Count > 0 && cmbUnits3.Items.Count > cmbUnits1.SelectedIndex)
                {
                    if (ItemsAreSame(cmbUnits1.Items, cmbUnits3.Items))
                    {
                        cmbUnits3.SelectedIndex = cmbUnits1.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the Units2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CmbUnits2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as CmbUnits1_SelectedIndexChanged, applied to plot 2. Plots 1 and 3 are
            // the mirror targets.
            if (!_unitChanged)
            {
                return;
            }

            List<long> rangeAndStep;
            string selectedOperationMode = cmbOpMode2.SelectedItem.ToString();
            if (cmbUnits2.SelectedItem == null)
            {
                if (selectedOperationMode != null)
                {
                    rangeAndStep = _dictQuaternionUnitsAndRanges[selectedOperationMode];
                    _objPlotter2.SetYAxisRange(rangeAndStep[0], rangeAndStep[1], (int)rangeAndStep[2]);
                    _objPlotter2.SelectedUnit(string.Empty);
                }
            }
            else
            {
                string selectedUnit = cmbUnits2.SelectedItem.ToString();
                if (selectedOperationMode != "Linear Accel")
                {
                    SelectUnit(selectedUnit);
                }

                _objPlotter2.SelectedUnit(selectedUnit);
                if (selectedOperationMode != null)
                {
                    if (selectedOperationMode == "Gyroscope"
                        && cmbUnits2.SelectedItem.ToString() == DEGREESPERSECOND)
                    {
                        long[] gyroDpsYAxesRange = SetGyroYAxesDpsRange();
                        _objPlotter2.SetYAxisRange(gyroDpsYAxesRange[0], gyroDpsYAxesRange[1], (int)gyroDpsYAxesRange[2]);
                    }
                    else if (selectedOperationMode == "Accelerometer" && cmbUnits2.SelectedItem.ToString() == MILLIG)
                    {
                        long[] accMgYAxesRange = SetAccelYAxesMgRange();
                        _objPlotter2.SetYAxisRange(accMgYAxesRange[0], accMgYAxesRange[1], (int)accMgYAxesRange[2]);
                    }
                    else
                    {
                        rangeAndStep = _dictUnitsAndRanges[selectedOperationMode][selectedUnit];
                        _objPlotter2.SetYAxisRange(rangeAndStep[0], rangeAndStep[1], (int)rangeAndStep[2]);
                    }                 
                }

                if (_objDataExport != null && !_objDataExport.IsDisposed)
                {
                    _objDataExport.HeaderExportedRequired = true;
                }

                if (cmbOpMode1.SelectedItem.ToString() == selectedOperationMode && cmbUnits1.Items.Count > 0 && cmbUnits1.Items.Count > cmbUnits2.SelectedIndex)
                {
                    // This compares plot 1's list against plot 2's list, the same pair order used
                    // in the plot 1 handler.
                    if (ItemsAreSame(cmbUnits1.Items, cmbUnits2.Items))
                    {
                        cmbUnits1.SelectedIndex = cmbUnits2.SelectedIndex;
                    }
                }

                if (cmbOpMode3.SelectedItem.ToString() == selectedOperationMode && cmbUnits3.Items.Count > 0 && cmbUnits3.Items.Count > cmbUnits2.SelectedIndex)
                {
                    if (ItemsAreSame(cmbUnits2.Items, cmbUnits3.Items))
                    {
                        cmbUnits3.SelectedIndex = cmbUnits2.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the Units3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CmbUnits3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as CmbUnits1_SelectedIndexChanged, applied to plot 3. Plots 1 and 2 are
            // the mirror targets.
            if (!_unitChanged)
            {
                return;
            }

            List<long> downsampleRangeStepList;
            string selectedOperationMode = cmbOpMode3.SelectedItem.ToString();
            if (cmbUnits3.SelectedItem == null)
            {
                if (selectedOperationMode != null)
                {
                    // The list is named for downsampling, but it holds the same [minimum, maximum,
                    // step] triple as in the other handlers.
                    downsampleRangeStepList = _dictQuaternionUnitsAndRanges[selectedOperationMode];
                    _objPlotter3.SetYAxisRange(downsampleRangeStepList[0], downsampleRangeStepList[1], (int)downsampleRangeStepList[2]);
                    _objPlotter3.SelectedUnit(string.Empty);
                }
            }
            else
            {
                string selectedUnit = cmbUnits3.SelectedItem.ToString();
                if (selectedOperationMode != "Linear Accel")
                {
                    SelectUnit(selectedUnit);
                }

                _objPlotter3.SelectedUnit(selectedUnit);
                if (selectedOperationMode != null)
                {
                    if (selectedOperationMode == "Gyroscope"
                        && cmbUnits3.SelectedItem.ToString() == DEGREESPERSECOND)
                    {
                        long[] gyroDpsYAxesRange = SetGyroYAxesDpsRange();
                        _objPlotter3.SetYAxisRange(gyroDpsYAxesRange[0], gyroDpsYAxesRange[1], (int)gyroDpsYAxesRange[2]);
                    }
                    else if (selectedOperationMode == "Accelerometer" && cmbUnits3.SelectedItem.ToString() == MILLIG)
                    {
                        long[] accMgYAxesRange = SetAccelYAxesMgRange();
                        _objPlotter3.SetYAxisRange(accMgYAxesRange[0], accMgYAxesRange[1], (int)accMgYAxesRange[2]);
                    }
                    else
                    {
                        downsampleRangeStepList = _dictUnitsAndRanges[selectedOperationMode][selectedUnit];
                        _objPlotter3.SetYAxisRange(downsampleRangeStepList[0], downsampleRangeStepList[1], (int)downsampleRangeStepList[2]);
                    }
                }

                if (_objDataExport != null && !_objDataExport.IsDisposed)
                {
                    _objDataExport.HeaderExportedRequired = true;
                }

                if (cmbOpMode1.SelectedItem.ToString() == selectedOperationMode && cmbUnits1.Items.Count > 0 && cmbUnits1.Items.Count > cmbUnits3.SelectedIndex)
                {
                    if (ItemsAreSame(cmbUnits1.Items, cmbUnits3.Items))
                    {
                        cmbUnits1.SelectedIndex = cmbUnits3.SelectedIndex;
                    }
                }

                if (cmbOpMode2.SelectedItem.ToString() == selectedOperationMode && cmbUnits2.Items.Count > 0 && cmbUnits2.Items.Count > cmbUnits3.SelectedIndex)
                {
                    if (ItemsAreSame(cmbUnits2.Items, cmbUnits3.Items))
                    {
                        cmbUnits2.SelectedIndex = cmbUnits3.SelectedIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the gyro y axes degree per second range.
        /// </summary>
        private long[] SetGyroYAxesDpsRange()
        {
            // Reads the range from the shadow copy of page 1, the image that
            // Protocol_MemoryMapUpdate does not write directly, rather than from ObjCAAMN944MMP2.
            byte gyroRange = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.GyroRange;
            long[] gyroDpsYAxesRange = new long[3];
            // Range codes 0 to 4 halve the span each step: 0 gives ±2000, 1 gives ±1000, and so on
            // down to 4, which gives ±125. Any other code leaves the array at {0, 0, 0}.
            switch (gyroRange)
            {
                case 0:
                    gyroDpsYAxesRange[0] = -2000;
                    gyroDpsYAxesRange[1] = 2000;
                    gyroDpsYAxesRange[2] = 3;
                    break;
                case 1:
                    gyroDpsYAxesRange[0] = -1000;
                    gyroDpsYAxesRange[1] = 1000;
                    gyroDpsYAxesRange[2] = 3;
                    break;
                case 2:
                    gyroDpsYAxesRange[0] = -500;
                    gyroDpsYAxesRange[1] = 500;
                    gyroDpsYAxesRange[2] = 3;
                    break;
                case 3:
                    gyroDpsYAxesRange[0] = -250;
                    gyroDpsYAxesRange[1] = 250;
                    gyroDpsYAxesRange[2] = 3;
                    break;
                case 4:
                    gyroDpsYAxesRange[0] = -125;
                    gyroDpsYAxesRange[1] = 125;
                    gyroDpsYAxesRange[2] = 3;
                    break;
            }
            return gyroDpsYAxesRange;
        }

        /// <summary>
        /// Sets the accel y axes in milli g range.
        /// </summary>
        private long[] SetAccelYAxesMgRange()
        {
            // As in SetGyroYAxesDpsRange, the current accelerometer range comes from the page 1
            // shadow image.
            byte accRange = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.AccelRange;
            long[] accMgYAxesRange = new long[3];
            // Codes 0 to 3 double the span each step: ±2000, ±4000, ±8000 and ±16000 milli-g. Any
            // other code returns {0, 0, 0}.
            switch (accRange)
            {
                case 0:
                    accMgYAxesRange[0] = -2000;
                    accMgYAxesRange[1] = 2000;
                    accMgYAxesRange[2] = 3;
                    break;
                case 1:
                    accMgYAxesRange[0] = -4000;
                    accMgYAxesRange[1] = 4000;
                    accMgYAxesRange[2] = 3;
                    break;
                case 2:
                    accMgYAxesRange[0] = -8000;
                    accMgYAxesRange[1] = 8000;
                    accMgYAxesRange[2] = 3;
                    break;
                case 3:
                    accMgYAxesRange[0] = -16000;
                    accMgYAxesRange[1] = 16000;
                    accMgYAxesRange[2] = 3;
                    break;
            }
            return accMgYAxesRange;
        }

        /// <summary>
        /// Selects the unit.
        /// </summary>
        /// <param name="selectedUnit">The selected unit.</param>
        private void SelectUnit(string selectedUnit)
        {
            // Each unit string maps to one register field and one stream consumer: accelerometer,
            // gyroscope or fusion orientation. A string that matches no case changes nothing.
            switch (selectedUnit)
            {
                case METERPERSECONDSSQUARE:
                    if (_transmit)
                    {
                        // In AccelUnit, 0 means m/s² and 1 means milli-g. GyroUnit and EulerUnit
                        // below use the same 0/1 pattern.
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit = 0;
                    }
                    
                    // The stream manager is updated even when _transmit is false, so the decoding
                    // of incoming samples follows the unit the board reports.
                    _objSensor.ObjStreamManager.BNOStreaming.Accel.SelectedUnit(METERPERSECONDSSQUARE);
                    break;
                case MILLIG:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.AccelUnit = 1;
                    }
                    
                    _objSensor.ObjStreamManager.BNOStreaming.Accel.SelectedUnit(MILLIG);
                    break;
                case DEGREESPERSECOND:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit = 0;
                    }
                   
                    _objSensor.ObjStreamManager.BNOStreaming.Gyro.SelectedUnit(DEGREESPERSECOND);
                    break;
                case RADIANSPERSECOND:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.GyroUnit = 1;
                    }
                   
                    _objSensor.ObjStreamManager.BNOStreaming.Gyro.SelectedUnit(RADIANSPERSECOND);
                    break;
                case DEGREES:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.EulerUnit = 0;
                    }
                    
                    _objSensor.ObjStreamManager.BNOStreaming.Fusion.SelectedOrientationUnit(DEGREES);
                    break;
                case RADIANS:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.EulerUnit = 1;
                    }
                    
                    _objSensor.ObjStreamManager.BNOStreaming.Fusion.SelectedOrientationUnit(RADIANS);
                    break;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the CmbTemperatureUnit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void CmbTemperatureUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the temperature source, the combobox index is cast straight to the
            // TemperatureUnit enum, so item order must match the enum.
            byte selectedTemperatureUnit = (byte)cmbTemperatureUnit.SelectedIndex;

            switch ((TemperatureUnit)selectedTemperatureUnit)
            {
                case TemperatureUnit.DegreeCelsius:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TempUnit = 0;
                    }
                    
                    // The streaming decoder is told 0 or 1 whether or not the register write
                    // happens.
                    _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.SelectedUnit(0);
                    break;
                case TemperatureUnit.DegreeFahrenheit:
                    if (_transmit)
                    {
                        _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TempUnit = 1;
                    }
                    
                    _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.SelectedUnit(1);
                    break;
            }

            if (_objDataExport != null && !_objDataExport.IsDisposed)
            {
                _objDataExport.HeaderExportedRequired = true;
            }

            // When not streaming, this refreshes or clears the temperature text box.
            // _selectedStreamingTemperatureUnit is the unit the last value was captured in.
            NonStreamingTempratureValue(_start, _selectedStreamingTemperatureUnit, (TemperatureUnit)selectedTemperatureUnit);

            // ControlStatus is then given the current _start state.
            ControlStatus(_start);
        }

        /// <summary>
        /// non streaming tempareture value.
        /// </summary>
        private void NonStreamingTempratureValue(bool streaming, byte streamingTemperatureUnit, TemperatureUnit nonStreamingTemperatureUnit)
        {
            // Nothing is done while streaming, because streamed samples refresh the text box
            // themselves.
            if (!streaming)
            {
                // If the capture unit differs from the newly selected unit, both the Fahrenheit
                // branch and the Celsius branch clear the box rather than convert the value.
                // Example: captured in unit 0 and now set to DegreeFahrenheit gives an empty box.
                if (!(streamingTemperatureUnit == (byte)nonStreamingTemperatureUnit))
                {
                    if (nonStreamingTemperatureUnit == TemperatureUnit.DegreeFahrenheit)
                    {
                        txtTemperatureData.Text = String.Empty;
                    }
                    else if (nonStreamingTemperatureUnit == TemperatureUnit.DegreeCelsius)
                    {
                        txtTemperatureData.Text = String.Empty;
                    }
                }
                else
                {
                    // When the units agree, the last temperature the streaming object holds is
                    // shown again.
                    txtTemperatureData.Text = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Temperature.ToString();
                }
            }
        }

        /// <summary>
        /// Handles the UnitChangedEvent event of the _objPlotter3 control
        /// </summary>
        /// <param name="unit">The unit</param>
        private void _objPlotter3_UnitChangedEvent(string unit)
        {
            // Feeds a unit picked on plotter 3 back into cmbUnits3. When this changes the
            // selection, the normal CmbUnits3_SelectedIndexChanged path applies it.
            cmbUnits3.SelectedItem = unit;
        }

        /// <summary>
        /// Handles the UnitChangedEvent event of the _objPlotter2 control.
        /// </summary>
        /// <param name="unit">The unit</param>
        private void _objPlotter2_UnitChangedEvent(string unit)
        {
            // Same feedback path for plotter 2 and cmbUnits2.
            cmbUnits2.SelectedItem = unit;
        }

        /// <summary>
        /// Handles the UnitChangedEvent event of the _objPlotter1 control.
        /// </summary>
        /// <param name="unit">The unit</param>
        private void _objPlotter1_UnitChangedEvent(string unit)
        {
            // Same feedback path for plotter 1 and cmbUnits1.
            cmbUnits1.SelectedItem = unit;
        }

        /// <summary>
        /// Updates the temperature data.
        /// </summary>
        private void UpdateTemperatureData()
        {
            // Shows the current temperature value from the streaming object as text, with no unit
            // conversion.
            txtTemperatureData.Text = _objSensor.ObjBnoAsic.ObjCAAMN944Streaming.Temperature.ToString();
        }

        /// <summary>
        /// Updates the fusion mode default selection.
        /// </summary>
        private void UpdateFusionModeDefaultSelection()
        {
            // Update combobox 1
            _currentPlot1Selection = _preferredModesInPlotter["NDoF"][0];
            // The _currentPlot1Selection field is set before the combobox so it already holds the
            // new mode when OpMode1ComboboxUpdate runs. The "NDoF" entry must hold at least three
            // modes, indexed 0 to 2.
            cmbOpMode1.SelectedItem = _currentPlot1Selection;
            OpMode1ComboboxUpdate();

            // Update combobox 2
            _currentPlot2Selection = _preferredModesInPlotter["NDoF"][1];
            cmbOpMode2.SelectedItem = _currentPlot2Selection;
            OpMode2ComboboxUpdate();

            // Update combobox 3
            _currentPlot3Selection = _preferredModesInPlotter["NDoF"][2];
            cmbOpMode3.SelectedItem = _currentPlot3Selection;
            OpMode3ComboboxUpdate();

            // Interrupt1 is added to each plotter's interrupt list only if it is not already
            // there, so repeated calls do not create duplicates.
            if (!_objPlotter1.Interrupt.Items.Contains(_objPlotter1.Interrupt1))
            {
                _objPlotter1.Interrupt.Items.Add(_objPlotter1.Interrupt1);
            }

            if (!_objPlotter2.Interrupt.Items.Contains(_objPlotter2.Interrupt1))
            {
                _objPlotter2.Interrupt.Items.Add(_objPlotter2.Interrupt1);
            }

            if (!_objPlotter3.Interrupt.Items.Contains(_objPlotter3.Interrupt1))
            {
                _objPlotter3.Interrupt.Items.Add(_objPlotter3.Interrupt1);
            }
        }

        /// <summary>
        /// Updates the sensor mode default selection.
        /// </summary>
        private void UpdateSensorModeDefaultSelection()
        {
            // Update combobox 1
            _currentPlot1Selection = _preferredModesInPlotter["AMG"][0];
            // Same sequence as UpdateFusionModeDefaultSelection, taking the three default plot
            // modes from the "AMG" entry instead.
            cmbOpMode1.SelectedItem = _currentPlot1Selection;
            OpMode1ComboboxUpdate();

            // Update combobox 2
            _currentPlot2Selection = _preferredModesInPlotter["AMG"][1];
            cmbOpMode2.SelectedItem = _currentPlot2Selection;
            OpMode2ComboboxUpdate();

            // Update combobox 3
            _currentPlot3Selection = _preferredModesInPlotter["AMG"][2];
            cmbOpMode3.SelectedItem = _currentPlot3Selection;
            OpMode3ComboboxUpdate();

            // Same duplicate-free addition of Interrupt1 as in the fusion default path.
            if (!_objPlotter1.Interrupt.Items.Contains(_objPlotter1.Interrupt1))
            {
                _objPlotter1.Interrupt.Items.Add(_objPlotter1.Interrupt1);
            }

            if (!_objPlotter2.Interrupt.Items.Contains(_objPlotter2.Interrupt1))
            {
                _objPlotter2.Interrupt.Items.Add(_objPlotter2.Interrupt1);
            }

            if (!_objPlotter3.Interrupt.Items.Contains(_objPlotter3.Interrupt1))
            {
                _objPlotter3.Interrupt.Items.Add(_objPlotter3.Interrupt1);
            }
        }

        /// <summary>
        /// Updates the data output format.
        /// </summary>
        private void UpdateDataOutputFormat()
        {
            // ORIUnit 0 checks rdbtnWindows, and any other value checks rdbtnAndroid. Checking a
            // radio button raises DataOutputFormat_CheckedChanged, which writes ORIUnit back from
            // the button's Tag.
            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.ORIUnit == 0)
            {
                rdbtnWindows.Checked = true;
            }
            else
            {
                rdbtnAndroid.Checked = true;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the ChkPlot3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ChkPlot3_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the docked panel of plotter 3 to match its checkbox. The other two
            // handlers below do the same for their plots.
            dockingManager1.SetDockVisibility(panPlotter3, chkPlot3.Checked);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the ChkPlot2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ChkPlot2_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter2, chkPlot2.Checked);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the ChkPlot1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ChkPlot1_CheckedChanged(object sender, EventArgs e)
        {
            dockingManager1.SetDockVisibility(panPlotter1, chkPlot1.Checked);
        }

        /// <summary>
        /// Handles the Click event of the BtnResetInterrupt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnResetInterrupt_Click(object sender, EventArgs e)
        {
            // Sets the register flag that resets the interrupt. How it reaches the board depends
            // on ObjCAAMN944MMP1 and its TransmitToBoard state.
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.ResetInterrupt = true;
        }

        /// <summary>
        /// Handles the Click event of the BtnResetSystem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnResetSystem_Click(object sender, EventArgs e)
        {
            // Notes that the reset was issued while the power mode combobox reads "Suspend". The
            // flag is only set here, never cleared.
            if (cmbPowerMode.Text == "Suspend")
            {
                resetSystemInSuspendMode = true;
            }
            _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.ResetSystem = true;
            Cursor = Cursors.WaitCursor;
            // Joining the current thread with a timeout waits the full 2500 ms, because a thread
            // cannot end while it waits on itself. The UI thread is blocked for that time.
            Thread.CurrentThread.Join(2500);
            // After the wait, ReadImage is requested with 0 and then 1, so the register images can
            // be refilled from the board after the reset.
            _objSensor.ObjBnoAsic.ReadImage(0);
            _objSensor.ObjBnoAsic.ReadImage(1);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sensors the configuration unit updated event.
        /// </summary>
        private void SensorConfiguration_UnitUpdatedEvent()
        {
            // opMode is shared by all three lookups. If a later operating-mode combobox has no
            // selection, it reuses the previous plot's mode, or the empty string for plot 1.
            string opMode = string.Empty;
            if (cmbOpMode1.SelectedItem != null)
            {
                opMode = cmbOpMode1.SelectedItem.ToString();
            }

            SetSelectedUnit(opMode, cmbUnits1);

            if (cmbOpMode2.SelectedItem != null)
            {
                opMode = cmbOpMode2.SelectedItem.ToString();
            }

            SetSelectedUnit(opMode, cmbUnits2);

            if (cmbOpMode3.SelectedItem != null)
            {
                opMode = cmbOpMode3.SelectedItem.ToString();
            }

            SetSelectedUnit(opMode, cmbUnits3);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the DataOutputFormat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void DataOutputFormat_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well as the one being set. Only
            // the newly checked button writes its Tag value.
            if (((RadioButton)sender).Checked)
            {
                // The Tag must hold a number that fits in a byte, for example 0 or 1, because it
                // goes through Int16 and then byte.
                int value = Convert.ToInt16(((RadioButton)sender).Tag);
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.ORIUnit = Convert.ToByte(value);
            }
        }

        /// <summary>
        /// Memory Map update event from protocol layer.
        /// </summary>
        /// <param name="data"></param>
        private void Protocol_MemoryMapUpdate(byte[] data)
        {
            // Answers come on the USB thread; the controls they update belong to the UI thread.
            if (InvokeRequired && IsHandleCreated)
            {
                // The explicit delegate cast lets BeginInvoke queue this same method with the
                // buffer. On the UI thread InvokeRequired is false, so the call then runs the body
                // below.
                BeginInvoke((Action<byte[]>)Protocol_MemoryMapUpdate, data);
                return;
            }
            // Messages whose first byte is 0x28 are ignored, and such messages leave _transmit
            // unchanged.
            if (data[0] == 0x28)
            {
                // This feature is not processed here.
            }
            else
            {
                // The return happens before _transmit is cleared, so a message that arrives during
                // disposal leaves the flags as they were.
                if (_isDisposing)
                    return;


                // Header layout: byte 0 is the feature, byte 1 the sensor ID, byte 2 the starting
                // register and byte 3 the byte count. Payload bytes start at index 6.
                feature = data[0];
                sensorID = data[1];
                regAddress = data[2];
                numberOfBytes = data[3];
                startingData = 6; // First 6 bytes are used for header
                // registerAddress keeps the starting register for the whole message while
                // regAddress advances once per byte. Example: start 59 with payload bytes at
                // indexes 6, 7 and 8 updates registers 59, 60 and 61.
                registerAddress = regAddress;
                // Clearing these flags before any register or control is touched keeps the
                // handlers that fire during the update from writing the received values back to
                // the board.
                _transmit = false;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = false;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = false;
                // Only features 22 and 34 are handled. Any other feature falls through to the flag
                // restore with no register changes.
                switch (feature)
                {
                    // Page Write or Page Read
                    case 22:
                    case 34:
                        // Messages for another sensor ID are skipped.
                        if (sensorID == _objSensor.ObjBnoAsic.SensorID)
                        {
                            // Page ID is always available in RegisterAddress - 0x07 which is 1 byte data.
                            ReadPageId(ref regAddress, ref numberOfBytes, ref data);

                            // Ensure if datastream from page0 and page1 is processed accordingly.
                            if (_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PageID == 0 && _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.PageID == 0)
                            {
                                // The page 0 path runs only when both images report page 0. Each
                                // byte goes to the register access window, the page 0 image and
                                // the binary view, and then triggers the self-test, configuration,
                                // data output format and data refresh checks.
                                for (byte index = startingData; index < data.Length; index++)
                                {
                                    // UpdateRegisterAccess compares against registerAddress, the
                                    // message's starting register, not the advancing regAddress.
                                    UpdateRegisterAccess(data, index);
                                    // Page 0 specific processing.
                                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP1[regAddress] = data[index];
                                    _binaryView.AssignValue(_objSensor.ObjBnoAsic.ObjCAAMN944MMP1.PageID, regAddress, data[index]);
                                    //Update the self test
                                    UpdateSelfTest();
                                    //Update the Power mode, operating modes, config mode
                                    UpdateConfiginUI();

                                    // To detect data output format change on load onle.
                                    if (regAddress == 59)
                                    {
                                        UpdateDataOutputFormat();
                                    }

                                    // For Data Streaming Update
                                    UpdateData(data);
                                    // regAddress must advance after the per-byte checks, because
                                    // UpdateSelfTest and UpdateConfiginUI read the field to decide
                                    // whether the current byte is theirs.
                                    regAddress++;
                                }
                            }
                            else
                            {
                                // Otherwise the bytes go to the page 1 image. The register access
                                // check is inlined here without a try/catch, and no self-test,
                                // configuration or data refresh runs.
                                for (byte index = startingData; index < data.Length; index++)
                                {
                                    // First update the register access
                                    if (_objRegisterAccess != null && !_objRegisterAccess.IsDisposed && _objRegisterAccess.IsRegisterRead && _objRegisterAccess.RegisterAddressRead == registerAddress)
                                    {
                                        _objRegisterAccess.UpdateData(registerAddress, data[index]);
                                    }
                                    // Page 1 specific processing.
                                    _objSensor.ObjBnoAsic.ObjCAAMN944MMP2[regAddress] = data[index];
                                    _binaryView.AssignValue(_objSensor.ObjBnoAsic.ObjCAAMN944MMP2.PageID, regAddress, data[index]);
                                    regAddress++;
                                }
                            }
                        }
                        break;
                }

                // For enabling the plot manual change
                this._transmit = true;
                // Restoring the flags re-enables writes from user changes once the received bytes
                // are applied.
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1.TransmitToBoard = true;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2.TransmitToBoard = true;
            }
        }

        /// <summary>
        /// Update the self test
        /// </summary>
        private void UpdateSelfTest()
        {
            // Exceptions from the self-test window are logged and swallowed, so the byte loop in
            // Protocol_MemoryMapUpdate continues.
            try
            {
                //Update the self test
                if (regAddress == 54 && _objSelfTest != null && !_objSelfTest.IsDisposed)
                {
                    // Runs only when the byte being applied is register 54 and the self-test
                    // window is open.
                    _objSelfTest.UpdateSelfTestResult();
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in update self test " + ex.Message);
            }
        }

        /// <summary>
        /// Update the Power mode, operating modes, config mode
        /// </summary>
        private void UpdateConfiginUI()
        {
            // Exceptions are logged and swallowed here too, keeping the byte loop going.
            try
            {
                //Update the Power mode, operating modes, config mode
                if ((regAddress == 65 || regAddress == 66)
                    && _objSystemConfiguration != null && !_objSystemConfiguration.IsDisposed)
                {
                    // Runs only when the byte being applied is register 65 or 66 and the system
                    // configuration window is open.
                    _objSystemConfiguration.UpdateUI();
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in update config UI " + ex.Message);
            }
        }

        /// <summary>
        /// Update the register access
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        private void UpdateRegisterAccess(byte[] data, byte index)
        {
            // Exceptions are logged and swallowed, keeping the byte loop going.
            try
            {
                // First update the register access
                if (_objRegisterAccess != null && !_objRegisterAccess.IsDisposed && _objRegisterAccess.IsRegisterRead && _objRegisterAccess.RegisterAddressRead == registerAddress)
                {
                    // Forwards data only while the register access window is waiting on a read
                    // whose address equals the message's starting register.
                    _objRegisterAccess.UpdateData(registerAddress, data[index]);
                }
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception in update Register access " + ex.Message);
            }
        }
    }
}
