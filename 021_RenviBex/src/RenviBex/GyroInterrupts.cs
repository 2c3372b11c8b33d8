/*
 * Shows gyro interrupt and status flags from a sensor object as fifteen LED indicators laid out by
 * the designer part. AssignReference stores the sensor; after that, UpdateLEDStatus can be called
 * repeatedly. Each call compares every sensor flag with a cached copy and writes an LED only when
 * that flag has changed. ClearLEDStatus turns every LED off and resets every cache to false, so
 * the next update starts from a known all-off state.
 */
using System;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class GyroInterrupts : UserControl
    {
        #region Member Fields

        /// <summary>
        /// Sensor whose oCAAZF271STR flags feed the LEDs; it stays null until AssignReference is
        /// called.
        /// </summary>
        private PrilaVo.CAAZF271 _objSensor = null;

        /// <summary>
        /// Each field caches the value last written to one LED. All start false to match the
        /// designer's initial LedState of false, so an LED is only written once its sensor flag
        /// first reads true.
        /// </summary>
        private bool m_blPreviousAnyMotionStatus = false;
        private bool m_blPreviousAnyFirstXStatus = false;
        private bool m_blPreviousAnyFirstYStatus = false;
        private bool m_blPreviousAnyFirstZStatus = false;
        private bool m_blPreviousAnySignStatus = false;
        private bool m_blPreviousHighRateStatus = false;
        private bool m_blPreviousHighSignStatus = false;
        private bool m_blPreviousHighFirstXStatus = false;
        private bool m_blPreviousHighFirstYStatus = false;
        private bool m_blPreviousHighFirstZStatus = false;
        private bool m_blPreviousAutoOffsetStatus = false;
        private bool m_blPreviousDataEnableStatus = false;
        private bool m_blPreviousFastOffsetStatus = false;
        private bool m_blPreviousGyroInterrupt1 = false;
        private bool m_blPreviousGyroInterrupt2 = false;

        public GyroInterrupts()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Functions Called by External Classes

        /// <summary>
        /// Must be called before UpdateLEDStatus, which reads _objSensor without a null check.
        /// Passing a different sensor later keeps the current caches, so LEDs change only where the
        /// new sensor's flags differ from them.
        /// </summary>
        public void AssignReference(PrilaVo.CAAZF271 objTempAsicGyro)
        {
            _objSensor = objTempAsicGyro;
        }

        /// <summary>
        /// Reads one flag per LED from _objSensor.oCAAZF271STR and writes LedState only on a
        /// change, so unchanged indicators are not reassigned on every poll. Example:
        /// AnyMotionStatus reads true while its cache is false, so the LED is set on and the cache
        /// becomes true; the next call reads true again, finds no difference and skips the write.
        /// </summary>
        public void UpdateLEDStatus()
        {
            // Each block sets the LED before updating its cache, and both take their value from
            // the same sensor property.
            if (m_blPreviousAnyMotionStatus != _objSensor.oCAAZF271STR.AnyMotionStatus)
            {
                ledGyroAnyMotion.LedState = _objSensor.oCAAZF271STR.AnyMotionStatus;
                m_blPreviousAnyMotionStatus = _objSensor.oCAAZF271STR.AnyMotionStatus;
            }

            if (m_blPreviousAnySignStatus != _objSensor.oCAAZF271STR.AnyMotionSignStatus)
            {
                ledGyroAnySign.LedState = _objSensor.oCAAZF271STR.AnyMotionSignStatus;
                m_blPreviousAnySignStatus = _objSensor.oCAAZF271STR.AnyMotionSignStatus;
            }

			// Data Enable is compared here, between the any-motion sign and first-axis checks;
			// each block is independent, so the order only affects which LED is written first.
			if (m_blPreviousDataEnableStatus != _objSensor.oCAAZF271STR.DataStatus)
			{
				ledGyroDataEnable.LedState = _objSensor.oCAAZF271STR.DataStatus;
				m_blPreviousDataEnableStatus = _objSensor.oCAAZF271STR.DataStatus;
			}

			if (m_blPreviousAnyFirstXStatus != _objSensor.oCAAZF271STR.AnyMotionFirstXStatus)
            {
                ledGyroAnyFirstX.LedState = _objSensor.oCAAZF271STR.AnyMotionFirstXStatus;
                m_blPreviousAnyFirstXStatus = _objSensor.oCAAZF271STR.AnyMotionFirstXStatus;
            }

            if (m_blPreviousAnyFirstYStatus != _objSensor.oCAAZF271STR.AnyMotionFirstYStatus)
            {
                ledGyroAnyFirstY.LedState = _objSensor.oCAAZF271STR.AnyMotionFirstYStatus;
                m_blPreviousAnyFirstYStatus = _objSensor.oCAAZF271STR.AnyMotionFirstYStatus;
            }

            if (m_blPreviousAnyFirstZStatus != _objSensor.oCAAZF271STR.AnyMotionFirstZStatus)
            {
                ledGyroAnyFirstZ.LedState = _objSensor.oCAAZF271STR.AnyMotionFirstZStatus;
                m_blPreviousAnyFirstZStatus = _objSensor.oCAAZF271STR.AnyMotionFirstZStatus;
            }

            if (m_blPreviousHighFirstXStatus != _objSensor.oCAAZF271STR.HighRateFirstXStatus)
            {
                ledGyroHighFirstX.LedState = _objSensor.oCAAZF271STR.HighRateFirstXStatus;
                m_blPreviousHighFirstXStatus = _objSensor.oCAAZF271STR.HighRateFirstXStatus;
            }

            if (m_blPreviousHighFirstYStatus != _objSensor.oCAAZF271STR.HighRateFirstYStatus)
            {
                ledGyroHighFirstY.LedState = _objSensor.oCAAZF271STR.HighRateFirstYStatus;
                m_blPreviousHighFirstYStatus = _objSensor.oCAAZF271STR.HighRateFirstYStatus;
            }

            if (m_blPreviousHighFirstZStatus != _objSensor.oCAAZF271STR.HighRateFirstZStatus)
            {
                ledGyroHighFirstZ.LedState = _objSensor.oCAAZF271STR.HighRateFirstZStatus;
                m_blPreviousHighFirstZStatus = _objSensor.oCAAZF271STR.HighRateFirstZStatus;
            }

            if (m_blPreviousHighRateStatus != _objSensor.oCAAZF271STR.HighRateStatus)
            {
                ledGyroHighRate.LedState = _objSensor.oCAAZF271STR.HighRateStatus;
                m_blPreviousHighRateStatus = _objSensor.oCAAZF271STR.HighRateStatus;
            }

            if (m_blPreviousHighSignStatus != _objSensor.oCAAZF271STR.HighRateSignStatus)
            {
                ledGyroHighSign.LedState = _objSensor.oCAAZF271STR.HighRateSignStatus;
                m_blPreviousHighSignStatus = _objSensor.oCAAZF271STR.HighRateSignStatus;
            }

            if (m_blPreviousAutoOffsetStatus != _objSensor.oCAAZF271STR.AutoOffsetStatus)
            {
                ledGyroAutoOffset.LedState = _objSensor.oCAAZF271STR.AutoOffsetStatus;
                m_blPreviousAutoOffsetStatus = _objSensor.oCAAZF271STR.AutoOffsetStatus;
            }

            if (m_blPreviousFastOffsetStatus != _objSensor.oCAAZF271STR.FastOffsetStatus)
            {
                ledGyroFastOffset.LedState = _objSensor.oCAAZF271STR.FastOffsetStatus;
                m_blPreviousFastOffsetStatus = _objSensor.oCAAZF271STR.FastOffsetStatus;
            }

            // The two hardware interrupt fields go through Convert.ToBoolean before being compared
            // with the bool caches and written to the IntLedControl indicators.
            if (m_blPreviousGyroInterrupt1 != Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT1))
            {
                ledGyroInterrupt1.LedState = Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT1);
                m_blPreviousGyroInterrupt1 = Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT1);
            }

            if (m_blPreviousGyroInterrupt2 != Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT2))
            {
                ledGyroInterrupt2.LedState = Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT2);
                m_blPreviousGyroInterrupt2 = Convert.ToBoolean(_objSensor.oCAAZF271STR.HWINT2);
            }
        }


        /// <summary>
        /// Returns the panel to its all-off state, for example before a new sensor session.
        /// </summary>
        public void ClearLEDStatus()
        {
            ledGyroAnyFirstX.LedState = false;
            ledGyroAnyFirstY.LedState = false;
            ledGyroAnyFirstZ.LedState = false;
            ledGyroAnyMotion.LedState = false;
            ledGyroAnySign.LedState = false;
            ledGyroAutoOffset.LedState = false;
            ledGyroDataEnable.LedState = false;
            ledGyroFastOffset.LedState = false;
            ledGyroHighFirstX.LedState = false;
            ledGyroHighFirstY.LedState = false;
            ledGyroHighFirstZ.LedState = false;
            ledGyroHighRate.LedState = false;
            ledGyroHighSign.LedState = false;
            ledGyroInterrupt1.LedState = false;
            ledGyroInterrupt2.LedState = false;

            // The caches must be reset along with the LEDs. If a cache stayed true while its LED
            // was cleared, a sensor still reporting true would match the cache, and the LED would
            // stay off until the flag dropped and rose again.
            m_blPreviousAnyMotionStatus = false;
            m_blPreviousAnyFirstXStatus = false;
            m_blPreviousAnyFirstYStatus = false;
            m_blPreviousAnyFirstZStatus = false;
            m_blPreviousAnySignStatus = false;
            m_blPreviousHighRateStatus = false;
            m_blPreviousHighSignStatus = false;
            m_blPreviousHighFirstXStatus = false;
            m_blPreviousHighFirstYStatus = false;
            m_blPreviousHighFirstZStatus = false;
            m_blPreviousAutoOffsetStatus = false;
            m_blPreviousDataEnableStatus = false;
            m_blPreviousFastOffsetStatus = false;
            m_blPreviousGyroInterrupt1 = false;
            m_blPreviousGyroInterrupt2 = false;
        }

        #endregion
    }
}
