/*
 * Holds the per-instance state of CAAZZ366MMP. That state is a cache of register bytes, one
 * backing field per register parameter, and mode flags that decide whether a property write edits
 * the cache or goes to the device. Lookup tables and default display strings sit alongside. The
 * setters in the other part of the class store a value in a backing field here and then rebuild a
 * register byte from byRegValue. byRegValue must therefore hold a slot for every address a setter
 * uses before the first property is set. The constructor calls AssignVariableCollection, which
 * fills _variableCollection.
 */
using System;
using System.Collections.Generic;

namespace PrilaVo
{
    public partial class CAAZZ366MMP
    {
        /// <summary>
        /// Read only on the shadow path. When true, a setter raises a property-change notification.
        /// When false, FIFOINTWM raises EvtBinaryViewUpdate instead, and the other shown setters
        /// notify no one.
        /// </summary>
        public bool bUpdateControl = false;
        /// <summary>
        /// Cached register bytes, indexed by register address. Setters always read from it, but
        /// only the shadow path overwrites it. A direct-mode write is built from whatever byte is
        /// cached here at that moment.
        /// </summary>
        private byte[] byRegValue;
        private bool bTrasmitToBoard = false;
        /// <summary>
        /// Set once by the constructor. In every setter it chooses between editing byRegValue
        /// (true) and sending a rebuilt byte through oCAAZZ366 (false).
        /// </summary>
        private bool bShadowMemoryMap = false;
        private byte byMemoryMapSize;
        /// <summary>
        /// Device object passed to the constructor. Its Write(address, byte) is the only way the
        /// shown setters reach the device.
        /// </summary>
        private CAAZZ366 oCAAZZ366;

