/*
 * Decodes a three-axis reading of signed 16-bit little-endian values, each divided by a scaling
 * factor fixed at construction, plus an accuracy byte for the two Euler orientation sensor names.
 * AssignData feeds the bytes through private LSB and MSB setters. Only an MSB setter recomputes
 * its axis, so an axis value changes only once both bytes of its pair have been stored.
 */
using System;

namespace DralaDor
{
    public class Bhy3AxesStreaming
    {
        private byte _xLsb;
        private byte _xMsb;
        private byte _yLsb;
        private byte _yMsb;
        private byte _zLsb;
        private byte _zMsb;
        private double _xValue;
        private double _yValue;
        private double _zValue;

        public Bhy3AxesStreaming(string sensorName, double scalingFactor)
        {
            SensorName = sensorName;
            ScalingFactor = scalingFactor;
            
        }

        public string SensorName
        {
            get;
            private set;
        }
        public double ScalingFactor
        {
            get;
            private set;
        }

        public double XValue
        {
            get
            {
                return _xValue;
            }
        }
        public double YValue
        {
            get
            {
                return _yValue;
            }
        }
        public double ZValue
        {
            get
            {
                return _zValue;
            }

        }

        private byte XLSB
        {
            get { return _xLsb; }
            set { 
                _xLsb = value;
                
            }
        }

        /// <summary>
        /// Combines the new MSB with the LSB already stored, so the LSB must be set first; the
        /// short cast sign-extends, so bytes FF FF give -1, which becomes -0.0625 with
        /// ScalingFactor 16.
        /// </summary>
        private byte XMSB
        {
            get { return _xMsb; }
            set 
            {
                _xMsb = value;
                _xValue = (short)((_xMsb << 8) | _xLsb);
                _xValue /= ScalingFactor;
            }
        }

        private byte YLSB
        {
            get { return _yLsb; }
            set {
                _yLsb = value;
                
            }
        }

        private byte YMSB
        {
            get { return _yMsb; }
            set 
            {
                _yMsb = value;
                _yValue = (short)((_yMsb << 8) | _yLsb);
                _yValue /= ScalingFactor;
            }
        }

        private byte ZLSB
        {
            get { return _zLsb; }
            set {
                _zLsb = value;
                
            }
        }

        private byte ZMSB
        {
            get { return _zMsb; }
            set {
                _zMsb = value;
                _zValue = (short)((_zMsb << 8) | _zLsb);
                _zValue /= ScalingFactor;  
            }
        }

        public byte Accuracy
        {
            get;
            set;
        }
        /// <summary>
        /// Expects at least six bytes in X, Y, Z order, or seven for the Euler names; a shorter
        /// array throws IndexOutOfRangeException partway through, and the axes decoded before that
        /// stay updated.
        /// </summary>
        public void AssignData(byte[] streamingData)
        {
            int index = 0;
            XLSB = streamingData[index++];
            XMSB = streamingData[index++];

            YLSB = streamingData[index++];
            YMSB = streamingData[index++];

            ZLSB = streamingData[index++];
            ZMSB = streamingData[index++];

            // The name test is a case-sensitive substring match; for any other sensor Accuracy
            // keeps its previous value.
            if(SensorName.Contains("IMU Head Orientation Euler") || SensorName.Contains("NDOF Head Orientation Euler"))
            {
                Accuracy = streamingData[index];
            }
            
        }
        
    }
}
