/*
 * Decodes one cached register byte of the device, picked by its index into byRegValue, into the
 * typed properties of this configuration object, which implements INotifyPropertyChanged; warning
 * CS1591 for undocumented public members is switched off. AssignInterpretedValue switches on the
 * index and handles each register in one of four ways: it copies the whole byte, splits the byte
 * into fields through CAAZF271BMP.GetParamValue with one descriptor per field, passes the axis
 * bytes to MapData, or ignores the register. Values spread over several registers, the three
 * 12-bit axis offsets and the GP0 word, are rebuilt from their cached pieces whenever any one
 * piece is decoded. Because of that, registers can be decoded in any order, and each composite is
 * correct once all of its pieces have been read.
 */
#pragma warning disable CS1591

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace PrilaVo
{
    #region Config
    /// <summary>
    /// Configuration values for AAZF271M device.
    /// </summary>
    [TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public partial class CAAZF271MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Event required by INotifyPropertyChanged. Data-binding listeners subscribe to it to hear
        /// about property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Turns byRegValue[index] into property values. The raw byte must already be stored at
        /// that index before the call. For the offset and GP0 composites, the other pieces are read
        /// from their last cached properties, so any piece not yet decoded contributes its old
        /// value. Index values with no case fall to default. Those cases, and the indices that only
        /// break, change nothing and never read byRegValue.
        /// </summary>
        public void AssignInterpretedValue(byte index)
        {
            // Scratch values for the X, Y and Z offsets. Only the offset cases use them, and each
            // of those paths assigns a buffer before reading it.
            short buffer;
            short buffer2;
            short buffer3;

            // The index is a byte, so it ranges from 0 to 255. Every index above 127 lands in
            // default.
            switch (index)
            {
                // Unknown indices are ignored rather than rejected, so a bad index passes
                // silently.
                default:
                    break;


                // The identification registers are stored as whole bytes with no field extraction.
                case 0:
                    CHIPID = byRegValue[index];
                    break;
                case 1:
                    REVISIONID = byRegValue[index];
                    break;
                // All six axis bytes go through a single MapData(index) call. This switch does no
                // scaling or byte pairing for them.
                case 2:  //X-axis data. Default value: xxxx_xxxx
                case 3:  //X-axis data. Default value: xxxx_xxxx
                case 4:  //Y-axis data. Default value: xxxx_xxxx 
                case 5:  //Y-axis data. Default value: xxxx_xxxx
                case 6:  //Z-axis data. Default value: xxxx_xxxx
                case 7:  //Z-axis data. Default value: xxxx_xxxx
                    MapData(index);
                    break;

                // Temperature is stored as the raw byte. No offset or scale is applied here.
                case 8:  //Temperature data. Default value: 0000_0000
                    TEMPERATURE = byRegValue[index];
                    break;

                // Each status field becomes a bool through Convert.ToBoolean, which yields true
                // for any nonzero field value. A field wider than one bit therefore reads true
                // whenever any of its bits is set.
                case 9:  //Interruprt Status1. Default value: 0000_0000
                    TURN2INT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2Int));
                    TURN1INT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1Int));
                    STAPINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.StapInt));
                    DTAPINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DtapInt));
                    SHAKEINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeInt));
                    ANYINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyInt));
                    HIGHINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighInt));
                    CONSTINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstInt));
                    break;

                // The second status register holds both interrupt flags and the sign and
                // first-axis flags for one turn detector. All of them are decoded from the same
                // byte.
                case 10:  //Interruprt Status2. Default value: 0000_1111
                    DATAINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DataInt));
                    AUTOOFFSETINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AutoOffsetInt));
                    FASTOFFSETINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetInt));
                    FIFOINT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FifoInt));
                    TURN2SIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2_Sign));
                    TURN2FIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2_FirstZ));
                    TURN2FIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2_FirstY));
                    TURN2FIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2_FirstX));
                    break;

                // The tap and any-motion sign and first-axis flags share this register. Each one
                // is extracted by its own descriptor.
                case 11:  //Interruprt Status3. Default value: 0000_0000
                    TAPSIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapSign));
                    TAPFIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapFirstZ));
                    TAPFIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapFirstY));
                    TAPFIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapFirstX));
                    ANYSIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnySign));
                    ANYFIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyFirstZ));
                    ANYFIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyFirstY));
                    ANYFIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyFirstX));
                    break;

                case 12:  //Interruprt Status4. Default value: 0000_0000
                    CONSTSIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstSign));
                    CONSTFIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstFirstZ));
                    CONSTFIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstFirstY));
                    CONSTFIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstFirstX));
                    HIGHSIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighSign));
                    HIGHFIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighFirstZ));
                    HIGHFIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighFirstY));
                    HIGHFIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighFirstX));
                    break;

                case 13:  //Interruprt Status5. Default value: 0000_0000
                    TURN1SIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1Sign));
                    TURN1FIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1FirstZ));
                    TURN1FIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1FirstY));
                    TURN1FIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1FirstX));
                    SHAKESIGN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeSign));
                    SHAKEFIRSTZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeFirstZ));
                    SHAKEFIRSTY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeFirstY));
                    SHAKEFIRSTX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeFirstX));
                    break;

                // OVERRUN is a flag, but FRAMECOUNTER is kept as a number through Convert.ToByte,
                // so its full field value is preserved.
                case 14:  //Interruprt Status6. Default value: 0000_0000
                    OVERRUN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OverRun));
                    FRAMECOUNTER = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FrameCounter));
                    break;

                // The cast to Range does not check whether the value is a defined member of the
                // enum. A bit pattern with no named member still gets stored, as its numeric
                // value.
                case 15:  //Mode_Control0. Default value: 1000_0101
                    DRIVEAMP = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DriveAmp));
                    RANGESEL = (Range)CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Range);
                    break;

                // BANDWIDTH is cast to BW in the same unchecked way as RANGESEL. HIGHRES comes
                // from the same byte as a flag.
                case 16:  //Mode_Control1. Default value: 0000_1000
                    HIGHRES = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighRes));
                    BANDWIDTH = (BW)CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Bandwidth);
                    break;

                // Three power-state flags and the SleepDuration enum are all taken from the one
                // control byte. The enum cast is unchecked here too.
                case 17:   //Mode_Control2. Default value: 0000_0000
                    SUSPEND = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Suspend));
                    LOWPOWEREN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.LowPowerEnable));
                    DEEPSUSPEND = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DeepSuspend));
                    SLEEPDUR = (SleepDuration)CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Sleepduration);
                    break;

                // This byte mixes two flags, a numeric trigger selection and an AutoSleepDuration
                // value, each read through its own descriptor.
                case 18:   //Mode_Control3. Default value: 0010_0000 
                    FASTPOWERUP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastPowerUp));
                    AdvancedPowerMode = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.PowerSavemode));
                    EXTTRIGSEL = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ExtTriggSelection));
                    AUTOSLEEPDUR = (AutoSleepDuration)CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AutoSleepDuration);
                    break;

                case 19:   //Mode_Control4. Default value: 0000_1000
                    DATAHIGHBW = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DataHighBandwidth));
                    SHADOWDIS = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShadowDisplay));
                    FPGABYPASSCG = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FpgaBypassCG));
                    FPGABYPASSDSP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FpgaBypassDSP));
                    break;

                // The reset register is copied whole. Decoding it here only records the byte and
                // triggers nothing.
                case 20:  //Soft_Reset. Default value: 0000_0000
                    SOFTRESET = byRegValue[index];
                    break;

                // Interrupt enable flags: each bool is true when its field in the byte is nonzero.
                case 21:   //Interruprt_En0. Default value: 0000_0000
                    DATAENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DataEnable));
                    FIFOENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FifoEnable));
                    STAPENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SingleTapEnable));
                    DTAPENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DoubleTapEnable));
                    AUTOOFFSETENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AutoOffestEnabel));
                    break;

                // Drive options for the two interrupt pins, read as four independent flags.
                case 22:  //Interrupt_En1. Default value: 0000_0000
                    INT2OD = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2OD));
                    INT2LVL = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2lvl));
                    INT1OD = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1OD));
                    INT1LVL = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1lvl));
                    break;

                // Routing of interrupt sources to pin 1. Each flag is read from its own field of
                // the byte.
                case 23:  //Interrupt_En2. Default value: 0000_0000
                    INT1TURN1 = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Turn1));
                    INT1TURN2 = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Turn2));
                    INT1STAP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1SingleTapEnable));
                    INT1DTAP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1DoubleTapEnable));
                    INT1HIGH = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1High));
                    INT1CONST = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Const));
                    INT1ANY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Any));
                    INT1SHAKE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Shake));
                    break;

                case 24:  //Interruprt_En3. Default value: 0000_0000
                    INT2DATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Data));
                    INT2FASTOFFSET = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2FastOffset));
                    INT2FIFO = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Fifo));
                    INT2AUTOOFFSET = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2AutoOffset));
                    INT1AUTOOFFSET = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1AutoOffset));
                    INT1FIFO = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Fifo));
                    INT1FASTOFFSET = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1FastOffset));
                    INT1DATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int1Data));
                    break;

                case 25:  //Interrupt_En4. Default value: 0000_0000
                    INT2TURN1 = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Turn1));
                    INT2TURN2 = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Turn2));
                    INT2STAP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2SingleTap));
                    INT2DTAP = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2DoubleTap));
                    INT2HIGH = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2High));
                    INT2CONST = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Const));
                    INT2ANY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Any));
                    INT2SHAKE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Int2Shake));
                    break;

                case 26:   //Interrupt.Param0. Default value: 0000_0000
                    TURN1UNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1UnfiltData));
                    TURN2UNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2UnfiltData));
                    SLOWOFFSETUNFILT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetUnfilt));
                    TAPUNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapUnfiltData));
                    HIGHUNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighUnfiltData));
                    CONSTUNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstUnfiltData));
                    ANYOFFSETUNFILT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyUnfiltData));
                    SHAKEUNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeUnfiltdata));
                    break;

                // This register combines one flag with a numeric threshold. The threshold is kept
                // as a byte, not reduced to a bool.
                case 27:  //Interrupt.Param1. default: 1111_0010
                    FASTUNFILTDATA = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetUnfilt));
                    ANYTHRESHOLD = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyThreshold));
                    break;

                // Two numeric durations share the byte with the per-axis enable flags for
                // any-motion detection.
                case 28: //Interrupt.Param2. default: 0010_1001
                    AWAKEDUR = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AwakeDuration));
                    ANYDURSAMPLE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyDurationSample));
                    ANYENABLEZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyEnableZ));
                    ANYENABLEY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyEnableY));
                    ANYENABLEX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AnyEnableX));
                    break;

                // All three turn-1 parameters are numbers held in separate fields of one byte.
                case 29:  //Interrupt.Param3. Default value: 1000_0100
                    TURN1QUITTH = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1QuitThreshold));
                    TURN1TH = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1Threshold));
                    TURN1ANGLE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1Angle));
                    break;

                // A watermark enable flag, a numeric angle range and three axis enables are
                // decoded from the same register.
                case 30:  //Interrupt.Param4. Default value: 1001_0010
                    FIFOWREN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FifoWaterMarkEnable));
                    TURN1ANGLERANGE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1AngleRange));
                    TURN1ENABLEZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1EnableZ));
                    TURN1ENABLEY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1EnableY));
                    TURN1ENABLEX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn1EnableX));
                    break;

                case 31:  //Interrupt.Param5. Default value: 0000_0011
                    TURN2THRESHOLD = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2Threshold));
                    TURN1QUITTIME = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TurnQuitTime));
                    break;

                case 32:  //Interrupt.Param6. Default value: 0001_0111
                    TURN2ANGLE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2Angle));
                    TURN2ENABLEZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2EnableZ));
                    TURN2ENABLEY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2EnableY));
                    TURN2ENABLEX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Turn2EnableX));
                    break;

                // LATCHINT is numeric while the other three fields are flags. It is the only
                // multi-bit field in this byte.
                case 33:  //Interrupt.Param7. Default value: 0000_0000
                    RESETINTERRUPT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ResetInterrupt));
                    OFFSETRESET = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetReset));
                    LATCHSTATUS = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.LatchStatusBits));
                    LATCHINT = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.LatchInterrupt));
                    break;

                // Indices 34 and 36 share one code path. The branch below compares the index with
                // CAAZF271BMP.HighHYX.Address to decide which axis the byte belongs to.
                case 34:   //Interrupt.Param8. Default value: 1111_0011
                case 36:
                    // The index that equals HighHYX.Address fills the X high-g fields. The other
                    // index of this pair fills the Y fields, so if the descriptor address matches
                    // neither index, both of them are decoded as Y.
                    if (index == PrilaVo.CAAZF271BMP.HighHYX.Address)
                    {
                        HIGHHYX = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighHYX));
                        HIGHTHX = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighThresholdX));
                        HIGHENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighEnableX));
                    }
                    else
                    {
                        // This is the Y branch. It uses its own Y descriptors, so the field layout
                        // can differ from that of X.
                        HIGHHYY = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighHYY));
                        HIGHTHY = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighThresholdY));
                        HIGHENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighEnableY));
                    }
                    break;

                // Indices 35 and 37 are the X and Y high-g durations. The one matching
                // HighDurationX.Address is treated as X and the other as Y.
                case 35:  //Interrupt.Param9. Default value: 0001_0000
                case 37:  //Interrupt.Param10. Default value: 0001_0000
                    if (index == PrilaVo.CAAZF271BMP.HighDurationX.Address)
                    {
                        // Each duration takes the whole byte, with no field extraction.
                        HIGHDURHX = byRegValue[index];
                    }
                    else
                    {
                        HIGHDURHY = byRegValue[index];
                    }
                    break;

                // The Z high-g register has a fixed index, so no address test is needed, unlike X
                // and Y.
                case 38:  //Interrupt.Param11. Default value: 1111_0011
                    HIGHHYZ = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighHYZ));
                    HIGHTHZ = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighThresholdZ));
                    HIGHENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighEnableZ));
                    break;


                // The Z duration is copied whole, like the X and Y durations above.
                case 39:  //Interrupt.Param12. Default value: 0001_0000
                    HIGHDURHZ = byRegValue[index];
                    break;

                // Only the threshold field is taken from this byte. Any other bits in it are not
                // decoded.
                case 40:  //Interrupt.Param13. Default value: 0000_1111
                    CONSTTHRESHOLD = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstatntThreshold));
                    break;

                // The constant-state duration uses the full byte.
                case 41:  //Interrupt.Param14. Default value: 0100_1000
                    CONSTDUR = byRegValue[index];
                    break;

                // Shake quit and constant range are numbers, and the three constant-axis enables
                // are flags. All five come from one byte.
                case 42:  //Interrupt.Param15. Default value: 1000_0010
                    SHAKEQUIT = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeQuit));
                    CONSTRANGE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstantRange));
                    CONSTENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstantEnableZ));
                    CONSTENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstantEnableY));
                    CONSTENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ConstantEnableX));
                    break;

                // The shake duration and shake threshold are two numeric fields that share a byte.
                case 43:  //Interrupt.Param16. Default value: 1000_0100
                    SHAKEDUR = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeDuration));
                    SHAKETHRESHOLD = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeThreshold));
                    break;

                case 44:  //Interrupt.Param17. Default value: 1000_0100
                    SHAKEBELOWTH = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeBelowThreshold));
                    SHAKETHRESHOLD2 = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeThreshold2));
                    break;

                case 45:  //Interrupt.Param18. Default value: 1000_0111
                    SHAKESHOCKTIME = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeShockTime));
                    SHAKEENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeEnableZ));
                    SHAKEENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeEnableY));
                    SHAKEENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.ShakeEnableX));
                    break;

                // Tap duration and threshold are kept as separate numbers from one byte.
                case 46:  //Interrupt.Param19. Default value: 1100_1000
                    TAPDURATION = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapDuration));
                    TAPTHRESHOLD = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapThreshold));
                    break;

                case 47:  //Interrupt.Param20. Default value: 1010_1100
                    TAPSHOCKIGNORE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapShockIgnore));
                    TAPQUIT = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapQuit));
                    break;

                // One flag, two numbers and three tap-axis enables are all decoded from the same
                // register.
                case 48:  //Interrupt.Param21. Default value: 0001_0000
                    ENABLEHIGHAXIS = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.EnableHighAxis));
                    HIGHTIME = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.HighTime));
                    TAPSHOCK = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapShock));
                    TAPENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapEnableZ));
                    TAPENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapEnableY));
                    TAPENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TapEnableX));
                    break;

                // Slow-offset threshold and duration are numbers, followed by the per-axis enable
                // flags.
                case 49:  //Interrupt.Param22. Default value: 1000_0111
                    SLOWOFFSETTH = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetThreshold));
                    SLOWOFFSETDUR = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetDuration));
                    SLOWOFFSETENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetEnableZ));
                    SLOWOFFSETENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetEnableY));
                    SLOWOFFSETENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SlowOffsetEnableX));
                    break;

                // The two word lengths are numeric. The fast-offset enable and its three axis
                // enables are flags.
                case 50: //Interrupt.Param23. Default value: 0000_1101
                    AUTOOFFSETWL = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.AutoOffsetWordLength));
                    FASTOFFSETWL = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetWordLength));
                    FASTOFFSETEN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetEnable));
                    FASTOFFSETENZ = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetEnableZ));
                    FASTOFFSETENY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetEnableY));
                    FASTOFFSETENX = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FastOffsetEnableX));
                    break;

                // NVMREMAIN is numeric, and the load, ready, trigger and mode fields are flags.
                // All of them reflect the byte as it was last read.
                case 51: //NVM_Control.Param23. Default value: 0000_0000
                    NVMREMAIN = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.NVMRemain));
                    NVMLOAD = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.NVMLoad));
                    NVMREADY = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.NVMReady));
                    NVMPROGTRIG = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.NVMProgTrig));
                    NVMPROGMODE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.NVMProgMode));
                    break;

                // Interface and synchronisation options are read as six independent flags from one
                // byte.
                case 52:  //Offset_Param0. Default value: 011x_1001
                    SOURCEFOREXSYNC = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Sourceforexsync));
                    EXTERNALFIFOSYNC = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Externalfifosync));
                    BURSTSAMEEN = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.BurstSameEnable));
                    I2CWDTENABLE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.I2CWDTEnable));
                    I2CWDTSELECT = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.I2CWDTSEL));
                    SPI3WIRE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.SPI3));
                    break;
                // MAGICNO is a numeric field. The mode, page and mapping options are flags.
                case 53:  //Offset_Param1. Default value: 01xx_0xx0
                    EXTMODE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.EXTMode));
                    EXTPAGE = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.EXTPage));
                    MAP2UPPER = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Map2Upper));
                    MAGICNO = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.MagicNumber));
                    break;

                // This register holds the middle parts of all three offsets. After storing them,
                // every offset is rebuilt using the most-significant and least-significant parts
                // already cached from indices 55, 56, 57 and 58.
                case 54:  //Offset_Param2. Default value: 0000_1011
                    OFFSETXMID = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetXMid));
                    OFFSETYMID = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetYMid));
                    OFFSETZMID = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetZMid));

                    // The X and Y offsets are placed using the shift amounts in _xMsbShift,
                    // _xMidShift, _yMsbShift and _yMidShift, with the least-significant part in
                    // the low bits. The int result is cast to short before masking.
                    buffer = (short)((OFFSETXMSB << _xMsbShift) | (OFFSETXMID << _xMidShift) | OFFSETXLSB);
                    buffer2 = (short)((OFFSETYMSB << _yMsbShift) | (OFFSETYMID << _yMidShift) | Convert.ToByte(OFFSETYLSB));
                    // The Z offset uses fixed shifts: most-significant part by 4, middle part by
                    // 1, and a one-bit least-significant part from OFFSETZLSB.
                    buffer3 = (short)((OFFSETZMSB << 4) | (OFFSETZMID << 1) | Convert.ToByte(OFFSETZLSB));

                    // Masking keeps 12 bits, so each buffer lies between 0 and 4095 before the
                    // sign step.
                    buffer &= 0xFFF;
                    buffer2 &= 0xFFF;
                    buffer3 &= 0xFFF;

                    // A value from 2048 to 4095 becomes 2047 minus that value. For example, 2048
                    // gives -1, 3000 gives -953 and 4095 gives -2048. Values up to 2047 pass
                    // through unchanged.
                    if (buffer > 2047)
                    {
                        buffer = (short)(2047 - buffer);
                    }
                    // OFFSETX is set only after the sign step, so it always lies between -2048 and
                    // 2047.
                    OFFSETX = buffer;
                    if (buffer2 > 2047)
                    {
                        buffer2 = (short)(2047 - buffer2);
                    }
                    OFFSETY = buffer2;
                    if (buffer3 > 2047)
                    {
                        buffer3 = (short)(2047 - buffer3);
                    }
                    OFFSETZ = buffer3;

                    break;

                // Indices 55 and 56 hold the most-significant parts of X and Y. The index equal to
                // OffsetXMSB.Address is treated as X and the other as Y.
                case 55:
                case 56:
                    if(index == PrilaVo.CAAZF271BMP.OffsetXMSB.Address)
                    {
                        // The whole byte becomes the X most-significant part. X is then rebuilt
                        // with the cached middle and least-significant parts.
                        OFFSETXMSB = byRegValue[index];
                        buffer = (short)((OFFSETXMSB << _xMsbShift) | (OFFSETXMID << _xMidShift) | OFFSETXLSB);
                        buffer &= 0xFFF;
                        // This is the same 12-bit sign mapping as in case 54. For example, a
                        // masked 2500 becomes 2047 - 2500 = -453.
                        if (buffer > 2047)
                        {
                            buffer = (short)(2047 - buffer);
                        }
                        OFFSETX = buffer;
                    }
                    else
                    {
                        // The Y most-significant part is stored, and only OFFSETY is recomputed. X
                        // and Z keep their current values.
                        OFFSETYMSB = byRegValue[index];
                        buffer2 = (short)((OFFSETYMSB << _yMsbShift) | (OFFSETYMID << _yMidShift) | Convert.ToByte(OFFSETYLSB));
                        buffer2 &= 0xFFF;
                        if (buffer2 > 2047)
                        {
                            buffer2 = (short)(2047 - buffer2);
                        }
                        OFFSETY = buffer2;
                    }
                    break;

                // Index 57 holds the Z most-significant part. Only OFFSETZ is rebuilt from it.
                case 57:  //Offset_Param5. Default value: 0000_1111
                    OFFSETZMSB = byRegValue[index];
                    // Worked example: OFFSETZMSB 0x0F, OFFSETZMID 0 and OFFSETZLSB false give 0x0F
                    // << 4 = 240, so OFFSETZ is 240. OFFSETZMSB 0xFF gives 4080, which maps to
                    // 2047 - 4080 = -2033.
                    buffer3 = (short)((OFFSETZMSB << 4) | (OFFSETZMID << 1) | Convert.ToByte(OFFSETZLSB));
                    buffer3 &= 0xFFF;
                    if (buffer3 > 2047)
                    {
                        buffer3 = (short)(2047 - buffer3);
                    }
                    OFFSETZ = buffer3;
                    break;

                // This register feeds two composites. Its GP0 field is combined with the other GP0
                // parts, and its offset fields complete X, Y and Z.
                case 58:  //Offset_Param6. Default value: 0000_0000
                    GP0LSB = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.GPO));
                    // GP0 is assembled as GP0MSB2 at bit 13, GP0MSB1 at bit 12, GP0MSB shifted
                    // left by 4, and GP0LSB in the low bits. Shift binds tighter than OR, so no
                    // extra parentheses are needed. For example, parts 1, 0, 0x01 and 0x3 give
                    // 0x2000 | 0x10 | 0x3 = 0x2013.
                    GP0 = (ushort)((GP0MSB2 << 13) | (GP0MSB1 << 12) | GP0MSB << 4 | GP0LSB);
                    // OFFSETXLSB is numeric, but the Y and Z least-significant parts are single
                    // flags. They are turned back into 0 or 1 with Convert.ToByte when the offsets
                    // are composed.
                    OFFSETXLSB = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetXLSB));
                    OFFSETYLSB = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetYLSB));
                    OFFSETZLSB = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.OffsetZLSB));

                    // All three offsets are rebuilt here because this byte carries a
                    // least-significant part for each axis.
                    buffer = (short)((OFFSETXMSB << _xMsbShift) | (OFFSETXMID << _xMidShift) | OFFSETXLSB);
                    buffer &= 0xFFF;

                    buffer2 = (short)((OFFSETYMSB << _yMsbShift) | (OFFSETYMID << _yMidShift) | Convert.ToByte(OFFSETYLSB));
                    buffer2 &= 0xFFF;

                    buffer3 = (short)((OFFSETZMSB << 4) | (OFFSETZMID << 1) | Convert.ToByte(OFFSETZLSB));
                    buffer3 &= 0xFFF;

                    // This applies the same 2047 - value mapping to each axis as the other offset
                    // cases, so every offset path gives identical results for identical parts.
                    if (buffer > 2047)
                    {
                        buffer = (short)(2047 - buffer);
                    }
                    OFFSETX = buffer;
                    if (buffer2 > 2047)
                    {
                        buffer2 = (short)(2047 - buffer2);
                    }
                    OFFSETY = buffer2;
                    if (buffer3 > 2047)
                    {
                        buffer3 = (short)(2047 - buffer3);
                    }
                    OFFSETZ = buffer3;
                    break;

                // Index 59 holds the middle part of GP0, stored whole. The word is rebuilt with
                // the other cached parts.
                case 59:  //GP_Param1. Default value: 0000_0000
                    GP0MSB = byRegValue[index];
                    // GP0 is recomputed at each of its four source registers (58, 59, 68 and 124),
                    // so it stays consistent whichever of them is decoded last.
                    GP0 = (ushort)((GP0MSB2 << 13) | (GP0MSB1 << 12) | GP0MSB << 4 | GP0LSB);
                    break;

                // These FIFO threshold, status and extended-data registers are deliberately not
                // decoded. Their bytes are left only in byRegValue.
                case 60:  //FIFO_TH_CFG. Default value: 1000_1111
                case 64: //FIfo_STatus
                case 65: //FifO_Data_Ext_0
                case 66: //FIfo_Data_Ext_1
                case 67: //FIFO_Data_Ext_2
                     break;
                // The tag flag and the numeric watermark level share this byte.
                case 61: //FIFO_TH_CFG1. Default value: x000_0000               
                    TAG = Convert.ToBoolean(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.Tag));
                    WATERMARKLEVEL = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.WaterMarkLevel));
                    break;

                // Mode, trigger action, trigger source and data selection are four numeric fields
                // of the FIFO configuration.
                case 62:  //FIFO_CFG. Default value: 0000_0000
                    FIFOMODE = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.FIFOMode));
                    FTA = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TriggerAction));
                    FTS = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.TriggerSource));
                    FIFODATASEL = Convert.ToByte(CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.DataSelect));
                    break;

                // The FIFO data byte is copied as it stands, without any splitting.
                case 63:  //FIFO_Data. Default value: 0000_0000
                    FIFODATA = byRegValue[index];
                    break;

                // This block of extended registers is not decoded. Index 124 is missing from the
                // list because case 124 below feeds GP0.
                case 69: //EMR_8001_7F
                case 70: //EMR_8002_47
                case 71: //EMR_8002_7C
                case 72: //EMR_8003_08
                case 73: //EMR_8003_34
                case 74: //EMR_8003_7F
                case 75: //EMR_8004_03
                case 76: //EMR_8004_47
                case 77: //EMR_8004_7F
                case 78: //EMR_8005_03
                case 79: //EMR_8005_47
                case 80: //EMR_8005_7F
                case 81: //EMR_8006_03
                case 82: //EMR_8006_47
                case 83: //EMR_8006_7F
                case 84: //EMR_8007_03
                case 85: //EMR_8007_47
                case 86: //EMR_8007_7F
                case 87: //EMR_8008_03
                case 88: //EMR_8008_47
                case 89: //EMR_8008_72
                case 90: //EMR_8009_03
                case 91: //EMR_8009_47
                case 92: //EMR_8009_72
                case 93: //EMR_800B_1F
                case 94: //EMR_8010_15
                case 95: //EMR_8010_1D
                case 96: //EMR_8010_21
                case 97: //EMR_8010_2C
                case 98: //EMR_8010_34
                case 99: //EMR_8010_38
                case 100: //EMR_8010_4B
                case 101: //EMR_8010_53
                case 102: //EMR_8010_57
                case 103: //EMR_8011_15
                case 104: //EMR_8011_1F
                case 105: //EMR_8011_65
                case 106: //EMR_8012_15
                case 107: //EMR_8012_1F
                case 108: //EMR_8012_65
                case 109: //EMR_8013_18
                case 110: //EMR_8014_18
                case 111: //EMR_8014_1C
                case 112: //EMR_8014_20
                case 113: //EMR_8014_2C
                case 114: //EMR_8014_33
                case 115: //EMR_8014_37
                case 116: //EMR_8014_4C
                case 117: //EMR_8014_53
                case 118: //EMR_8014_57
                case 119: //EMR_8016_18
                case 120: //EMR_8016_64
                case 121: //EMR_8017_18
                case 122: //EMR_8017_64
                case 123: //EMR_8018_18
                case 125: //EMR_8018_64
                case 126: //EMR_8019_18
                case 127: //EMR_8019_64
                    break;
                // Index 68 supplies the GP0 bit placed at position 12.
                case 68:
                    // The value from GetParamValue is stored without Convert, unlike the other
                    // fields. GP0 is then rebuilt from the new part and the cached ones.
                    GP0MSB1 = CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.GP0MSB1);
                    GP0 = (ushort)((GP0MSB2 << 13) | (GP0MSB1 << 12) | GP0MSB << 4 | GP0LSB);
                    break;
                // Index 124 supplies the GP0 part placed at bit 13.
                case 124: //0x7C remapping register
                    // Like case 68, this stores the raw field value and recomputes GP0 straight
                    // away, so the composite reflects this byte without waiting for the other GP0
                    // registers.
                    GP0MSB2 = CAAZF271BMP.GetParamValue(byRegValue[index], PrilaVo.CAAZF271BMP.GP0MSB2);
                    GP0 = (ushort)((GP0MSB2 << 13) | (GP0MSB1 << 12) | GP0MSB << 4 | GP0LSB);
                    break;
            }
        }
    }
    #endregion
}