        private byte byChipID;
        private byte byRevisionID;
        private byte byAccXLSB;
        /// <summary>
        /// Public, unlike the Y and Z counterparts. Assigning bprbX or bNewDataX directly bypasses
        /// PRBX and NEWDATAX, so neither byRegValue nor the device changes.
        /// </summary>
        public bool bprbX;
        public bool bNewDataX;
        private byte byAccXMSB;
        private byte byAccYLSB;
        private bool bprbY;
        private bool bNewDataY;
        private byte byAccYMSB;
        private byte byAccZLSB;
        private bool bprbZ;
        private bool bNewDataZ;
        private byte byAccZMSB;
        private byte byTemperature;
        private bool bFlatInt;
        private bool bOrientInt;
        private bool bStapInt;
        private bool bDtapInt;
        private bool bSlowNoMotionInt;
        private bool bSlopeInt;
        private bool bHighInt;
        private bool bLowInt;
        private bool bDataInt;
        private bool bFIFOINTFULL;
        private bool bFIFOINTWM;
        private bool bTapSign;
        private bool bTapFirstZ;
        private bool bTapFirstY;
        private bool bTapFirstX;
        private bool bSlopeSign;
        private bool bSlopeFirstZ;
        private bool bSlopeFirstY;
        private bool bSlopeFirstX;
        private bool bFlat;
        private byte byOrient;
        private bool bHighSign;
        private bool bHighFirstZ;
        private bool bHighFirstY;
        private bool bHighFirstX;
        private bool bFIFOOverrun;
        private byte byFIFOFramecnt;
        private string FIFOframevalue;
        private bool FIFOOverrunLed;
        /// <summary>
        /// Static, so one value is shared by every CAAZZ366MMP instance, unlike the per-instance
        /// byRangeSelectedValue below.
        /// </summary>
        private static byte byRangeSel;
        public byte byRangeSelectedValue;
        private byte byBWSelectedvalue;
        private Range eRange;
        private OperationMode eOperationMode;
        private bool bmodeupdate = false;
        private BW eBW;
        private bool bSuspend;
        private bool bDeepSuspend;
        private bool bLowPowerEn;
        private byte bySleepDur;
        private bool bEnLowNoise;
        private bool bLowPowerMode;
        private string strSleepMode = "EDT";
        private SleepTimerMode eSleepTimerMode;
        private SleepDuration eSleepDuration;
        private LatchDuration eLatchDuration;
        private SelfTestMode eSelfTestMode;
        private SelfTestSign eSelfTestSign;
        private SelfTestAmp eSelfTestAmp;
        private byte bySleepTimerMode;
        private bool bDataHighBw;
        private bool bShadowDis;
        private byte bySoftReset;
        private bool bEnFlat;
        private bool bEnOrient;
        private bool bEnSTap;
        private bool bEnDTap;
        private bool bEnSlopeZ;
        private bool bEnSlopeY;
        private bool bEnSlopeX;
        private bool bEnFIFOWaterMark;
        private bool bEnFIFOfull;
        private bool bEnData;
        private bool bEnLow;
        private bool bEnHighZ;
        private bool bEnHighY;
        private bool bEnHighX;
        private byte byEnSlowNoMotion;
        private bool bEnSlowNoMotionZ;
        private bool bEnSlowNoMotionY;
        private bool bEnSlowNoMotionX;
        private bool bInt1Flat;
        private bool bInt1Orient;
        private bool bInt1STap;
        private bool bInt1DTap;
        private bool bInt1SlowNoMotion;
        private bool bInt1Slope;
        private bool bInt1High;
        private bool bInt1Low;
        private bool bInt2Data;
        private bool bInt2FIFOWaterMark;
        private bool bInt2FIFOfull;
        private bool bInt1FIFOfull;
        private bool bInt1FIFOWaterMark;
        private bool bInt1Data;
        private bool bInt2Flat;
        private bool bInt2Orient;
        private bool bInt2STap;
        private bool bInt2DTap;
        private bool bInt2SlowNoMotion;
        private bool bInt2Slope;
        private bool bInt2High;
        private bool bInt2Low;
        private bool bIntSrcData;
        private bool bIntSrcTap;
        private bool bIntSrcSlowNoMotion;
        private bool bIntSrcSlope;
        private bool bIntSrcHigh;
        private bool bIntSrcLow;
        private bool bInt2Od;
        private bool bInt2Lvl;
        private bool bInt1Od;
        private bool bInt1Lvl;
        private bool bResetInt;
        private byte byLatInt;
        /// <summary>
        /// Starts equal to strLatchInt[0].
        /// </summary>
        private string strLatch = "Non-latched";
        /// <summary>
        /// Sixteen labels at indices 0 to 15, so any index used must stay below 16. "latched"
        /// appears at both 7 and 15. "Non-latched" (index 0) and "non-latched" (index 8) differ
        /// only in case. A text lookup therefore returns one index where two entries share a label.
        /// </summary>
        private string[] strLatchInt = { "Non-latched", "temporary, 250ms", "temporary, 500ms", "temporary, 1s", "temporary, 2s", "temporary, 4s",
                                         "temporary, 8s", "latched","non-latched", "temporary, 250us", "temporary, 500us", "temporary, 1ms","temporary, 12.5ms","temporary, 25ms","temporary, 50ms", "latched"};
        private byte byLowDur;
        private byte byLowTh;
        private byte byHighHY;
        private byte byLowMode;
        private byte byLowHY;
        private byte byHighDur;
        private byte byHighTh;
        private byte bySlowNoMotionDuration;
        private byte bySlopeDur;
        private byte bySlopeTh;
        private byte bySlowNoMotionThreshold;
        private byte byTapQuiet;
        private byte byTapShock;
        private bool bAdvTapInt;
        private byte byTapDur;
        private byte byTapSamp;
        private byte byTapTh;
        private byte byOrientHyst;
        private byte byOrientBlocking;
        private byte byOrientMode;
        private bool bAxesEx;
        private bool bEnOrientUd;
        private byte byOrientTheta;
        private byte byThetaFlat;
        private byte byFlatHyst;
        private byte byFlatHoldTime;
        private byte byFIFOWMLevelTrgRetain;
        private bool bStAmp;
        private bool bStSign;
        private byte byStAxis;
        private byte byEERemain;
        private bool bEELoad;
        private bool bEEReady;
        private bool bEEProgTrig;
        private bool bEEProgMode;
        private bool bI2CWdtEn;
        private bool bI2CWdtSel;
        private bool bSpi3;
        private bool bExtMode;
        private bool bAllowUpper;
        private bool bMap2Lower;
        private byte byMagicNumber;
        private bool bOffsetReset;
        private byte byCalTrigger;
        private bool bCalRdy;
        private bool bHpZEn;
        private bool bHpYEn;
        private bool bHpXEn;
        private byte byOffsetTargetZ;
        private byte byOffsetTargetY;
        private byte byOffsetTargetX;
        private bool bCutOff;
        /// <summary>
        /// sbyte fields hold -128 to 127, so a raw byte of 0xFF cast to sbyte reads as -1.
        /// </summary>
        private sbyte byOffsetX;
        private sbyte byOffsetY;
        private sbyte byOffsetZ;
        private byte byGP0;
        private byte byGP1;
        private byte byFIFOMode;
        private byte byTriggerSource;
        private byte byTriggerAction;
        private byte byFIFODatasel;
        bool blFIFOdataselectionx;
        bool blFIFOdataselectiony;
        bool blFIFOdataselectionz;
        bool blFIFOdataselectionxyz;
        private byte byFIFOData;
        /// <summary>
        /// The A_OFF and D_GAIN totals are ushort (0 to 65535), while the D_OFF totals below are
        /// short (-32768 to 32767). Mixing them in arithmetic needs care with sign.
        /// </summary>
        private ushort sA_OFF_XS;
        private ushort sA_OFF_YS;
        private ushort sA_OFF_ZS;
        private short sD_OFF_XS;
        private short SMSB;
        private short sD_OFF_YS;
        private short sD_OFF_ZS;
        private ushort sD_GAIN_XS;
        private ushort sD_GAIN_YS;
        private ushort sD_GAIN_ZS;
        private byte byA_OFF_XLSB;
        private byte byA_OFF_XMSB;
        private byte byA_OFF_YLSB;
        private byte byA_OFF_YMSB;
        private byte byA_OFF_ZLSB;
        private byte byA_OFF_ZMSB;
        private byte byD_OFF_XLSB;
        private byte byD_OFF_XMSB;
        private byte byD_OFF_YLSB;
        private byte byD_OFF_YMSB;
        private byte byD_OFF_ZLSB;
        private byte byD_OFF_ZMSB;
        private byte byD_GAIN_XLSB;
        private byte byD_GAIN_XMSB;
        private byte byD_GAIN_YLSB;
        private byte byD_GAIN_YMSB;
        private byte byD_GAIN_ZLSB;
        private byte byD_GAIN_ZMSB;
        private byte byCRC;
        private bool bExtMemMapWithMag;
        private byte bytempbw;
        private byte bytemprange;

