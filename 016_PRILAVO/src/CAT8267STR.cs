/*
 * Holds one decoded sample of three-axis acceleration, plus interrupt status bytes, taken from a
 * streaming byte array. AssignAccelData copies six bytes as low/high pairs. Each high-byte setter
 * then rebuilds the signed axis count and recomputes its g and m/s² figures from the current
 * Resolution and GRANGE. AssignAccelInterruptData copies six status bytes, and the first two
 * setters split their bytes into boolean flags through CAT8267BMP.GetParamValue. Resolution must
 * be set before data arrives, and each low byte before its high byte, because decoding happens
 * only in the high-byte setter.
 */
using System;

namespace PrilaVo
{
    public class CAT8267STR
    {
        public bool LowGStatus
        {
            get
            {
                return this.bLowIntStatus;
            }
        }

        public bool HighGStatus
        {
            get
            {
                return this.bHighIntStatus;
            }
        }

        public bool SlopeIntStatus
        {
            get
            {
                return this.bSlopeIntStatus;
            }
        }

        public bool DTapIntStatus
        {
            get
            {
                return this.bDtapIntStatus;
            }
        }

        public bool STapIntStatus
        {
            get
            {
                return this.bSTapIntStatus;
            }
        }

        public bool SlowNoIntStatus
        {
            get
            {
                return this.bSlowNoIntStatus;
            }
        }

        public bool OrientIntStatus
        {
            get
            {
                return this.bOrientIntStatus;
            }
        }

        public bool FlatIntStatus
        {
            get
            {
                return this.bFlatIntStatus;
            }
        }

        public bool DataIntStatus
        {
            get
            {
                return this.bDataIntStatus;
            }
        }

        public bool FIFOFullIntStatus
        {
            get
            {
                return this.bFifoFullIntStatus;
            }
        }

        public bool FIFOWMIntStatus
        {
            get
            {
                return this.bFifoWMIntStatus;
            }
        }

        /// <summary>
        /// Setting n bits precomputes the right shift 16 - n and the scale 1 / 2^(n-1); for 12 bits
        /// the shift is 4 and the scale is 1/2048. Values already decoded are not recalculated.
        /// </summary>
        public byte Resolution
        {
            get
            {
                return this.byBitResolution;
            }
            set
            {
                this.byBitResolution = value;
                this.byBitResolutionShift = (byte)(16 - this.byBitResolution);
                this.OnebyBitresolutionpow = 1.0 / Math.Pow(2.0, (double)(this.byBitResolution - 1));
            }
        }

        public byte XLSB
        {
            get
            {
                return this.byXLsb;
            }
            set
            {
                this.byXLsb = value;
            }
        }

        public byte XMSB
        {
            get
            {
                return this.byXMsb;
            }
            set
            {
                this.byXMsb = value;
                // Joins the bytes into a 16-bit word, and the cast to short makes a word with bit
                // 15 set negative: high 128 with low 0 gives -32768.
                this.sAccelX = (short)(this.byXMsb << 8 | this.byXLsb);
                // Shifting a signed value is arithmetic, so the sign is kept. With shift 4, -32768
                // becomes -2048, and 4096 (high 16, low 0) becomes 256.
                this.sAccelX = (short)(this.sAccelX >> (int)this.byBitResolutionShift);
                // Counts become g as count / 2^(n-1) * GRANGE. With the default GRANGE of 2, 256 /
                // 2048 * 2 = 0.25 g and -2048 gives -2.0 g.
                this.dXg = (double)this.sAccelX * this.OnebyBitresolutionpow * (double)this.byGrange;
                // Multiplies the same figure by standard gravity, 9.80665, so 0.25 g becomes
                // 2.4516625 m/s².
                this.dXms2 = (double)this.sAccelX * this.OnebyBitresolutionpow * (double)this.byGrange * 9.80665;
            }
        }

