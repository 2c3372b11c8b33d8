/*
 * Wraps a BAPE680Configuration together with the interface selection and a streaming manager. The
 * manager filters a received packet down to records flagged as new and hands records to
 * GasSensorStreaming for unpacking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRILAVO;
using GarmeZo;

namespace DralaDor
{
    public class SensorGas
    {
        BAPE680Configuration objGas = new BAPE680Configuration();
        private ESensorInterface _objSensorInterface;
        SensorGasStreamingManager objStreaming;


        /// <summary>
        /// Constructor of Class Sensor Gas
        /// </summary>
        public SensorGas()
        {
            // The manager is built from this configuration's GasStreaming object, so its
            // compensation reads the configuration's calibration.
            objStreaming = new SensorGasStreamingManager(objGas.GasStreaming);
        }

        public SensorGasStreamingManager StreamManager
        {
            get
            {
                return this.objStreaming;
            }
        }

        public BAPE680Configuration ObjBAPE680
        {
            get
            {
                return this.objGas;
            }
        }
        public ESensorInterface SensorInterface
        {
            get
            {
                return _objSensorInterface;
            }
            // The value is pushed into the configuration first, so the interface selection there
            // and in this wrapper stay in step; SPI reaches the sensor through its chip select.
            set
            {
                ObjBAPE680.EInterfaceSelection = value;
                ObjBAPE680.ChipSelect = value == ESensorInterface.SPI ? ESensorInterfaceCS.SPIChipSelectSensor : ESensorInterfaceCS.I2C;
                _objSensorInterface = value;
            }
        }

        /// <summary>
        /// Initial configuration set sensor id 1
        /// </summary>
        public void SensorInit()
        {
            // Only sets the sensor ID; the interface is chosen through SensorInterface.
            ObjBAPE680.SensorID = 0x01;
        }
    }
    public class SensorGasStreamingManager
    {
        public GasSensorStreaming objGasStreaming;
        /// <summary>
        /// Offset of the first record within a received packet.
        /// </summary>
        private byte _startPosition = 0x05;
        public SensorGasStreamingManager(GasSensorStreaming objGasStream)
        {
            this.objGasStreaming = objGasStream;
        }

        public void AssignStreamingData(Byte[] byarray, Byte index, bool bme688 = false)
        {
            objGasStreaming.BitAssignment(byarray, index, bme688);
        }

        /// <summary>
        /// Forwards to CompGas, so K1Range, K2Range and the range error are whatever the streaming
        /// object last set.
        /// </summary>
        public double BME6xyGasRLCalcu(double unCompGas, byte GasRangeRL)
        {
            return this.objGasStreaming.CompGas(unCompGas, GasRangeRL);
        }

        /// <summary>
        /// Copies 51 bytes starting at offset 5 and reads them as three 17-byte records. Each
        /// record whose first byte has bit 7 set, the new-data flag, is kept. The input must hold
        /// at least 56 bytes or BlockCopy throws. If only the second record is flagged, the result
        /// is its 17 bytes from source offsets 22–38; if none are flagged, the array is empty.
        /// </summary>
        public byte[] GetValidData(byte[] streamingData)
        {
            byte noOfBytes = 17;
            List<byte> validBuffer = new List<byte>();
            bool runLoop = true;
            byte[] streamingData2 = new byte[51];
            Buffer.BlockCopy(streamingData, _startPosition, streamingData2, 0, streamingData2.Length);
            int index = 0;
            while (runLoop)
            {
                byte[] data = new byte[noOfBytes];
                // The index runs 0, 17, 34; at 51 no full record remains and the loop ends.
                if (streamingData2.Length >= (index + noOfBytes))
                {
                    Buffer.BlockCopy(streamingData2, index, data, 0, data.Length);
                    if (Convert.ToBoolean((data[0] & 0x80) >> 7))
                    {
                        foreach (byte b in data)
                        {
                            validBuffer.Add(b);
                        }

                    }
                }
                else
                {
                    runLoop = false;
                }
                index += noOfBytes;
            }
            return validBuffer.ToArray();
        }
    }
}