        /// <summary>
        /// Defaults to false, and the constructor assigns false again. Every new instance therefore
        /// starts with it off.
        /// </summary>
        public bool TrimRegistersEnable { get; set; } = false;

        /// <summary>
        /// Keyed by string. The field initializer creates it before the constructor body runs, and
        /// AssignVariableCollection then fills it during construction.
        /// </summary>
        private Dictionary<string, ParamDesc> _variableCollection = new Dictionary<string, ParamDesc>();

        /// <summary>
        /// Maps a string key to a list of register bytes and starts empty.
        /// </summary>
        private Dictionary<string, List<byte>> _registerValuesForOpModes = new Dictionary<string, List<byte>>();

        /// <summary>
        /// Public and true by default. In direct mode a setter sends its byte only while this is
        /// true; otherwise the new value reaches the backing field alone.
        /// </summary>
        public bool bTransmittoBoard = true;

        /// <summary>
        /// Four values 125 apart, so index n gives 125·n. For example, index 2 gives 250 and index
        /// 3 gives 375.
        /// </summary>
        private short[] V_ashtHLGhy2g = new short[] { 0, 125, 250, 375 };
        /// <summary>
        /// Four labels. strSlopeDur below starts as entry 0 of this table.
        /// </summary>
        private string[] V_astrSlopeDur = new string[] { "1 Period", "2 Periods", "3 Periods", "4 Periods" };
        private string strSlopeDur = "1 Period";
        private short S12 = 12;


        /// <summary>
        /// Default display texts, each already formatted with its unit, such as "0.00 mg" here.
        /// </summary>
        private string strSlopeTHValue = "0.00 mg";
        /// <summary>
        /// Entry 0 is "0 ms", and each entry after it doubles from 512. Index n≥1 gives 512·2^(n-1)
        /// ms, so index 3 gives 2048 ms.
        /// </summary>
        private string[] V_astrFlathdtime = new string[] { "0 ms", "512 ms", "1024 ms", "2048 ms" };
        private string strSleepDurationValue = "0.5ms";

        private string strOrientmodeValue = "Symmetrical";

        private string strOrientBlockingValue = "No Blocking";

        private string strOrienthysteresisValue = "0 mg";

        private string strOrientthetaValue = "0";

        private string strtapthresholdValue = "0.00 mg";

        private string strtapdurationValue = "50 ms";

        private string strtapsampleValue = "2";

        private string strtapshockValue = "50 ms";

        private string strtapquietValue = "30 ms";

        private string strhighgthresholdValue = "0.00 mg";

        private string strhighgdurationValue = "2.00 ms";

        private string strhighghysteresisValue = "0";

        private string strslownomodeValue = "Slow motion";

        private string strslownothresholdValue = "0 mg";

        private string strslownodurationValue = "1 s";

        private string strlowgduationValue = "2.00 ms";

        private string strlowgthresholdValue = "0 mg";

        private string strlowgmodeValue = "Single";

        private string strlowghysteresisValue = "0";

        private string strFlatthetaValue = "0";

        private string strFlatholdValue = "0 ms";

        private string strFlathysteresisValue = "0";
    }
    
}
