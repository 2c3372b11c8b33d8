/*
 * Builds four signed 32-bit quaternion components from 16-bit low and high halves and divides each
 * by 2^25 to get a double. Each component is decoded only when its MSB property is set, so the
 * matching LSB must be written first. The LSB is ORed in without a mask, so it is expected to fit
 * in 16 bits.
 */
namespace PrilaVo
{
    public class AsicFusionStreaming
    {
        byte _bitResolution;
        byte _bitResolutionShift;
        uint _xLsb;
        uint _xMsb;
        uint _yLsb;
        uint _yMsb;
        uint _zLsb;
        uint _zMsb;
        uint _wLsb;
        uint _wMsb;
        int _xValue;
        int _yValue;
        int _zValue;
        int _wValue;

        double _xInQuat;
        double _yInQuat;
        double _zInQuat;
        double _wInQuat;
        double _quatOffset = 33554432;  //2 power 25

        public AsicFusionStreaming()
        {
        }
        public byte Resolution
        {
            get
            {
                return _bitResolution;
            }
            set
            {
                _bitResolution = value;
                // Stores the resolution and derives 16 minus it as a shift count, the same way the
                // accelerometer class does.
                _bitResolutionShift = (byte)(16 - _bitResolution);             
            }
        }
       
        #region Quaternion
        public int XValue
        {
            get { return _xValue; }
        }
        public int YValue
        {
            get { return _yValue; }
        }
        public int ZValue
        {
            get { return _zValue; }
        }
        public int WValue
        {
            get { return _wValue; }
        }
        public double XInQuat
        {
            get { return _xInQuat; }
        }
        public double YInQuat
        {
            get { return _yInQuat; }
        }
        public double ZInQuat
        {
            get { return _zInQuat; }
        }
        public double WInQuat
        {
            get { return _wInQuat; }
        }
        #endregion

        public bool StreamingForExportRegister
        {
            get;
            set;
        }
        #region LsbMsb
        public uint XLSB
        {
            get { return _xLsb; }
            set { _xLsb = value; }
        }
        public uint XMSB
        {
            get { return _xMsb; }
            set
            {
                _xMsb = value;
                // The high half goes to bits 16-31, so an MSB of 0x8000 or more makes the value
                // negative. Examples: MSB 0x0200 with LSB 0 gives 33554432, which is 1.0. MSB
                // 0xFE00 with LSB 0 gives -33554432, which is -1.0. MSB 0 with LSB 0x8000 gives
                // 32768, which is 1/1024.
                _xValue = ((int)_xMsb << 16) | (int)_xLsb;
                _xInQuat = _xValue / _quatOffset;
            }
        }

        public uint YLSB
        {
            get { return _yLsb; }
            set { _yLsb = value; }

        }
        public uint YMSB
        {
            get { return _yMsb; }
            set
            {
                _yMsb = value;
                _yValue = ((int)_yMsb << 16) | (int)_yLsb;
                _yInQuat = _yValue / _quatOffset;
            }
        }

        public uint ZLSB
        {
            get { return _zLsb; }
            set { _zLsb = value; }

        }
        public uint ZMSB
        {
            get { return _zMsb; }
            set
            {
                _zMsb = value;
                _zValue = ((int)_zMsb << 16) | (int)_zLsb;
                _zInQuat = _zValue / _quatOffset;
            }
        }
        public uint WLSB
        {
            get { return _wLsb; }
            set { _wLsb = value; }

        }
        public uint WMSB
        {
            get { return _wMsb; }
            set
            {
                _wMsb = value;
                // Same decode as XMSB, for the W component.
                _wValue = ((int)_wMsb << 16) | (int)_wLsb;
                _wInQuat = _wValue / _quatOffset;
            }
        }
        #endregion
    }
}
