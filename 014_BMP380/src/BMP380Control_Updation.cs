/*
 * Keeps the sensor view's controls in step with device state and runs the loop that displays
 * streamed data. Device-side changes arrive as byte codes, which the handlers match against the
 * Value of DictionaryEntry combo box items. Some codes are mapped onto nearby entries first, and
 * the ODR handler also sets DataRate. A background worker loop alternates between two handlers.
 * One reads buffered packets, sending normal packets to a stream manager and then to the plotters,
 * dial and export, and sending FIFO packets through HandleFifoStreaming; the other drains the
 * buffer while streaming is off. Most menu handlers open each extra window once, keep it in a
 * field and flip the menu check mark both on click and in that window's FormClosing handler.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using LorveZo;
using RenviBex;
using XMLConfigData;


namespace BMP380
{
    /// <summary>
    /// Class BMP380 sensor view - user view
    /// </summary>
    public partial class BMP380
    {
        #region UpdateGUI
        /// <summary>
        /// BMP380 MMP ASIC property update event
        /// </summary>
        /// <param name="prop">string</param>
        /// <param name="index">byte</param>
        private void BMP284MMP_ASICPropertyUpdateEvent(string prop, byte index)
        {
            // Picks the combo box for the property name and selects the item whose Value,
            // converted to a byte, equals index, returning after the first match. If no item
            // matches, or prop is none of the six names below, the current selection stays as it
            // is.
            switch (prop)
            {
                case "mode":
                    foreach (DictionaryEntry comboboxitem in cmbPowerMode.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbPowerMode.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
                case "t_sb":
                    foreach (DictionaryEntry comboboxitem in cmbStandbyTime.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbStandbyTime.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
                case "osrs_temperature":
                    foreach (DictionaryEntry comboboxitem in cmbOverSamplingTemperature.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbOverSamplingTemperature.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
                case "osrs_pressure":
                    foreach (DictionaryEntry comboboxitem in cmbOversamplingPressure.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbOversamplingPressure.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
                // OSS targets cmbOverSamplingSettings, a list separate from the temperature and
                // pressure oversampling lists handled above.
                case "OSS":
                    foreach (DictionaryEntry comboboxitem in cmbOverSamplingSettings.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbOverSamplingSettings.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
                case "filter":
                    foreach (DictionaryEntry comboboxitem in cmbIIRFilterSetting.Items)
                    {
                        if (Convert.ToByte(comboboxitem.Value) == index)
                        {
                            cmbIIRFilterSetting.SelectedItem = comboboxitem;
                            return;
                        }
                    }
                    return;
            }
        }

        /// <summary>
        /// Get Altitude Dial Min Max Value
        /// </summary>
        /// <param name="maximumdialvalue"></param>
        /// <param name="minimumdialvalue"></param>
        private void GetAltitudeDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
        {
            // Gives the dial range in the chosen altitude unit: meters give -5..9 and feet give
            // -5..40. Any other AltitudeUnit value leaves the caller's ref arguments unchanged,
            // which in UpdateAnalogDial means a 0..0 range.
            switch (AltitudeUnit)
            {
                case (byte)BMP380Altitude.AltitudeMeters:
                    maximumdialvalue = 9;
                    minimumdialvalue = -5;
                    break;
                case (byte)BMP380Altitude.AltitudeFeet:
                    maximumdialvalue = 40;
                    minimumdialvalue = -5;
                    break;
            }
        }

        /// <summary>
        /// Get Barometer Dial MinMax Value
        /// </summary>
        /// <param name="maximumdialvalue"></param>
        /// <param name="minimumdialvalue"></param>
        private void GetBarometerDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
        {
            // Gives the sea-level pressure range per unit: hPa 920..1080, mmHg 650..810 and psi
            // 0..20. A unit that no case matches leaves both ref values as they were passed in.
            switch (SeaLevelPressureUnit)
            {
                case (byte)BMP380PressureUnit.HectoPascal:
                    maximumdialvalue = 1080;
                    minimumdialvalue = 920;
                    break;
                case (byte)BMP380PressureUnit.MillimetersOfMercury:
                    maximumdialvalue = 810;
                    minimumdialvalue = 650;
                    break;
                case (byte)BMP380PressureUnit.PoundsPerSquareInch:
                    maximumdialvalue = 20;
                    minimumdialvalue = 0;
                    break;
            }
        }

        /// <summary>
        /// Get Manometer Dial Min Max Value
        /// </summary>
        /// <param name="maximumdialvalue"></param>
        /// <param name="minimumdialvalue"></param>
        private void GetManometerDialMinMaxValue(ref short maximumdialvalue, ref short minimumdialvalue)
        {
            // Absolute pressure spans a wider range than the barometer: hPa 300..1100 and mmHg
            // 225..825. The psi range stays 0..20, and an unmatched unit leaves the ref values
            // untouched.
            switch (AbsolutePressureUnit)
            {
                case (byte)BMP380PressureUnit.HectoPascal:
                    maximumdialvalue = 1100;
                    minimumdialvalue = 300;
                    break;
                case (byte)BMP380PressureUnit.MillimetersOfMercury:
                    maximumdialvalue = 825;
                    minimumdialvalue = 225;
                    break;
                case (byte)BMP380PressureUnit.PoundsPerSquareInch:
                    maximumdialvalue = 20;
                    minimumdialvalue = 0;
                    break;
            }
        }

        /// <summary>
        /// Method to Verify Register Access Valid Values
        /// </summary>
        private void SetMinMaxRegisterAccess()
        {
            // Only the first entry of the configured ASIC list is read, so an empty list makes the
            // index access throw, and nothing here catches it. This must run after
            // _objRegisterAccess has been created, as RegisterAcess_Click does.
            List<AsicConfiguredData> objAsicConfiguredDatalist;
            objAsicConfiguredDatalist = sensorConfiguration.GetAsicConfiguredDataList();
            _objRegisterAccess.numAdressRegAccess.Minimum = (decimal)objAsicConfiguredDatalist[0].RegAccessMinRange;
           
            //configuration can be defined for max range = 0xFF
            if (objAsicConfiguredDatalist[0].RegAccessMaxRange > objAsicConfiguredDatalist[0].RegAccessMinRange)
            {
                // The maximum is applied only when it is strictly above the minimum; otherwise the
                // numeric control keeps whatever Maximum it already had.
                _objRegisterAccess.numAdressRegAccess.Maximum = (decimal)objAsicConfiguredDatalist[0].RegAccessMaxRange;
            }
        }

        /// <summary>
        /// Update Analog dial
        /// </summary>
        private void UpdateAnalogDial()
        {
            // Starts at zero, so a mode or unit that no case below matches feeds the dial a 0..0
            // range with image 0 and an empty title.
            short maximumdialvalue = 0;
            short minimumdialvalue = 0;
            byte imageindex = 0;
            string title = string.Empty;
            string text = string.Empty;
            // Mode chooses the title, the range and the image together. Example: Barometer with
            // mmHg gives image 3 and a range of 650..810; Manometer with psi gives image 7 and
            // 0..20.
            switch (Mode)
            {
                case (byte)BMP380Mode.Altimeter:
                    title = "Altimeter";
                    text = "Altimeter";
                    GetAltitudeDialMinMaxValue(ref maximumdialvalue, ref minimumdialvalue);
                    if (AltitudeUnit == (byte)BMP380Altitude.AltitudeMeters)
                    {
                        imageindex = 0;//0-Altimeter in Meters,1-Altimeter in Feets                       
                    }
                    else
                    {
                        imageindex = 1;//0-Altimeter in Meters,1-Altimeter in Feets                       
                    }
                    break;
                case (byte)BMP380Mode.Barometer:
                    title = "Barometer";
                    text = "Barometer";
                    GetBarometerDialMinMaxValue(ref maximumdialvalue, ref minimumdialvalue);
                    switch (SeaLevelPressureUnit)
                    {
                        case (byte)BMP380PressureUnit.HectoPascal:
                            imageindex = 2;//2-Barometer in hPa,3-Barometer in mmHg,4-Barometer in inHg
                            break;

                        case (byte)BMP380PressureUnit.MillimetersOfMercury:
                            imageindex = 3;//2-Barometer in hPa,3-Barometer in mmHg,4-Barometer in inHg    
                            break;
                        case (byte)BMP380PressureUnit.PoundsPerSquareInch:
                            imageindex = 4;//2-Barometer in hPa,3-Barometer in mmHg,4-Barometer in inHg  
                            break;
                    }
                    break;
                case (byte)BMP380Mode.Manometer:
                    GetManometerDialMinMaxValue(ref maximumdialvalue, ref minimumdialvalue);
                    title = "Manometer";
                    text = "Manometer";
                    switch (AbsolutePressureUnit)
                    {
                        case (byte)BMP380PressureUnit.HectoPascal:
                            imageindex = 5;//5-Manometer in hPa,6-Manometer in mmHg,7-Manometer in inHg
                            break;

                        case (byte)BMP380PressureUnit.MillimetersOfMercury:
                            imageindex = 6;//5-Manometer in hPa,6-Manometer in mmHg,7-Manometer in inHg   
                            break;
                        case (byte)BMP380PressureUnit.PoundsPerSquareInch:
                            imageindex = 7;//5-Manometer in hPa,6-Manometer in mmHg,7-Manometer in inHg  
                            break;
                    }
                    break;
            }
            // The dial window may be closed, so it is updated only when it exists, while the menu
            // item text is always set. The image is switched before FeedDial receives the range.
            if (objDial != null)
            {
                objDial.Text = title;
                objDial.UpdateDialImage(imageindex);
                objDial.FeedDial(minimumdialvalue, maximumdialvalue);
            }
            dialToolStripMenuItem.Text = text;
        }

        /// <summary>
        /// Update Binary view
        /// </summary>
        /// <param name="index">byte</param>
        public void UpdateBinaryView(byte index)
        {
            // Copies one byte of the BMP380 shadow register image into the matching cell of the
            // binary view, if that window is open. It reads the BAP380 shadow array whichever
            // sensor is enabled, unlike _objBinaryView_EventGetoldData.
            if (_objBinaryView != null)
            {
                _objBinaryView.UpdateCell(index, SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[index]);
            }
        }

        #endregion UpdateGUI

        #region AddingItemsToComboBoxesAndUpdatingGUI

        /// <summary>
        /// Handle Power Mode ComboBox
        /// </summary>
        /// <param name="index">byte</param>
        public void HandlePowerModeComboBox(byte index)
        {
            // When no reset has been done, the list is emptied first. The Sleep branch below then
            // sees zero items and always rebuilds its three-entry list.
            if (_resetDone == false)
            {
                cmbPowerMode.Items.Clear();
            }
            switch (index)
            {
                // Sleep shows the three-mode list. That list is rebuilt only when the combo does
                // not already hold three items, and FIFO streaming is stopped only on such a
                // rebuild.
                case (byte)BMP380PowerMode.Sleep:
                    if (cmbPowerMode.Items.Count != 3)
                    {
                        cmbPowerMode.Items.Clear();

                        cmbPowerMode.Items.AddRange(new object[] {                           
                            new DictionaryEntry("Sleep", "0"),
                            new DictionaryEntry("Normal", "1"),
                            new DictionaryEntry("Force", "2")
                        });

                        this.cmbPowerMode.DisplayMember = "Key";
                        this.cmbPowerMode.ValueMember = "Value";
                        StopFIFODataStreaming();
                    }
                    break;

                // Force and Normal2 share a two-entry list whose second entry, Force, has value
                // "1". Unlike the other two branches, this list is rebuilt on every call.
                case (byte)BMP380PowerMode.Force:
                case (byte)BMP380PowerMode.Normal2:
                    cmbPowerMode.Items.Clear();
                    cmbPowerMode.Items.AddRange(new object[] {                        
                            new DictionaryEntry("Sleep", "0"),
                            new DictionaryEntry("Force", "1")
                        });
                    this.cmbPowerMode.DisplayMember = "Key";
                    this.cmbPowerMode.ValueMember = "Value";
                    if (index == (byte)BMP380PowerMode.Force || index == (byte)BMP380PowerMode.Normal2)
                    {
                        index = (byte)BMP380PowerMode.Force;//Normalised with 1byte data "01"                    
                    }
                    break;
                // Normal shows Sleep and Normal, with Normal at value "1". The rebuild is skipped
                // when three items are present, so a three-entry Sleep list built earlier stays in
                // place.
                case (byte)BMP380PowerMode.Normal:
                    if (cmbPowerMode.Items.Count != 3)
                    {
                        cmbPowerMode.Items.Clear();
                        cmbPowerMode.Items.AddRange(new object[] {                           
                            new DictionaryEntry("Sleep", "0"),
                            new DictionaryEntry("Normal", "1")
                        });
                        this.cmbPowerMode.DisplayMember = "Key";
                        this.cmbPowerMode.ValueMember = "Value";
                    }
                    if (index == (byte)BMP380PowerMode.Normal)
                    {
                        index = (byte)BMP380PowerMode.Force;//Normal Mode power mode will be updates as force mode to 8 bit data.because of combpbox is not having normal mode                  
                    }
                    break;
            }
            // Compares each entry's Value with the possibly remapped index. There is no break, so
            // if two entries shared a value the last one would stay selected; if none matches,
            // nothing is selected by this loop.
            foreach (DictionaryEntry comboboxitem in cmbPowerMode.Items)
            {
                if (Convert.ToByte(comboboxitem.Value) == index)
                {
                    cmbPowerMode.SelectedItem = comboboxitem;
                }
            }

            // The enabled state is posted with BeginInvoke, so it runs on the UI thread after the
            // current message. Power mode stays editable only while temperature or pressure
            // measurement is checked.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (chkTemperatureEnable.Checked == false && ChkPressureEnable.Checked == false)
                {
                    cmbPowerMode.Enabled = false;
                }
                else
                {
                    cmbPowerMode.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// HandleTemperatureOsrComboBox
        /// </summary>
        /// <param name="index">byte</param>
        public void HandleTemperatureOsrComboBox(byte index)
        {
            // The High and Ultrahigh codes are shown through the x4 entry. Other codes are matched
            // as given, and an unmatched code leaves the selection unchanged.
            if (index == (byte)BMP380OverSamplingTemperature.High || index == (byte)BMP380OverSamplingTemperature.Ultrahigh)//Spec mention temp*8
            {
                index = (byte)BMP380OverSamplingTemperature.x4;//need to normalise
            }
            foreach (DictionaryEntry comboboxitem in cmbOverSamplingTemperature.Items)
            {
                if (Convert.ToByte(comboboxitem.Value) == index)
                {
                    cmbOverSamplingTemperature.SelectedItem = comboboxitem;
                    break;
                }
            }            
        }

        /// <summary>
        /// Handle Pressure Osr ComboBox
        /// </summary>
        /// <param name="index">byte</param>
        public void HandlePressureOsrComboBox(byte index)
        {
            // Pressure uses the same clamping: the High and Ultrahigh codes select the x4 entry
            // before the lookup.
            if (index == (byte)BMP380OverSamplingPressure.High || index == (byte)BMP380OverSamplingPressure.Ultrahigh)//Spec mention temp*8
            {
                index = (byte)BMP380OverSamplingPressure.x4;//need to normalised
            }
            foreach (DictionaryEntry comboboxitem in cmbOversamplingPressure.Items)
            {
                if (Convert.ToByte(comboboxitem.Value) == index)
                {
                    cmbOversamplingPressure.SelectedItem = comboboxitem;
                    break;
                }
            }
        }

        /// <summary>
        /// Handle IIR Filter ComboBox
        /// </summary>
        /// <param name="index">byte</param>
        public void HandleIIRFilterComboBox(byte index)
        {           
            // IIR filter codes are matched directly with no remapping, and the first matching
            // entry is selected.
            foreach (DictionaryEntry comboboxitem in cmbIIRFilterSetting.Items)
            {
                if (Convert.ToByte(comboboxitem.Value) == index)
                {
                    cmbIIRFilterSetting.SelectedItem = comboboxitem;
                    break;
                }
            }
        }

        /// <summary>
        /// Handle ODRCombo box
        /// </summary>
        /// <param name="index">byte</param>
        public void HandleODRComboBox(byte index)
        {
            string odrValue = string.Empty;
            // The list entry is selected first. The switch below then derives both the numeric
            // DataRate and its display text from the same code. Example: ODR_12_5 sets DataRate to
            // 12.5 and the text to "12.5".
            foreach (DictionaryEntry comboboxitem in cmbODR.Items)
            {
                if (Convert.ToByte(comboboxitem.Value) == index)
                {
                    cmbODR.SelectedItem = comboboxitem;
                    break;
                }
            }
            switch (index)
            {
                case (byte)BMP380OutputDataRate.ODR_200:
                    DataRate = 200;
                    odrValue = "200";
                    break;
                case (byte)BMP380OutputDataRate.ODR_100:
                    DataRate = 100;
                    odrValue = "100";
                    break;
                case (byte)BMP380OutputDataRate.ODR_50:
                    DataRate = 50;
                    odrValue = "50";
                    break;
                case (byte)BMP380OutputDataRate.ODR_25:
                    DataRate = 25;
                    odrValue = "25";
                    break;
                case (byte)BMP380OutputDataRate.ODR_12_5:
                    DataRate = 12.5;
                    odrValue = "12.5";
                    break;
                case (byte)BMP380OutputDataRate.ODR_6_25:
                    DataRate = 6.25;
                    odrValue = "6.25";
                    break;
                case (byte)BMP380OutputDataRate.ODR_3_1:
                    DataRate = 3.1;
                    odrValue = "3.1";
                    break;
                case (byte)BMP380OutputDataRate.ODR_1_5:
                    DataRate = 1.5;
                    odrValue = "1.5";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_78:
                    DataRate = 0.78;
                    odrValue = "0.78";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_39:
                    DataRate = 0.39;
                    odrValue = "0.39";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_2:
                    DataRate = 0.2;
                    odrValue = "0.2";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_1:
                    DataRate = 0.1;
                    odrValue = "0.1";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_05:
                    DataRate = 0.05;
                    odrValue = "0.05";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_2Z:
                    DataRate = 0.02;
                    odrValue = "0.02";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_0:
                    DataRate = ONEPASCAL;
                    odrValue = "0.01";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_00Z:
                    DataRate = 0.006;
                    odrValue = "0.006";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_003:
                    DataRate = 0.003;
                    odrValue = "0.003";
                    break;
                case (byte)BMP380OutputDataRate.ODR_0_0015:
                    DataRate = 0.0015;
                    odrValue = "0.0015";
                    break;
            }
            // The text box follows the ODR only when the default sampling rate option is checked.
            // A code no case matches leaves DataRate unchanged but writes an empty string into the
            // box.
            if (rdbtnDefaultSamplingRate.Checked == true)
            {
                txtDefaultSamplingRate.Text = odrValue;
            }
        }


        /// <summary>
        /// Handle Pressure Temperature EnableComboBox
        /// </summary>
        /// <param name="index">byte</param>
        /// <param name="value">bool</param>
        public void HandlePressureTemperatureEnableComboBox(byte index, bool value)
        {
            // Sets one check box from index, then recomputes whether the power mode combo is
            // enabled from both boxes. An unknown index changes no box and only recomputes. The
            // two conditions below are complementary, so exactly one of them applies.
            switch (index)
            {
                case (byte)BMP380PressureTemperature.ChkTemperature:
                    chkTemperatureEnable.Checked = value;
                    break;
                case (byte)BMP380PressureTemperature.ChkPressure:
                    ChkPressureEnable.Checked = value;
                    break;
            }
            if (chkTemperatureEnable.Checked == true || ChkPressureEnable.Checked == true)
            {
                cmbPowerMode.Enabled = true;
               

            }
            if (chkTemperatureEnable.Checked == false && ChkPressureEnable.Checked == false)
            {
                cmbPowerMode.Enabled = false;
            }
        }
        #endregion AddingItemsToComboBoxesAndUpdatingGUI

        #region StreamingDataProcess

        /// <summary>
        /// Runs on the worker thread while streaming is off and drains the display buffer with
        /// M_ClearBuffer, waiting 100 ms between passes until the count reaches zero. After each
        /// clear it checks the start button and FIFO flags and leaves as soon as either is set.
        /// </summary>
        private void HandleStopStreaming()
        {
            try
            {
                if (!(blStartButtonClicked) && (FIFOStreamingStarted == false))
                {
                    while (GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp() != 0)
                    {
                        GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ClearBuffer();
                        if ((blStartButtonClicked) || (FIFOStreamingStarted == true))
                        {
                            break;
                        }
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to the trace log, so the loop in Bgw_DoWork keeps
                // running after a failure here.
                VelviRex.BSTTraceLog.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Reads as many packets as the buffer count reported on entry, for as long as either
        /// streaming flag stays set; packets that arrive meanwhile wait for the next call. The ref
        /// parameters belong to Bgw_DoWork, so previousPacketNumber, index and data carry FIFO
        /// reassembly state from one call to the next.
        /// </summary>
        private void HandleStartStreaming(ref byte[] streamingdata, ref int count, ref int previousPacketNumber, ref int index, ref byte[] data)
        {
            try
            {
                if ((blStartButtonClicked) || (FIFOStreamingStarted == true))
                {
                    //Gets Buffer count

                    count = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_GetBufferCountForDisp();
                    //Iterating through each data packet
                    while (((count != 0) && (blStartButtonClicked)) ||
                        ((count != 0) && (FIFOStreamingStarted == true)))
                    {
                        //Read Streaming data packet
                        streamingdata = GarmeZo.Protocol.ProtocolDecoder.StreamingData.M_ReadOneSampleForDisplay();
                        // Process the Streaming data Packet
                        if (streamingdata != null)
                        {
                            // The command byte decides each packet's route. Normal streaming
                            // packets go to a stream manager and then refresh the displays, the
                            // two FIFO commands go to HandleFifoStreaming, and any other packet is
                            // read and dropped.
                            if (streamingdata[(byte)BRIVONORConstants.ResponsePosition.CommandByteLocation] == (byte)BRIVONORConstants.CommandSet.BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_START_STREAMING)
                            {
                                //Assign Streaming data packet
                                if (BMP380Enabled == true)
                                {
                                    // Over SPI, two bytes are removed before decoding, while I2C
                                    // packets pass on as read. Any other interface leaves the
                                    // packet unassigned, but the displays below are still
                                    // refreshed.
                                    if (SensorBMP380Object.SensorInterface == GarmeZo.ESensorInterface.SPI)
                                    {
                                        //In SPI Dummy Byte, INT Status(5th) and FIFO Counters(12th) added to streamed data, so excluding it before processing.
                                        streamingdata = streamingdata.Where((source, position) => position != 5).ToArray();
                                        // This filter runs on the array already shortened by the
                                        // line above, so position 12 here was position 13 in the
                                        // packet as received. For example, a 20-byte packet leaves
                                        // as 18 bytes.
                                        streamingdata = streamingdata.Where((source, position) => position != 12).ToArray();
                                        SensorBMP380Object.StreamManager.AssignStreamingData(streamingdata, false, (byte)STREAMING_DATA_PACKET_ID.Streaming_IF_4, false, _bmp390, false);
                                    }
                                    else if (SensorBMP380Object.SensorInterface == GarmeZo.ESensorInterface.I2C)
                                    {
                                        SensorBMP380Object.StreamManager.AssignStreamingData(streamingdata, false, (byte)STREAMING_DATA_PACKET_ID.Streaming_IF_4, false, _bmp390, false);
                                    }
                                }
                                else
                                {
                                    // When the BMP380 path is off, the packet goes to the other
                                    // sensor object's stream manager through its shorter overload.
                                    SensorObject.StreamManager.AssignStreamingData(streamingdata, false, (byte)STREAMING_DATA_PACKET_ID.Streaming_IF_4);
                                }
                                // The displays refresh once for each packet, and export is fed
                                // only while a data export form exists.
                                UpdatePlotters();
                                if (_objDataexport != null)
                                {
                                    CallDataExport();
                                }
                            }
                            else if ((streamingdata[(byte)BRIVONORConstants.ResponsePosition.CommandByteLocation] == (byte)BRIVONORConstants.CommandSet.BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_STREAMING_FIFO_CONFIG_CFFT) ||
                                            (streamingdata[(byte)BRIVONORConstants.ResponsePosition.CommandByteLocation] == (byte)BRIVONORConstants.CommandSet.BRIVONOR_CMD_BRIVONOR_NEW_CMD_SW_STREAM_CFFT_STD_FIFO))
                            {
                                HandleFifoStreaming(streamingdata, ref previousPacketNumber, ref index, ref data);
                            }
                            // count drops only for a non-null packet, so a null read repeats the
                            // loop with the same count instead of ending it.
                            count--;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                VelviRex.BSTTraceLog.WriteLine(exception.Message);
            }
        }
        /// <summary>
        /// Background worker body that alternates the start and stop handlers until blRunBGWorker
        /// is cleared. Its locals live across passes, so the FIFO state passed by ref lasts for the
        /// worker's lifetime, and data starts as an empty array.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //initialising the variables
                byte[] streamingdata = null;
                int count = 0, previousPacketNumber = 0;
                int index = 0;
                byte[] data = new byte[0];
                while (blRunBGWorker)
                {
                    HandleStartStreaming(ref streamingdata, ref count, ref previousPacketNumber, ref index, ref data);
                    HandleStopStreaming();
                }//while completed          
            }
            catch (Exception bgwdoworkex)
            {
                // Only an exception escaping the loop reaches this log, and it ends the worker
                // body.
                VelviRex.BSTTraceLog.WriteLine(bgwdoworkex.Message);
            }
        }


        /// <summary>
        ///  Method To Update Plotters
        /// </summary>
        private void UpdatePlotters()
        {
            // When a graph update is pending, current values are refreshed and, if also requested,
            // both plotters are rescaled. Both flags are then cleared so each request is served
            // once. After that, every packet refreshes values, general settings, the plotter and
            // the dial.
            if (blIsUpdateGraphRequired)
            {
                blIsUpdateGraphRequired = false;
                UpdateCurrentValues();
                if (isUpdatePlotterScaleRequired)
                {

                    UpdatePressurePlotter();
                    UpdateTemperaturePlotter();
                    isUpdatePlotterScaleRequired = false;
                }

            }
            UpdateCurrentValues();
            UpdateGeneralSettings();
            FeedingPlotter();
            FeedingDial();
        }

        /// <summary>
        /// HandleFifoStreaming
        /// </summary>
        /// <param name="streamingdata"></param>
        /// <param name="previousPacketNumber"></param>
        /// <param name="index"></param>
        /// <param name="data"></param>
        private void HandleFifoStreaming(byte[] streamingdata, ref int previousPacketNumber, ref int index, ref byte[] data)
        {
            // FIFO packets are ignored while the FIFO window is closed, because its overhead
            // length and data start position are needed to pull out the payload.
            if (_objFIFO != null)
            {
                // Extraction uses the packet number tracked across calls and the shared index and
                // data buffer. Afterwards data is zeroed, so bytes from this packet are not reused
                // for the next one.
                byte[] fifodata = GetData.ExtractFIFODataBasedOnPacketNumber(streamingdata, ref index, ref data, previousPacketNumber, _objFIFO.OverHeadsLength, _objFIFO.DataSartPostion);
                //Once data extracted from packet then clear the data 
                Array.Clear(data, 0, data.Length);

                // For the BMP380 over SPI, the payload is cut to exactly 512 bytes, skipping its
                // first byte. fifodata must then hold at least 513 bytes, or Array.Copy throws and
                // the exception ends in the caller's trace log.
                if ((fifodata.Length != 0) && (BMP380Enabled == true))
                {
                    if (((DralaDor.WriteReadProcess)SensorBMP380Object.ObjBAP380).EInterfaceSelection == GarmeZo.ESensorInterface.SPI)
                    {
                        byte[] mofifydata = new byte[512];
                        Array.Copy(fifodata, 1, mofifydata, 0, mofifydata.Length);
                        fifodata = mofifydata;
                    }
                }
                // A non-empty payload goes to the decoder for the active sensor. An empty result
                // instead records byte 2 of the packet as the previous packet number for the next
                // extraction.
                if (fifodata.Length != 0)
                {
                    //extract Byte array of Pressure and Temperature in Input Steam.
                    if (BMP380Enabled)
                    {
                        FIFOBMP380StreamingProcessing(fifodata);
                    }
                    else
                    {
                        FIFOStreamingProcessing(fifodata);
                    }
                }
                else
                {
                    previousPacketNumber = streamingdata[2];
                }
            }
        }
        #endregion StreamingDataProcess
        #region MenuItemHandling
        /// <summary>
        /// Register_Access to open register access form
        /// </summary>    
        private void RegisterAcess_Click(object sender, EventArgs e)
        {
            // The check mark flips on every click. The first click creates the form; a click while
            // the form exists detaches its read and write handlers and disposes it.
            registerAccesstoolStripMenuItem.Checked = !registerAccesstoolStripMenuItem.Checked;
            if (_objRegisterAccess == null)
            {
                _objRegisterAccess = new RegisterAccessForm();
                // The range limits need the new form's numeric control, so this call comes after
                // construction and before Show.
                SetMinMaxRegisterAccess();
                _objRegisterAccess.ReadButtonEvent += new RegisterAccessForm.RegisterAccessRead(ObjRegisterAccess_ReadButtonEvent);
                _objRegisterAccess.WriteButtonEvent += new RegisterAccessForm.RegisterAccessWrite(ObjRegisterAccess_WriteButtonEvent);
                _objRegisterAccess.FormClosing += new FormClosingEventHandler(ObjRegisterAccess_FormClosing);
                _objRegisterAccess.Show();

            }
            else
            {
                _objRegisterAccess.ReadButtonEvent -= new RegisterAccessForm.RegisterAccessRead(ObjRegisterAccess_ReadButtonEvent);
                _objRegisterAccess.WriteButtonEvent -= new RegisterAccessForm.RegisterAccessWrite(ObjRegisterAccess_WriteButtonEvent);
                _objRegisterAccess.Dispose();
                _objRegisterAccess = null;
            }
        }

        /// <summary>
        /// ObjRegisterAccess FormClosing Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjRegisterAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form itself closes, the check mark flips back and the reference is dropped,
            // so the next menu click builds a fresh form.
            registerAccesstoolStripMenuItem.Checked = !registerAccesstoolStripMenuItem.Checked;
            _objRegisterAccess = null;
        }

        /// <summary>
        /// Digital/Analog dial display
        /// </summary>
        private void DialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On opening, UpdateAnalogDial gives the dial its title, image and range before
            // FeedingDial supplies values; the closing handler is attached right after Show.
            dialToolStripMenuItem.Checked = !dialToolStripMenuItem.Checked;
            if (objDial == null)
            {
                objDial = new Dial();
                objDial.Show();

                objDial.FormClosing += new FormClosingEventHandler(Dial_FormClosing);
                UpdateAnalogDial();
                FeedingDial();
            }
            else
            {
                objDial.Dispose();
                objDial = null;
            }
        }

        /// <summary>
        /// Dial FormClosing Event
        /// </summary>
        private void Dial_FormClosing(object sender, FormClosingEventArgs e)
        {
            dialToolStripMenuItem.Checked = !dialToolStripMenuItem.Checked;
            objDial = null;
        }

        /// <summary>
        /// Interrrpts menu
        /// </summary>
        private void InterruptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The interrupts window takes the BMP380 flag when it is built. Show is posted with
            // BeginInvoke, so the FormClosing handler attached below is already in place when the
            // window appears.
            interruptsToolStripMenuItem.Checked = !interruptsToolStripMenuItem.Checked;
            if (_objInterruptsView == null)
            {
                _objInterruptsView = new Interrupts(BMP380Enabled);
                BeginInvoke(new MethodInvoker(() =>
                {
                    _objInterruptsView.Show();
                }));
                _objInterruptsView.FormClosing += new FormClosingEventHandler(ObjInterruptsView_FormClosing);

            }
            else
            {
                _objInterruptsView.Dispose();
                _objInterruptsView = null;
            }
        }

        /// <summary>
        /// Obj Interrupts View FormClosing
        /// </summary>
        private void ObjInterruptsView_FormClosing(object sender, FormClosingEventArgs e)
        {
            interruptsToolStripMenuItem.Checked = !interruptsToolStripMenuItem.Checked;
            _objInterruptsView = null;
        }

        /// <summary>
        /// Interrupt View -- The interrupt screen will give the GUI representation (memory map) of the Interrupt. 
        /// </summary>        
        private void InterruptViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The interrupt view is given this form. As with the interrupts window, Show is queued
            // and runs after the closing handler is attached.
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
            if (_objInterruptView == null)
            {
                _objInterruptView = new InterruptView(this);               
                BeginInvoke(new MethodInvoker(() =>
                {
                    _objInterruptView.Show();
                }));
                _objInterruptView.FormClosing += new FormClosingEventHandler(_objInterruptView_FormClosing);

            }
            else
            {
                _objInterruptView.Dispose();
                _objInterruptView = null;
            }
        }

        private void _objInterruptView_FormClosing(object sender, FormClosingEventArgs e)
        {
            interruptViewToolStripMenuItem.Checked = !interruptViewToolStripMenuItem.Checked;
            _objInterruptView = null;
        }

        /// <summary>
        /// Memory map to open binary view form
        /// </summary> 
        private void Memormap_Click(object sender, EventArgs e)
        {
            // Opening wires the read, write, address and old-value events, fills the cells through
            // UpdateBinaryView, then shows the view through BeginInvoke. Closing from the menu
            // detaches only the read handler before disposing.
            memorymaptoolStripMenuItem.Checked = !memorymaptoolStripMenuItem.Checked;
            if (_objBinaryView == null)
            {
                _objBinaryView = new Binary_view();
                _objBinaryView.Text = "Binay View";
                _objBinaryView.ReadButtonEvent += new Binary_view.RegisterAccessRead(BinaryView_ReadButtonEvent);
                _objBinaryView.WriteButtonEvent += new Binary_view.RegisterAccessWrite(BinaryView_WriteButtonEvent);
                _objBinaryView.FormClosing += new FormClosingEventHandler(ObjBinaryviewAccess_FormClosing);
                _objBinaryView.AddressData += new Binary_view.RegisterData(BinaryView_AddressData);
                _objBinaryView.EventGetoldData += _objBinaryView_EventGetoldData;
                UpdateBinaryView();
                BeginInvoke(new MethodInvoker(() =>
                {
                    _objBinaryView.Show();
                }));

            }
            else
            {
                _objBinaryView.ReadButtonEvent -= new Binary_view.RegisterAccessRead(BinaryView_ReadButtonEvent);

                _objBinaryView.Dispose();
                _objBinaryView = null;
            }
        }

        /// <summary>
        /// Binary_view_EventGetoldData
        /// This function is used to find last value of address. The last value of address is stored in shadow registers.
        /// </summary>
        /// <param name="address"></param>
        private void _objBinaryView_EventGetoldData(byte address)
        {
            // Supplies the last known value at address from the shadow register array of whichever
            // sensor is active, using address directly as the array index.
            if (BMP380Enabled)
            {
                _objBinaryView.OldValue = SensorBMP380Object.ObjBAP380.BAP380SHADOWMMP[address];
            }
            else
            {
                _objBinaryView.OldValue = SensorObject.ObjBAP284.BAP284SHADOWMMP[address];
            }
        }

        /// <summary>
        /// this event call when ObjBinaryviewAccess_FormClosing is closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObjBinaryviewAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            memorymaptoolStripMenuItem.Checked = !memorymaptoolStripMenuItem.Checked;
            _objBinaryView = null;
        }

        /// <summary>
        ///  FIFO to open FIFO dialog box
        /// </summary>
        private void FIFOToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // FIFO opens only when a power mode is selected and its text is not Sleep; otherwise a
            // message asks for Normal or Forced. With nothing selected, the click does nothing.
            if (cmbPowerMode.SelectedItem != null)
            {
                if (cmbPowerMode.Text != "Sleep")
                {
                    // Checking shows the FIFO window, creating it on first use and calling
                    // DisableButton(false) if the start button was already clicked. Unchecking
                    // hides the window without disposing it, so it keeps its state.
                    fIFOToolStripMenuItem.Checked = !fIFOToolStripMenuItem.Checked;
                    if (fIFOToolStripMenuItem.Checked == true)
                    {
                        if (_objFIFO == null)
                        {
                            _objFIFO = new FIFO(this);
                            _objFIFO.FormClosing += new FormClosingEventHandler(FIFO_FormClosing);
                            if (blStartButtonClicked == true)
                            {
                                _objFIFO.DisableButton(false);
                            }
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                _objFIFO.Show();
                            }));
                        }
                        else
                        {
                            _objFIFO.Show();
                        }
                    }
                    else
                    {
                        _objFIFO.Hide();
                    }
                   
                }
                else
                {
                    MessageBox.Show("Please switch power mode in General settings to Normal or Forced to open FIFO ", "Development Desktop");
                }
            }
        }

        /// <summary>
        /// FIFO FormClosing
        /// This event will call when FIFO form is closed
        /// </summary>
        private void FIFO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the FIFO window clears _objFIFO, which also makes HandleFifoStreaming skip
            // FIFO packets from then on.
            fIFOToolStripMenuItem.Checked = !fIFOToolStripMenuItem.Checked;
            _objFIFO = null;
        }

        /// <summary>
        /// DataExport to open Data export form
        /// </summary> 
        private void DataExport_Click(object sender, EventArgs e)
        {
            // Only a click that sets the check opens the export dialog; unchecking only flips the
            // mark. The form is created once and shown modally through BeginInvoke, so this
            // handler returns before the dialog runs.
            dataexporttoolStripMenuItem.Checked = !dataexporttoolStripMenuItem.Checked;
            if (dataexporttoolStripMenuItem.Checked == true)
            {

                if (_objDataexport == null)
                {
                    _objDataexport = new DataExport();
                    _objDataexport.DisableDataexportContents = true;
                    _objDataexport.FormClosing += new FormClosingEventHandler(Dataexport_FormClosing);
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        _objDataexport.ShowDialog();
                    }));


                }
                else//If user click again without closing data export view
                {
                    if (dataexporttoolStripMenuItem.Checked == true)
                    {
                        BeginInvoke((MethodInvoker)(() =>
                        {
                            _objDataexport.ShowDialog();
                        }));
                    }
                    else
                    {
                        _objDataexport.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Data export FormClosing
        /// </summary> 
        private void Dataexport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The export form is hidden rather than released, so _objDataexport keeps its instance
            // and the streaming loop keeps calling CallDataExport. A form closed after ShowDialog
            // is hidden, not disposed, so it can be shown again.
            dataexporttoolStripMenuItem.Checked = !dataexporttoolStripMenuItem.Checked;
            _objDataexport.Hide();
        }
        /// <summary>
        /// CalibrationToolStrip Click
        /// </summary>
        private void CalibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The calibration window is one reused instance. It is initialised again before each
            // show and hidden on the next click.
            if (!_objCalibration.Visible)
            {
                InitializeCalibrationWindow();
                _objCalibration.Show();
            }
            else
            {
                _objCalibration.Hide();
            }
        }


        /// <summary>
        /// Calibration_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Calibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps _objCalibration alive for reuse; the window is hidden
            // instead and the menu check flipped.
            e.Cancel = true;
            _objCalibration.Hide();
            calibrationToolStripMenuItem.Checked = !calibrationToolStripMenuItem.Checked;
        }



        /// <summary>
        /// Default view to set window default size
        /// </summary> 
        private void DefaultView_Click(object sender, EventArgs e)
        {
            SetDefaultViewAlignment();
        }

        /// <summary>
        /// CalibrationRegistersToolStripMenuItem_Click
        /// </summary>
        private void CalibrationRegistersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor covers building the view and is reset at the end on both the open
            // and the dispose path.
            calibrationRegistersToolStripMenuItem.Checked = !calibrationRegistersToolStripMenuItem.Checked;
            this.Cursor = Cursors.WaitCursor;
            if (_objCalibrationRegistersView == null)
            {
                 // A new CrcFunctionality is made on each open. BMP284 register info is prepared
                 // only when the BMP380 path is off.
                 _objCRCFunctionality = new CrcFunctionality(this);
                if (BMP380Enabled == false)
                {
                    BMP284CRCRegistersInfo();
                }

                _objCalibrationRegistersView = new Binary_view();
                _objCalibrationRegistersView.Text = "Calibration Registers";
                // The calibration register view reuses Binary_view with its data grid and write
                // button flags set false, and only its read event wired.
                _objCalibrationRegistersView.DisbaleDataGrid = false;
                _objCalibrationRegistersView.DisableWriteButton = false;
                _objCalibrationRegistersView.ReadButtonEvent += new Binary_view.RegisterAccessRead(Calibration_ReadButtonEvent);
                _objCalibrationRegistersView.FormClosing += new FormClosingEventHandler(ObjCalibrationRegisters_FormClosing);

                // BMP380 and BMP382 views get 60 extra pixels of height; other sensors get 34.
                if (BMP380Enabled == true|| BMP382Enabled == true)
                {
                    _objCalibrationRegistersView.Height += 60;
                }
                else { _objCalibrationRegistersView.Height += 34; }

                // DisableReadButton is set false only when the streaming start button has been
                // clicked.
                if (blStartButtonClicked == true)
                {
                    _objCalibrationRegistersView.DisableReadButton = false;
                }                

                // The cells are filled before Show, so the window opens with current values.
                UpdateCalibrationRegistersView();
                _objCalibrationRegistersView.Show();

            }
            else
            {
                _objCalibrationRegistersView.ReadButtonEvent -= new Binary_view.RegisterAccessRead(Calibration_ReadButtonEvent);
                _objCalibrationRegistersView.Dispose();
                _objCalibrationRegistersView = null;
            }
            this.Cursor = Cursors.Default;

        }

        private void ObjCalibrationRegisters_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the window clears the reference, so the next click rebuilds the view,
            // including a new CrcFunctionality.
            calibrationRegistersToolStripMenuItem.Checked = !calibrationRegistersToolStripMenuItem.Checked;
            _objCalibrationRegistersView = null;
        }

        #endregion MenuItemHandling
    }
}
