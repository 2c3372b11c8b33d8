/*
 * Turns the register fields of this class into display texts in physical units for the interrupt
 * and FIFO views. Each property computes its text on every read from the current field values.
 * Thresholds multiply a per-step size by RangeFactor, which comes from RANGESEL. Durations and
 * modes come either from lookup tables indexed by masked fields or from arithmetic on the stored
 * code. The masks keep every index into this file's own tables within bounds.
 */
using System.ComponentModel;
using System.Globalization;

namespace PrilaVo
{
    /// <summary>
    /// The texts the interrupt and FIFO views show for the register fields, in the chip's units:
    /// thresholds scale with the g range, durations follow the data sheet's steps.
    /// </summary>
    public partial class CAAZZ366MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Indexed by TAPDUR masked with 7, so any value picks one of these eight entries.
        /// </summary>
        private static readonly string[] TapDurations = { "50 ms", "100 ms", "150 ms", "200 ms", "250 ms", "375 ms", "500 ms", "700 ms" };
        private static readonly string[] TapSamples = { "2", "4", "8", "16" };
        private static readonly string[] OrientModes = { "Symmetrical", "High asymmetrical", "Low asymmetrical", "Symmetrical" };
        private static readonly string[] OrientBlockings = { "No Blocking", "Theta blocking", "Theta or slope > 0.2 g blocking", "Theta or slope > 0.4 g blocking" };
        /// <summary>
        /// Sixteen entries indexed by SLEEPDUR masked with 15; codes 0 to 5 all read 0.5ms, and
        /// each code from 6 up has its own step.
        /// </summary>
        private static readonly string[] SleepDurations = { "0.5ms", "0.5ms", "0.5ms", "0.5ms", "0.5ms", "0.5ms", "1ms", "2ms", "4ms", "6ms", "10ms", "25ms", "50ms", "100ms", "500ms", "1s" };

        /// <summary>Steps of 2 g per range code: 1 at ±2 g, 2 at ±4 g, 4 at ±8 g, 8 at ±16 g.</summary>
        private int RangeFactor
        {
            get
            {
                // Any RANGESEL value not listed, the ±2 g code included, falls to factor 1, so the
                // unscaled step sizes describe the ±2 g range.
                switch (RANGESEL)
                {
                    case Range.Range_4g: return 2;
                    case Range.Range_8g: return 4;
                    case Range.Range_16g: return 8;
                    default: return 1;
                }
            }
        }

        /// <summary>
        /// Always two decimals in the invariant culture, so the decimal point is a dot whatever the
        /// machine's locale: 78.2 becomes "78.20 mg".
        /// </summary>
        private static string Milli(double value, string unit)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture) + " " + unit;
        }

        /// <summary>
        /// Example: SLOPETH 10 at ±4 g gives 10 × 3.91 × 2 = 78.2, shown as 78.20 mg.
        /// </summary>
        public string SlopeThresholdValue { get { return Milli(SLOPETH * 3.91 * RangeFactor, "mg"); } }
        public string SlopeDurationValue { get { return V_astrSlopeDur[SLOPEDUR & 3]; } }
        public string highgthresholdValue { get { return Milli(HIGHTH * 7.81 * RangeFactor, "mg"); } }
        /// <summary>
        /// The code counts from zero, so HIGHDUR 4 means (4 + 1) × 2 = 10 ms.
        /// </summary>
        public string highgdurationValue { get { return Milli((HIGHDUR + 1) * 2, "ms"); } }
        public string highghysteresisValue { get { return (V_ashtHLGhy2g[HIGHHY & 3] * RangeFactor) + " mg"; } }
        /// <summary>
        /// Low-g threshold and hysteresis use the step size without RangeFactor, so they read the
        /// same in every range.
        /// </summary>
        public string lowgthresholdValue { get { return Milli(LOWTH * 7.81, "mg"); } }
        public string lowgduationValue { get { return Milli((LOWDUR + 1) * 2, "ms"); } }
        public string lowghysteresisValue { get { return V_ashtHLGhy2g[LOWHY & 3] + " mg"; } }
        public string lowgmodeValue { get { return LOWMODE == 0 ? "Single" : "Sum"; } }
        public string tapthresholdValue { get { return Milli(TAPTH * 62.5 * RangeFactor, "mg"); } }
        public string tapdurationValue { get { return TapDurations[TAPDUR & 7]; } }
        public string tapsampleValue { get { return TapSamples[TAPSAMP & 3]; } }
        public string tapshockValue { get { return TAPSHOCK == 0 ? "50 ms" : "75 ms"; } }
        public string tapquietValue { get { return TAPQUIET == 0 ? "30 ms" : "20 ms"; } }
        public string slownomodeValue { get { return ENSLOWNOMOTION == 0 ? "Slow motion" : "No motion"; } }
        public string slownothresholdValue { get { return Milli(SLOWNOMOTIONTHRESHOLD * 3.91 * RangeFactor, "mg"); } }

        /// <summary>Slow motion counts samples; no motion counts seconds in three ranges of steps.</summary>
        public string slownodurationValue
        {
            get
            {
                // Slow motion uses only the low two bits, giving 1 to 4 samples. No motion: codes
                // 0 to 15 step by 1 s (1 to 16 s), 16 to 31 by 4 s from 20 s (20 to 80 s), 32 and
                // up by 8 s from 88 s; code 33 gives (33 − 31) × 8 + 80 = 96 s.
                int duration = SLOWNOMOTIONDURATION;
                if (ENSLOWNOMOTION == 0)
                    return ((duration & 3) + 1) + " samples";
                if (duration < 16)
                    return (duration + 1) + " s";
                if (duration < 32)
                    return ((duration - 15) * 4 + 16) + " s";
                return ((duration - 31) * 8 + 80) + " s";
            }
        }

        public string OrientmodeValue { get { return OrientModes[ORIENTMODE & 3]; } }
        public string OrientBlockingValue { get { return OrientBlockings[ORIENTBLOCKING & 3]; } }
        /// <summary>
        /// Unlike Milli, this prints no fixed decimals: ORIENTHYST 3 gives 187.5 mg.
        /// </summary>
        public string OrienthysteresisValue { get { return (ORIENTHYST * 62.5).ToString(CultureInfo.InvariantCulture) + " mg"; } }
        /// <summary>
        /// Theta texts are the raw register counts with no unit, formatted in the current culture.
        /// </summary>
        public string OrientthetaValue { get { return ORIENTTHETA.ToString(); } }
        public string FlatthetaValue { get { return THETAFLAT.ToString(); } }
        public string FlatholdValue { get { return V_astrFlathdtime[FLATHOLDTIME & 3]; } }
        /// <summary>
        /// LATINT masked to 4 bits picks a value from 0 to 15 as the index into strLatchInt.
        /// </summary>
        public string LatchInterruptValue { get { return strLatchInt[LATINT & 15]; } }
        public string SleepDurationValue { get { return SleepDurations[SLEEPDUR & 15]; } }
        public string SleepModeValue { get { return SLEEPTIMERMODE == 0 ? "EDT" : "EST"; } }
        public string FIFOFrameValue { get { return FIFOFRAMECNT.ToString(); } }
        public bool FIFOOVERRUNLED { get { return FIFOOVERRUN; } }
    }
}