        public byte YLSB
        {
            get
            {
                return this.byYLsb;
            }
            set
            {
                this.byYLsb = value;
            }
        }

        public byte YMSB
        {
            get
            {
                return this.byYMsb;
            }
            set
            {
                // Same decoding as XMSB, for Y; YLSB must already hold the matching low byte.
                this.byYMsb = value;
                this.sAccelY = (short)(this.byYMsb << 8 | this.byYLsb);
                this.sAccelY = (short)(this.sAccelY >> (int)this.byBitResolutionShift);
                this.dYms2 = (double)this.sAccelY * this.OnebyBitresolutionpow * (double)this.byGrange * 9.80665;
                this.dYg = (double)this.sAccelY * this.OnebyBitresolutionpow * (double)this.byGrange;
            }
        }

        public byte ZLSB
        {
            get
            {
                return this.byZLsb;
            }
            set
            {
                this.byZLsb = value;
            }
        }

        public byte ZMSB
        {
            get
            {
                return this.byZMsb;
            }
            set
            {
                // Same decoding as XMSB, for Z; ZLSB must already hold the matching low byte.
                this.byZMsb = value;
                this.sAccelZ = (short)(this.byZMsb << 8 | this.byZLsb);
                this.sAccelZ = (short)(this.sAccelZ >> (int)this.byBitResolutionShift);
                this.dZms2 = (double)this.sAccelZ * this.OnebyBitresolutionpow * (double)this.byGrange * 9.80665;
                this.dZg = (double)this.sAccelZ * this.OnebyBitresolutionpow * (double)this.byGrange;
            }
        }

        public double XG
        {
            get
            {
                return this.dXg;
            }
        }

        public double YG
        {
            get
            {
                return this.dYg;
            }
        }

        public double ZG
        {
            get
            {
                return this.dZg;
            }
        }

        public double Xms2
        {
            get
            {
                return this.dXms2;
            }
        }

        public double Yms2
        {
            get
            {
                return this.dYms2;
            }
        }

        public double Zms2
        {
            get
            {
                return this.dZms2;
            }
        }

        /// <summary>
        /// Write-only range multiplier, 2 unless set. It only affects axes whose high byte is
        /// assigned after the change.
        /// </summary>
        public byte GRANGE
        {
            set
            {
                this.byGrange = value;
            }
        }

        /// <summary>
        /// Raw signed count after the resolution shift and before scaling.
        /// </summary>
        public short Xvalue
        {
            get
            {
                return this.sAccelX;
            }
        }

        public short Yvalue
        {
            get
            {
                return this.sAccelY;
            }
        }

        public short Zvalue
        {
            get
            {
                return this.sAccelZ;
            }
        }

