/*
 * Turns raw FIFO packets from a BMP380 into per-frame value lists for the FIFO control panel, and
 * lays out the settings panel and the two plotter panels of the sensor view.
 * FIFOBMP380StreamingProcessing trims the packet, parses it into FrameDetails with
 * ParseBMP380FIFOdata, and passes each sensor frame's bytes to the stream manager. It then reads
 * the decoded and compensated values back and forwards them to _objFIFO with a running index. The
 * layout methods keep each panel's dock side, size and screen location in a CPanelSizeLocation
 * stored in the panel's Tag, and UpdateViewDetails registers those panels with their menu items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BaseMasterView;
using BSTMVDLLInterface;
using GarmeZo;
using RenviBex;
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using System.Windows.Forms;
using System.Threading;
using LorveZo;


namespace BMP380
{
    public partial class BMP380  : BaseSensorView, IMVDLLPlugin
    {
        /// <summary>
        /// Holds the details of a FIFO frame.
        /// </summary>
        public struct FrameDetails
        {
            public byte FrameInfo   /* 6bits Virtual Frame[2] Sensor Frame[0] */ { get; set; }
            public bool SensorPressureAvailable { get; set; }
            public bool SensorTempeartureAvailable { get; set; }
            public bool SensorTimeAvailable { get; set; }
            public bool SensorControlAvailable { get; set; }
            public bool SensorFrameAvailable { get; set; }
            public bool ConfigurationError { get; set; }
            public bool ConfigurationChange { get; set; }
            public byte Tempxlsb { get; set; }
            public byte Templsb { get; set; }
            public byte Tempmsb { get; set; }
            public byte Pressxlsb { get; set; }
            public byte Presslsb { get; set; }
            public byte Pressmsb { get; set; }
            public byte Timexlsb { get; set; }
            public byte Timelsb { get; set; }
            public byte Timemsb { get; set; }
        }

        private static readonly ManualResetEvent _resetEvent = new ManualResetEvent(false);        
        
        /// <summary>
        /// Runs once per received packet. _objFIFO sees the whole untrimmed packet first, and only
        /// the trimmed payload reaches the parser. With _objFIFO null, dataCount and i both stay 0,
        /// so the payload is empty and nothing is forwarded.
        /// </summary>
        private void FIFOBMP380StreamingProcessing(byte[] data)
        {
            byte[] trimmedData = new byte[1];
            int dataCount = 0;
            byte i = 0;
            if (_objFIFO != null)
            {
                _objFIFO.FIFOInterruptsUpdate(data);
                if (_objFIFO.TimebasedStreamingEnabled)
                {
                    // Time-based streaming drops the first byte and the last two, so a 10-byte
                    // packet yields bytes 1 to 7. A packet shorter than 3 bytes gives a negative
                    // size here, and Array.Resize throws.
                    dataCount = data.Length - 3;
                    i = 1;
                }
                else
                {
                    // Otherwise only the first byte is dropped, so a 10-byte packet yields bytes 1
                    // to 9.
                    dataCount = data.Length - 1;
                    i = 1;
                }

            }
            Array.Resize(ref trimmedData, dataCount);
            Array.Copy(data, i, trimmedData, 0, trimmedData.Length);
            //Parse the Received BMIFO frame
            List<FrameDetails> frameDetails = ParseBMP380FIFOdata(trimmedData);
            // Sent with every forwarded frame, alongside count, which is that frame's 0-based
            // position among the forwarded frames.
            int validDataCount = GetValidDataCount(frameDetails);
            int count = 0;
            for (int i1 = 0; i1 < frameDetails.Count; i1++)
            {
                List<double> tempDataList = new List<double>();

                // If the current fifo frame contains sensor data, sensor time or control data,
                if (frameDetails[i1].SensorControlAvailable)
                {
                    // Only SensorControlAvailable is tested. The bytes are laid out for
                    // AssignStreamingData as pressure, then temperature, then time, each starting
                    // with xlsb, and the decoded values are afterwards read back from
                    // PressureStreaming.
                    byte[] tempFrameStreamArray = new byte[9];
                    tempFrameStreamArray[0] = frameDetails[i1].Pressxlsb;
                    tempFrameStreamArray[1] = frameDetails[i1].Presslsb;
                    tempFrameStreamArray[2] = frameDetails[i1].Pressmsb;
                    tempFrameStreamArray[3] = frameDetails[i1].Tempxlsb;
                    tempFrameStreamArray[4] = frameDetails[i1].Templsb;
                    tempFrameStreamArray[5] = frameDetails[i1].Tempmsb;
                    tempFrameStreamArray[6] = frameDetails[i1].Timexlsb;
                    tempFrameStreamArray[7] = frameDetails[i1].Timelsb;
                    tempFrameStreamArray[8] = frameDetails[i1].Timemsb;
                    SensorBMP380Object.StreamManager.AssignStreamingData(tempFrameStreamArray, true, (byte)0, false, _bmp390, false);
                    tempDataList.Clear();
                    // The list order differs from the array above, because temperature comes
                    // before pressure. The 16 entries are temperature xlsb/lsb/msb, pressure
                    // xlsb/lsb/msb, uncompensated temperature and pressure, altitude, sea-level
                    // pressure, temperature, absolute pressure, time xlsb/lsb/msb and
                    // uncompensated time.
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.TempXLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.TempLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.TempMSB));

                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.PressureXLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.PressureLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.PressureMSB));

                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.UnCompensatedTemperature));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.UnCompensatedPressure));

                    // Keep this call ahead of the four current* reads that follow it.
                    UpdateCurrentValues();
                    tempDataList.Add(Convert.ToDouble(currentAltitude));
                    tempDataList.Add(Convert.ToDouble(currentSeaLevelPressure));
                    tempDataList.Add(Convert.ToDouble(currentTemperature));
                    tempDataList.Add(Convert.ToDouble(currentAbsolutePressure));

                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.SensorTimeXLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.SensorTimeLSB));
                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.SensorTimeMSB));

                    tempDataList.Add(Convert.ToDouble(SensorBMP380Object.ObjBAP380.PressureStreaming.UnCompensatedSensorTime));
                }
                //Set The frame Information to the control panel    
                if (_objFIFO != null)
                {
                    // A frame that carries only a configuration change or error is still
                    // forwarded, with an empty value array. count advances only for frames that
                    // are forwarded.
                    if (frameDetails[i1].SensorControlAvailable || frameDetails[i1].ConfigurationChange || frameDetails[i1].ConfigurationError)
                    {
                        _objFIFO.FIFOBMP380StreamingData(tempDataList.ToArray(), frameDetails[i1], validDataCount, count);
                        count = count + 1;
                    }
                }
            }
        }
        

        /// <summary>
        /// Gets the valid byte count from the BMIFO frame which has valide information.
        /// </summary>
        /// <param name="frameDetails">The frame details.</param>
        /// <returns>Count of valid bytes in FIFO Frame</returns>
        private int GetValidDataCount(List<FrameDetails> frameDetails)
        {
            int count = 0;
            // Counts flags, not frames. A frame with both ConfigurationChange and
            // ConfigurationError set adds 2, and one with none of the three flags adds 0.
            foreach (FrameDetails framedetails in frameDetails)
            {
                if (framedetails.ConfigurationChange)
                    count = count + 1;
                if (framedetails.ConfigurationError)
                    count = count + 1;
                if (framedetails.SensorControlAvailable)
                    count = count + 1;
            }
            return count;
        }

        #region protected Nethods

        /// <summary>
        /// Refreshes the panel tags first, then asks the base view to apply its default layout.
        /// </summary>
        public void SetDefaultViewAlignment()
        {
            CalculateDefaultViewAlignment();
            base.SetDefaultView();
        }

        public void RealignViews()
        {
            // Registers both plotter panels with their menu items at runtime: pressure uses
            // panPlotter1 and temperature uses panPlotter2.
            AddViewPanelDetailsRuntime(panPlotter1, pressureToolStripMenuItem, true, true);
            AddViewPanelDetailsRuntime(panPlotter2, temperatureToolStripMenuItem, true, true);
        }

        /// <summary>
        /// ClientRectangle is read once, so all three panels are sized from the same snapshot.
        /// While Resizing is set, a panel keeps its current tag values unless DefaultPlace is set.
        /// </summary>
        public override void CalculateDefaultViewAlignment()
        {
            Rectangle clientRect = ClientRectangle;

            CPanelSizeLocation objSettingsSizeLocation = panGeneralSettings.Tag as CPanelSizeLocation;
            if (objSettingsSizeLocation == null)
            {
                objSettingsSizeLocation = new CPanelSizeLocation();
                panGeneralSettings.Tag = objSettingsSizeLocation;
            }

            // Example with a 1000x800 client area and a DockTabHeight of 30: the settings panel
            // becomes 366x770, placed at client x 632 and then converted to screen coordinates.
            if (!Resizing || objSettingsSizeLocation.DefaultPlace)
            {
                objSettingsSizeLocation.DockStyle = DockingStyle.Right;
                objSettingsSizeLocation.Size = new Size(366, clientRect.Height - dockingManager1.DockTabHeight);
                objSettingsSizeLocation.Location = PointToScreen(new Point(clientRect.Right - 368, clientRect.Top));
                objSettingsSizeLocation.DefaultPlace = true;
            }

            CPanelSizeLocation objTopPanelSizeLocation = panPlotter1.Tag as CPanelSizeLocation;

            if (objTopPanelSizeLocation == null)
            {
                objTopPanelSizeLocation = new CPanelSizeLocation();
                panPlotter1.Tag = objTopPanelSizeLocation;
            }

            if (!Resizing || objTopPanelSizeLocation.DefaultPlace)
            {
                objTopPanelSizeLocation.DockStyle = DockingStyle.Top;
                // In the same example, the top plotter gets 633x385. The width leaves room for the
                // settings panel, and the height is half of 770, truncated by the int cast.
                objTopPanelSizeLocation.Size = new Size(clientRect.Width - 367, (int)((clientRect.Height - dockingManager1.DockTabHeight) * 0.5));
                objTopPanelSizeLocation.Location = PointToScreen(new Point(clientRect.Left, clientRect.Top));

                // _plotterSize1 is captured only while it is still 0x0, so later calls keep a
                // scroll minimum based on the first layout.
                if (_plotterSize1.Width == 0 && _plotterSize1.Height == 0)
                {
                    _plotterSize1 = objTopPanelSizeLocation.Size;
                }


                // With a first size of 633x385, the panel scrolls once it becomes smaller than
                // 533x285.
                panPlotter1.AutoScrollMinSize = new Size(_plotterSize1.Width - 100, _plotterSize1.Height - 100);
                objTopPanelSizeLocation.DefaultPlace = true;            
            }

            CPanelSizeLocation objBottomPanelSizeLocation = panPlotter2.Tag as CPanelSizeLocation;

            if (objBottomPanelSizeLocation == null)
            {
                objBottomPanelSizeLocation = new CPanelSizeLocation();
                panPlotter2.Tag = objBottomPanelSizeLocation;
            }

            if (!Resizing || objBottomPanelSizeLocation.DefaultPlace)
            {
                objBottomPanelSizeLocation.DockStyle = DockingStyle.Bottom;
                // In the same example this gives 634x385, starting at client y 385 so it sits
                // below the top plotter. The y value is the half height, with clientRect.Top not
                // added.
                objBottomPanelSizeLocation.Size = new Size(clientRect.Width - 366, (int)((clientRect.Height - dockingManager1.DockTabHeight) * 0.5));
                objBottomPanelSizeLocation.Location = PointToScreen(new Point(clientRect.Left, (int)((clientRect.Height - dockingManager1.DockTabHeight) * 0.5)));

                if (_plotterSize2.Width == 0 && _plotterSize2.Height == 0)
                {
                    _plotterSize2 = objBottomPanelSizeLocation.Size;
                }

                panPlotter2.AutoScrollMinSize = new Size(_plotterSize2.Width - 100, _plotterSize2.Height - 100);

                objBottomPanelSizeLocation.DefaultPlace = true;
            }            

        }

        protected override void UpdateViewDetails()
        {
            // The plotters are realigned before the three panels are registered through
            // AddPanelDetails, with the settings panel first.
            RealignViews();
            AddPanelDetails(panGeneralSettings, generalSettingsToolStripMenuItem,
                false, true, false);
            

            AddPanelDetails(panPlotter2, temperatureToolStripMenuItem, true, true, false);
            AddPanelDetails(panPlotter1, pressureToolStripMenuItem, true, true, false);
        }

        #endregion        
    }
}
