/*
 * Builds the display strings for the gyroscope register fields as read-only properties, recomputed
 * on every read from the current field values. Rate fields go through RateText, which scales an
 * LSB count by FullScale, so changing RANGESEL changes every rate text. Time and sample fields
 * apply fixed step sizes or power-of-two tables, and the motion-code and offset fields are shown
 * as plain register numbers.
 */
using System.ComponentModel;
using System.Globalization;

namespace PrilaVo
{
    /// <summary>
    /// The texts the gyroscope views show beside the register fields. Any-motion, high-rate and
    /// offset fields are given in the data sheet's units for the selected range; the fields of
    /// the motion codes are shown as their register values.
    /// </summary>
    public partial class CAAZF271MMP : INotifyPropertyChanged
    {
        /// <summary>Full scale of the range code, 2000 °/s down to 125 °/s.</summary>
        private double FullScale { get { return 2000.0 / (1 << System.Math.Min((int)RANGESEL, 4)); } }

        /// <summary>
        /// Formats with the invariant culture and at most three decimals, dropping trailing zeros,
        /// so 2.5 gives "2.5 ms" on any locale.
        /// </summary>
        private static string Text(double value, string unit)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture) + " " + unit;
        }

        /// <summary>°/s of the given number of rate LSBs.</summary>
        private string RateText(double lsb)
        {
            // Full scale spans 32768 LSBs, so one LSB is about 0.061 °/s at 2000 °/s and about
            // 0.0038 °/s at 125 °/s.
            return Text(lsb * FullScale / 32768.0, "°/s");
        }

        /// <summary>
        /// Thresholds step in 16 LSBs starting one step above zero, so a field of 0 gives 16 LSBs,
        /// shown as 0.977 °/s at 2000 °/s.
        /// </summary>
        public string STRANYTHRESHOLD { get { return RateText((1 + ANYTHRESHOLD) * 16); } }
        /// <summary>
        /// Steps of 4 samples, with 0 giving 4 samples.
        /// </summary>
        public string STRANYDURATIONSAMPLE { get { return ((ANYDURSAMPLE + 1) * 4) + " samples"; } }
        /// <summary>
        /// Only the low two bits count, giving 8, 16, 32 or 64 samples.
        /// </summary>
        public string STRAWAKEDURATION { get { return (8 << (AWAKEDUR & 3)) + " samples"; } }
        /// <summary>
        /// A field of 0 gives (255 + 0) * 4 = 1020 LSBs, or 62.256 °/s at 2000 °/s. The Y, Z and
        /// hysteresis texts use the same formula.
        /// </summary>
        public string STRHIGHTHRESHOLDX { get { return RateText((255 + 256 * HIGHTHX) * 4); } }
        public string STRHIGHTHRESHOLDY { get { return RateText((255 + 256 * HIGHTHY) * 4); } }
        public string STRHIGHTHRESHOLDZ { get { return RateText((255 + 256 * HIGHTHZ) * 4); } }
        public string STRHIGHTHRESHOLDHYSTERESISX { get { return RateText((255 + 256 * HIGHHYX) * 4); } }
        public string STRHIGHTHRESHOLDHYSTERESISY { get { return RateText((255 + 256 * HIGHHYY) * 4); } }
        public string STRHIGHTHRESHOLDHYSTERESISZ { get { return RateText((255 + 256 * HIGHHYZ) * 4); } }
        /// <summary>
        /// Steps of 2.5 ms starting at one step, so 0 shows 2.5 ms and 3 shows 10 ms.
        /// </summary>
        public string STRHIGHDURATIONX { get { return Text((HIGHDURHX + 1) * 2.5, "ms"); } }
        public string STRHIGHDURATIONY { get { return Text((HIGHDURHY + 1) * 2.5, "ms"); } }
        public string STRHIGHDURATIONZ { get { return Text((HIGHDURHZ + 1) * 2.5, "ms"); } }
        /// <summary>
        /// The low two bits pick 0.1, 0.2, 0.5 or 1.0 °/s at the 2000 °/s range, scaled with the
        /// range, so 1.0 at 250 °/s shows 0.125 °/s.
        /// </summary>
        public string SLOWOFFSETTHSTR { get { return Text(new[] { 0.1, 0.2, 0.5, 1.0 }[SLOWOFFSETTH & 3] * FullScale / 2000.0, "°/s"); } }
        /// <summary>
        /// Doubles from 40 ms, capped at five doublings, so the text never exceeds 1280 ms.
        /// </summary>
        public string SLOWOFFSETDURSTR { get { return (40 << System.Math.Min((int)SLOWOFFSETDUR, 5)) + " ms"; } }
        /// <summary>
        /// The two-bit code gives 32, 64, 128 or 256 samples, and the fast-offset text uses the
        /// same table.
        /// </summary>
        public string AUTOOFFSETDLSTR { get { return (32 << (AUTOOFFSETWL & 3)) + " samples"; } }
        public string FASTOFFSETDLSTR { get { return (32 << (FASTOFFSETWL & 3)) + " samples"; } }

        public string STRATURN1THRESHOLD { get { return TURN1TH.ToString(); } }
        public string STRTURN1QUITTHRESHOLD { get { return TURN1QUITTH.ToString(); } }
        public string STRTURN1ANGLE { get { return TURN1ANGLE.ToString(); } }
        public string STRTURN1ANGLERANGE { get { return TURN1ANGLERANGE.ToString(); } }
        public string STRTURN1QUITTIME { get { return TURN1QUITTIME.ToString(); } }
        public string STRSHAKETHRESHOLD { get { return SHAKETHRESHOLD.ToString(); } }
        public string STRSHAKETHRESHOLD2 { get { return SHAKETHRESHOLD2.ToString(); } }
        public string STRSHAKEBELOWTHRESHOLD { get { return SHAKEBELOWTH.ToString(); } }
        public string STRSHAKESHOCKTIME { get { return SHAKESHOCKTIME.ToString(); } }
        public string STRSHAKEQUIT { get { return SHAKEQUIT.ToString(); } }
        public string STRSHAKEDURATION { get { return SHAKEDUR.ToString(); } }
        public string STRTAPTHRESHOLD { get { return TAPTHRESHOLD.ToString(); } }
        public string STRTAPSHOCK { get { return TAPSHOCK.ToString(); } }
        public string STRTAPDURATION { get { return TAPDURATION.ToString(); } }
        public string STRTAPQUIT { get { return TAPQUIT.ToString(); } }
        public string STRTAPSHOCKIGNORE { get { return TAPSHOCKIGNORE.ToString(); } }
        public string STRHIGHWAITTIME { get { return HIGHTIME.ToString(); } }
        public string STRCONSTANTTHRESHOLD { get { return CONSTTHRESHOLD.ToString(); } }
        public string STRCONSTANTRANGE { get { return CONSTRANGE.ToString(); } }
        public string STRCONSTANTDURATIONTIME { get { return CONSTDUR.ToString(); } }
        public string STRTURN2THRESHOLD { get { return TURN2THRESHOLD.ToString(); } }
        public string STRTURN2ANGLE { get { return TURN2ANGLE.ToString(); } }
        public string OFFSETXSTR { get { return OFFSETX.ToString(); } }
        public string OFFSETYSTR { get { return OFFSETY.ToString(); } }
        public string OFFSETZSTR { get { return OFFSETZ.ToString(); } }
    }
}