        /// <summary>
        /// Storing this byte also splits it into eight flags, and Convert.ToBoolean gives true for
        /// any nonzero field. The CAT8267BMP descriptors define which bits each flag reads.
        /// </summary>
        public byte Interrupt1
        {
            get
            {
                return this.byInt1;
            }
            set
            {
                this.byInt1 = value;
                this.bLowIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.LowInt));
                this.bHighIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.HighInt));
                this.bSlopeIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.SlopeInt));
                this.bSlowNoIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.SlowNoMotionInt));
                this.bDtapIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.DtapInt));
                this.bSTapIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.StapInt));
                this.bOrientIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.OrientInt));
                this.bFlatIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt1, CAT8267BMP.FlatInt));
            }
        }

        /// <summary>
        /// This byte yields the data flag and the two FIFO flags in the same way.
        /// </summary>
        public byte Interrupt2
        {
            get
            {
                return this.byInt2;
            }
            set
            {
                this.byInt2 = value;
                this.bDataIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt2, CAT8267BMP.DataInt));
                this.bFifoFullIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt2, CAT8267BMP.FIFOINTFULL));
                this.bFifoWMIntStatus = Convert.ToBoolean(CAT8267BMP.GetParamValue(this.byInt2, CAT8267BMP.FIFOINTWM));
            }
        }

        /// <summary>
        /// Interrupt3, Interrupt4, HWINT1 and HWINT2 are stored as received, with no derived flags.
        /// </summary>
        public byte Interrupt3
        {
            get
            {
                return this.byInt3;
            }
            set
            {
                this.byInt3 = value;
            }
        }

        public byte Interrupt4
        {
            get
            {
                return this.byInt4;
            }
            set
            {
                this.byInt4 = value;
            }
        }

        public byte HWINT1
        {
            get
            {
                return this.byHWint1;
            }
            set
            {
                this.byHWint1 = value;
            }
        }

        public byte HWINT2
        {
            get
            {
                return this.byHWint2;
            }
            set
            {
                this.byHWint2 = value;
            }
        }

        /// <summary>
        /// Reads six bytes from startPosition in the order X low, X high, Y low, Y high, Z low, Z
        /// high, so each low byte is in place before its high-byte setter runs. The array needs at
        /// least startPosition + 6 elements. Otherwise indexing throws IndexOutOfRangeException,
        /// possibly after some axes were already updated.
        /// </summary>
        public void AssignAccelData(byte[] streamingData, byte startPosition)
        {
            int index = startPosition;
            this.XLSB = streamingData[index++];
            this.XMSB = streamingData[index++];
            this.YLSB = streamingData[index++];
            this.YMSB = streamingData[index++];
            this.ZLSB = streamingData[index++];
            this.ZMSB = streamingData[index];
        }

        /// <summary>
        /// Six bytes from startPosition go, in order, to Interrupt1 to Interrupt4, HWINT1 and
        /// HWINT2. Flags are refreshed only for the first two.
        /// </summary>
        public void AssignAccelInterruptData(byte[] streamingData, byte startPosition)
        {
            int index = startPosition;
            this.Interrupt1 = streamingData[index++];
            this.Interrupt2 = streamingData[index++];
            this.Interrupt3 = streamingData[index++];
            this.Interrupt4 = streamingData[index++];
            this.HWINT1 = streamingData[index++];
            this.HWINT2 = streamingData[index];
        }

        /// <summary>
        /// Sets nothing: Resolution starts at 0 and the scale factor at 0.0, so decoded g values
        /// stay 0 until Resolution is assigned.
        /// </summary>
        public CAT8267STR(CAT8267 obj)
        {
        }

        /// <summary>
        /// Scale 1 / 2^(Resolution - 1), which turns a shifted count into a fraction of full scale.
        /// </summary>
        private double OnebyBitresolutionpow;

        private byte byXLsb;

        private byte byXMsb;

        private byte byYLsb;

        private byte byYMsb;

        private byte byZLsb;

        private byte byZMsb;

        private byte byInt1;

        private byte byInt2;

        private byte byInt3;

        private byte byInt4;

        private short sAccelX;

        private short sAccelY;

        private short sAccelZ;

        private byte byBitResolution;

        /// <summary>
        /// Number of low bits dropped from the 16-bit word, equal to 16 - Resolution.
        /// </summary>
        private byte byBitResolutionShift;

        private bool bFlatIntStatus;

        private bool bSTapIntStatus;

        private bool bDtapIntStatus;

        private bool bOrientIntStatus;

        private bool bDataIntStatus;

        private bool bSlopeIntStatus;

        private bool bLowIntStatus;

        private bool bHighIntStatus;

        private bool bSlowNoIntStatus;

        private bool bFifoFullIntStatus;

        private bool bFifoWMIntStatus;

        private byte byHWint1;

        private byte byHWint2;

        private double dXg;

        private double dXms2;

        private double dYg;

        private double dYms2;

        private double dZg;

        private double dZms2;

        /// <summary>
        /// Default range multiplier used in the g and m/s² conversions.
        /// </summary>
        private byte byGrange = 2;
    }
}
