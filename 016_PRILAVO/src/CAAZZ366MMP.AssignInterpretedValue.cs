/*
 * Decodes one cached register byte, chosen by its index into byRegValue, into the typed properties
 * of this partial class. A single switch on the index decides which properties that byte feeds.
 * Some cases copy the whole byte, indices 2 to 7 are handed to MapData, and most cases split the
 * byte into fields. To split it, they pass the byte and a field descriptor from CAAZZ366BMP to
 * GetParamValue, then convert the result to bool, byte, sbyte or an enum. byRegValue must already
 * hold the byte at that index before the call; the method reads the cache but never writes it.
 */
using System;
using System.ComponentModel;

namespace PrilaVo
{
    public partial class CAAZZ366MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// The index is both the position read from byRegValue and the switch label, so one call
        /// decodes exactly one cached byte. Decoding several bytes takes one call per index, and
        /// the calls do not depend on each other.
        /// </summary>
        public void AssignInterpretedValue(byte index)
        {
            // Indices 13, 21, 28, 29, 31, 49, 61, 64 to 73, 78 to 80 and anything above 89 match
            // no case. For those, the call changes no property and does not even read byRegValue,
            // so an index past the end of the cache causes no out-of-range error there.
            switch (index)
            {
                case 0:
                    // The whole byte is copied with no field extraction. The same pattern is used
                    // for REVISIONID, TEMPERATURE, SOFTRESET, LOWDUR, LOWTH, HIGHDUR, HIGHTH,
                    // SLOPETH, SLOWNOMOTIONTHRESHOLD, GP0, GP1 and FIFODATA.
                    CHIPID = byRegValue[index];
                    break;
                case 1:
                    REVISIONID = byRegValue[index];
                    break;
                case 2:
                // The six indices 2 through 7 are not decoded in this switch. MapData receives the
                // index and handles those bytes itself, so any change to how they are read belongs
                // in MapData.
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    MapData(index);
                    break;
                case 8:
                    // The byte is stored as it is; no sign handling or scaling happens here, so
                    // anything that reads TEMPERATURE gets the raw cached value.
                    TEMPERATURE = byRegValue[index];
                    break;
                case 9:
                    // GetParamValue gets the whole register byte plus a descriptor for one field.
                    // Convert.ToBoolean then maps a zero result to false and any non-zero result
                    // to true, so a result of 1 or of 4 both set FLATINT true. All eight flags of
                    // this byte are refreshed together on every call for index 9.
                    FLATINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FlatInt));
                    ORIENTINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OrientInt));
                    STAPINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.StapInt));
                    DTAPINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DtapInt));
                    SLOWNOMOTIONINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlowNoMotionInt));
                    SLOPEINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeInt));
                    HIGHINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighInt));
                    LOWINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LowInt));
                    break;
                case 10:
                    // Three flags are read from this byte. Each assignment extracts from the same
                    // unchanged cached byte, so their order does not affect the results.
                    DATAINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DataInt));
                    FIFOINTWM = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOINTWM));
                    FIFOINTFULL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOINTFULL));
                    break;
                case 11:
                    // Every assignment indexes byRegValue[index] again instead of keeping a local
                    // copy. Nothing in this method writes the cache between reads, so all eight
                    // flags describe the same byte.
                    TAPSIGN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapSign));
                    TAPFIRSTZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapFirstZ));
                    TAPFIRSTY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapFirstY));
                    TAPFIRSTX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapFirstX));
                    SLOPESIGN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeSign));
                    SLOPEFIRSTZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeFirstZ));
                    SLOPEFIRSTY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeFirstY));
                    SLOPEFIRSTX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeFirstX));
                    break;
                case 12:
                    FLAT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Flat));
                    // ORIENT keeps the extracted number through Convert.ToByte instead of reducing
                    // it to a flag, so a result of 2 stays 2 rather than becoming true. If the
                    // result is a wider integer outside 0 to 255, Convert.ToByte throws
                    // OverflowException.
                    ORIENT = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Orient));
                    HIGHSIGN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighSign));
                    HIGHFIRSTZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighFirstZ));
                    HIGHFIRSTY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighFirstY));
                    HIGHFIRSTX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighFirstX));
                    break;
                case 14:
                    // The overrun flag and the frame count come from the same byte. The count
                    // keeps its numeric value, and only the overrun field is reduced to a bool.
                    FIFOOVERRUN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOOverrun));
                    FIFOFRAMECNT = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOFramecnt));
                    break;
                case 15:
                    // The field passes through the bytemprange member before the cast, so
                    // bytemprange still holds the raw extracted number after the call. A C# cast
                    // from an integer to an enum never checks that a matching member exists, so an
                    // undefined field value still ends up in RANGESEL as an unnamed Range value.
                    bytemprange = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.RangeSel);
                    RANGESEL = (Range)bytemprange;
                    break;
                case 16:
                    // This follows the same two-step pattern as case 15: bytempbw keeps the raw
                    // extracted value, and BANDWIDTH receives it cast to BW without any check that
                    // it names a defined member.
                    bytempbw = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Bandwidth);
                    BANDWIDTH = (BW)bytempbw;
                    break;
                case 17:
                    SUSPEND = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Suspend));
                    LOWPOWEREN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LowPowerEn));
                    DEEPSUSPEND = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DeepSuspend));
                    // Unlike the three flags before it, SLEEPDUR takes GetParamValue's result with
                    // no conversion. Its property type must therefore accept that result directly,
                    // and a change to either type has to keep them compatible.
                    SLEEPDUR = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SleepDur);
                    break;
                case 18:
                    ENLOWNOISE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnLowNoise));
                    LOWPOWERMODE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LowPowerEn));
                    // SLEEPTIMERMODE, like SLEEPDUR, is stored without conversion, while the other
                    // two fields of this byte are reduced to bools.
                    SLEEPTIMERMODE = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SleepTimerMode);
                    break;
                case 19:
                    // Two independent flags share this byte; each is extracted and converted on
                    // its own.
                    DATAHIGHBW = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DataHighBw));
                    SHADOWDIS = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.ShadowDis));
                    break;
                case 20:
                    SOFTRESET = byRegValue[index];
                    break;
                case 22:
                    // The enable bytes at indices 22 and 23 follow the plain flag pattern, and
                    // each property there is refreshed from its own descriptor on every call.
                    ENFLAT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnFlat));
                    ENORIENT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnOrient));
                    ENSTAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSTap));
                    ENDTAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnDTap));
                    ENSLOPEZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlopeZ));
                    ENSLOPEY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlopeY));
                    ENSLOPEX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlopeX));
                    break;
                case 23:
                    ENFIFOWATERMARK = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnFIFOWaterMark));
                    ENFIFOFULL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnFIFOfull));
                    ENDATA = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnData));
                    ENLOW = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnLow));
                    ENHIGHZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnHighZ));
                    ENHIGHY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnHighY));
                    ENHIGHX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnHighX));
                    break;
                case 24:
                    // ENSLOWNOMOTION is stored without conversion, while the three axis flags that
                    // follow go through Convert.ToBoolean. A multi-valued result therefore
                    // survives in ENSLOWNOMOTION but would collapse to true in the axis
                    // properties.
                    ENSLOWNOMOTION = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlowNoMotion);
                    ENSLOWNOMOTIONZ = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlowNoMotionZ));
                    ENSLOWNOMOTIONY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlowNoMotionY));
                    ENSLOWNOMOTIONX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnSlowNoMotionX));
                    break;
                case 25:
                    // Indices 25 and 27 hold matching sets of eight flags for INT1 and INT2. Each
                    // set is decoded only when its own index is passed in.
                    INT1FLAT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Flat));
                    INT1ORIENT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Orient));
                    INT1STAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1STap));
                    INT1DTAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1DTap));
                    INT1SLOWNOMOTION = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1SlowNoMotion));
                    INT1SLOPE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Slope));
                    INT1HIGH = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1High));
                    INT1LOW = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Low));
                    break;
                case 26:
                    // This byte mixes fields for both interrupt lines: three INT2 flags and three
                    // INT1 flags. Decoding index 26 refreshes all six at once, and no other index
                    // sets them.
                    INT2DATA = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Data));
                    INT2FIFOWATERMARK = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2FIFOWaterMark));
                    INT2FIFOFULL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2FIFOfull));
                    INT1FIFOFULL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1FIFOfull));
                    INT1FIFOWATERMARK = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1FIFOWaterMark));
                    INT1DATA = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Data));
                    break;
                case 27:
                    INT2FLAT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Flat));
                    INT2ORIENT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Orient));
                    INT2STAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2STap));
                    INT2DTAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2DTap));
                    INT2SLOWNOMOTION = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2SlowNoMotion));
                    INT2SLOPE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Slope));
                    INT2HIGH = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2High));
                    INT2LOW = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Low));
                    break;
                case 30:
                    // Six source flags are read from this byte, each reduced to true for any
                    // non-zero extracted value.
                    INTSRCDATA = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcData));
                    INTSRCTAP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcTap));
                    INTSRCSLOWNOMOTION = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcSlowNoMotion));
                    INTSRCSLOPE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcSlope));
                    INTSRCHIGH = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcHigh));
                    INTSRCLOW = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.IntSrcLow));
                    break;
                case 32:
                    // Four flags for INT1 and INT2 share this byte and are all refreshed together.
                    INT2OD = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Od));
                    INT2LVL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int2Lvl));
                    INT1OD = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Od));
                    INT1LVL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Int1Lvl));
                    break;
                case 33:
                    RESETINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.ResetInt));
                    // RESETINT becomes a flag, while LATINT keeps its extracted number as a byte.
                    LATINT = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LatInt));
                    break;
                case 34:
                    // LOWDUR and LOWTH each take a whole register byte, from indices 34 and 35
                    // respectively.
                    LOWDUR = byRegValue[index];
                    break;
                case 35:
                    LOWTH = byRegValue[index];
                    break;
                case 36:
                    // HIGHHY and LOWHY go through Convert.ToByte, while LOWMODE between them takes
                    // GetParamValue's result with no conversion.
                    HIGHHY = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HighHY));
                    LOWMODE = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LowMode);
                    LOWHY = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.LowHY));
                    break;
                case 37:
                    HIGHDUR = byRegValue[index];
                    break;
                case 38:
                    HIGHTH = byRegValue[index];
                    break;
                case 39:
                    // Both duration fields are extracted from the same byte, and each keeps its
                    // numeric value through Convert.ToByte.
                    SLOWNOMOTIONDURATION = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlowNoMotionDuration));
                    SLOPEDUR = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.SlopeDur));
                    break;
                case 40:
                    SLOPETH = byRegValue[index];
                    break;
                case 41:
                    SLOWNOMOTIONTHRESHOLD = byRegValue[index];
                    break;
                case 42:
                    // Four fields use three styles of conversion. TAPQUIET and TAPSHOCK are stored
                    // as returned, ADVTAPINT is reduced to a flag, and TAPDUR keeps its number as
                    // a byte.
                    TAPQUIET = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapQuiet);
                    TAPSHOCK = CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapShock);
                    ADVTAPINT = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AdvTapInt));
                    TAPDUR = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapDur));
                    break;
                case 43:
                    // Both fields keep their extracted numbers; neither is reduced to a flag.
                    TAPSAMP = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapSamp));
                    TAPTH = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.TapTh));
                    break;
                case 44:
                    // Three numeric fields are read from one byte, each through Convert.ToByte.
                    ORIENTHYST = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OrientHyst));
                    ORIENTBLOCKING = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OrientBlocking));
                    ORIENTMODE = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OrientMode));
                    break;
                case 45:
                    // Two flags and one numeric field share this byte. ORIENTTHETA keeps its
                    // extracted value as a byte.
                    AXESEX = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AxesEx));
                    ENORIENTUD = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EnOrientUd));
                    ORIENTTHETA = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OrientTheta));
                    break;
                case 46:
                    // Only one field is decoded from this byte, through Convert.ToByte.
                    THETAFLAT = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.ThetaFlat));
                    break;
                case 47:
                    // Two numeric fields are read from the same byte, each through Convert.ToByte.
                    FLATHOLDTIME = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FlatHoldTime));
                    FLATHYST = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FlatHyst));
                    break;
                case 48:
                    // A single field keeps its extracted value as a byte.
                    FIFOWMLEVELTRGRETAIN = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOWMLevelTrgRetain));
                    break;
                case 50:
                    // STAMP and STSIGN become flags, and STAXIS keeps its numeric value.
                    STAMP = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.StAmp));
                    STSIGN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.StSign));
                    STAXIS = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.StAxis));
                    break;
                case 51:
                    // One numeric field and four flags share this byte. EEREMAIN keeps its
                    // count-like value, and the others become true for any non-zero extracted
                    // value.
                    EEREMAIN = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EERemain));
                    EELOAD = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EELoad));
                    EEREADY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EEReady));
                    EEPROGTRIG = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EEProgTrig));
                    EEPROGMODE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.EEProgMode));
                    break;
                case 52:
                    // Three flags share this byte and are refreshed together.
                    I2CWDTEN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.I2CWdtEn));
                    I2CWDTSEL = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.I2CWdtSel));
                    SPI3 = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Spi3));
                    break;
                case 53:
                    EXTMODE = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.ExtMode));
                    ALLOWUPPER = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AllowUpper));
                    MAP2LOWER = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.Map2Lower));
                    // Three flags and one numeric field share this byte. MAGICNUMBER keeps the
                    // extracted number through Convert.ToByte.
                    MAGICNUMBER = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.MagicNumber));
                    break;
                case 54:
                    OFFSETRESET = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetReset));
                    // CALTRIGGER keeps a numeric value, while the other five fields of this byte
                    // become flags.
                    CALTRIGGER = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.CalTrigger));
                    CALRDY = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.CalRdy));
                    HPXEN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HpXEn));
                    HPYEN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HpYEn));
                    HPZEN = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.HpZEn));
                    break;
                case 55:
                    // Three target fields keep their numbers, and CUTOFF is reduced to a flag.
                    OFFSETTARGETZ = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetTargetZ));
                    OFFSETTARGETY = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetTargetY));
                    OFFSETTARGETX = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetTargetX));
                    CUTOFF = Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.CutOff));
                    break;
                case 56:
                case 57:
                    // Indices 56 and 57 share one branch and are told apart by comparing the index
                    // with the Address of the OffsetX descriptor. Any index that does not equal
                    // that address is decoded as OffsetY, so if that address is 56, index 57 sets
                    // OFFSETY. The (sbyte) cast reinterprets the result as signed: an extracted
                    // byte of 200 becomes -56 in the default unchecked context, while 0 to 127
                    // pass unchanged.
                    if (index == CAAZZ366BMP.OffsetX.Address)
                        OFFSETX = (sbyte)CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetX);
                    else
                        OFFSETY = (sbyte)CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetY);
                    break;
                case 58:
                    // OFFSETZ gets the same signed reinterpretation as OFFSETX and OFFSETY, so
                    // extracted values above 127 are stored as negatives.
                    OFFSETZ = (sbyte)CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.OffsetZ);
                    break;
                case 59:
                    // GP0 and GP1 take whole bytes from indices 59 and 60, with no field split.
                    GP0 = byRegValue[index];
                    break;
                case 60:
                    GP1 = byRegValue[index];
                    break;
                case 62:
                    // Four numeric fields share this byte and are all refreshed on the same call.
                    FIFOOPERATIONMODE = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOMode));
                    FTA = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOTrgAction));
                    FTS = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFOTrgSource));
                    FIFODATASEL = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.FIFODatasel));
                    break;
                case 63:
                    // Only the single byte cached at this index is copied. FIFODATA changes only
                    // when byRegValue holds a new byte and this index is decoded again.
                    FIFODATA = byRegValue[index];
                    break;
                case 74:
                    // The X, Y and Z low parts come from indices 74 to 76, one each, while all
                    // three high parts are packed into index 77. Refreshing one full value
                    // therefore takes two indices.
                    A_OFF_XLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFXLSB));
                    break;
                case 75:
                    A_OFF_YLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFYLSB));
                    break;
                case 76:
                    A_OFF_ZLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFZLSB));
                    break;
                case 77:
                    // All three high parts come from this one byte, so decoding index 77 refreshes
                    // every axis at once.
                    A_OFF_XMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFXMSB));
                    A_OFF_YMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFYMSB));
                    A_OFF_ZMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AOFFZMSB));
                    break;
                case 81:
                    // The gain low parts sit at indices 81 to 83. The Y and Z gain high parts are
                    // at 84, while the X gain high part is decoded at 85 together with D_OFF_XMSB.
                    D_GAIN_XLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINXLSB));
                    break;
                case 82:
                    D_GAIN_YLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINYLSB));
                    break;
                case 83:
                    D_GAIN_ZLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINZLSB));
                    break;
                case 84:
                    // Decoding 84 leaves D_GAIN_XMSB untouched; that property is only set by case
                    // 85.
                    D_GAIN_YMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINYMSB));
                    D_GAIN_ZMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINZMSB));
                    break;
                case 85:
                    D_GAIN_XMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DGAINXMSB));
                    // Index 85 carries the X high parts of both the gain and the offset, so
                    // decoding it refreshes both.
                    D_OFF_XMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFXMSB));
                    break;
                case 86:
                    // The Y and Z offset high parts share index 86, and their low parts follow at
                    // 88 and 89.
                    D_OFF_YMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFYMSB));
                    D_OFF_ZMSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFZMSB));
                    break;
                case 87:
                    // The offset low parts take one index per axis, 87 to 89, each through
                    // Convert.ToByte.
                    D_OFF_XLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFXLSB));
                    break;
                case 88:
                    D_OFF_YLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFYLSB));
                    break;
                case 89:
                    D_OFF_ZLSB = Convert.ToByte(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.DOFFZLSB));
                    break;
            }
            // This line is reached for every index, matched or not. The method gives no sign of
            // whether any property was updated.
            return;
        }
    }
}
