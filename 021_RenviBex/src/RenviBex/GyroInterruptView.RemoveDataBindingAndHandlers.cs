/*
 * Holds the gyro interrupt settings control's teardown and button logic. RemoveDataBinding
 * detaches every check box, combo box, numeric input and unit label from its bound data. The Read
 * and Write handlers hand the sensor image transfer to _objSensor, and both pick their arguments
 * with the same power-mode test. A leave handler puts text back into emptied numeric inputs, and
 * Dispose releases the designer's component container before the base control.
 */
using System;
using System.Windows.Forms;
using PrilaVo;
namespace RenviBex
{
	public partial class GyroInterruptView : UserControl
	{
		/// <summary>
		/// Empties the DataBindings collection of each listed control, so later edits no longer
		/// reach the data source and source changes no longer appear on screen. WinForms throws
		/// when a second binding is added to an already bound property, so clearing first lets
		/// bindings be added again without conflict.
		/// </summary>
		public void RemoveDataBinding()
		{
			chkGyroAnyInt1.DataBindings.Clear();
			chkGyroAnyInt2.DataBindings.Clear();
			chkGyroAnyX.DataBindings.Clear();
			chkGyroAnyY.DataBindings.Clear();
			chkGyroAnyZ.DataBindings.Clear();
			chkGyroConstInt1.DataBindings.Clear();
			chkGyroConstInt2.DataBindings.Clear();
			chkGyroConstX.DataBindings.Clear();
			chkGyroConstY.DataBindings.Clear();
			chkGyroConstZ.DataBindings.Clear();
			chkGyroHighRateInt1.DataBindings.Clear();
			chkGyroHighRateInt2.DataBindings.Clear();
			chkGyroHighRateX.DataBindings.Clear();
			chkGyroHighRateY.DataBindings.Clear();
			chkGyroHighRateZ.DataBindings.Clear();
			chkGyroShakeInt1.DataBindings.Clear();
			chkGyroShakeInt2.DataBindings.Clear();
			chkGyroShakeX.DataBindings.Clear();
			chkGyroShakeY.DataBindings.Clear();
			chkGyroShakeZ.DataBindings.Clear();
			chkGyroTurn1Int1.DataBindings.Clear();
			chkGyroTurn1Int2.DataBindings.Clear();
			chkGyroTurn1X.DataBindings.Clear();
			chkGyroTurn1Y.DataBindings.Clear();
			chkGyroTurn1Z.DataBindings.Clear();
			chkGyroTurn2Int1.DataBindings.Clear();
			chkGyroTurn2Int2.DataBindings.Clear();
			chkGyroTurn2X.DataBindings.Clear();
			chkGyroTurn2Y.DataBindings.Clear();
			chkGyroTurn2Z.DataBindings.Clear();
			chkGyroFastOffsetInt1.DataBindings.Clear();
			chkGyroFastOffsetInt2.DataBindings.Clear();
			chkGyroFastOffsetX.DataBindings.Clear();
			chkGyroFastOffsetY.DataBindings.Clear();
			chkGyroFastOffsetZ.DataBindings.Clear();
			chkGyroSlowOffsetX.DataBindings.Clear();
			chkGyroSlowOffsetY.DataBindings.Clear();
			chkGyroSlowOffsetZ.DataBindings.Clear();
			chkGyroSTapEnable.DataBindings.Clear();
			chkGyroSTapInt1.DataBindings.Clear();
			chkGyroSTapInt2.DataBindings.Clear();
			chkGyroSTapX.DataBindings.Clear();
			chkGyroSTapY.DataBindings.Clear();
			chkGyroSTapZ.DataBindings.Clear();
			chkGyroDTapEnable.DataBindings.Clear();
			chkGyroDTapInt1.DataBindings.Clear();
			chkGyroDTapInt2.DataBindings.Clear();
			chkGyroDTapX.DataBindings.Clear();
			chkGyroDTapY.DataBindings.Clear();
			chkGyroDTapZ.DataBindings.Clear();
			chkGyroDataEnable.DataBindings.Clear();
			chkGyroDataEnableInt1.DataBindings.Clear();
			chkGyroDataEnableInt2.DataBindings.Clear();
			chkGyroAutoOffsetEnable.DataBindings.Clear();
			chkGyroAutoOffsetInt1.DataBindings.Clear();
			chkGyroAutoOffsetInt2.DataBindings.Clear();
            // The filter-status combo boxes are detached the same way as the check boxes.
            cmbGyroFilterStatusAny.DataBindings.Clear();
            cmbGyroFilterStatusHigh.DataBindings.Clear();
            cmbGyroFilterStatusTap.DataBindings.Clear();
            cmbGyroFilterStatusConst.DataBindings.Clear();
            cmbGyroFilterStatusShake.DataBindings.Clear();
            cmbGyroFilterStatusTurn1.DataBindings.Clear();
            cmbGyroFilterStatusTurn2.DataBindings.Clear();
            cmbGyroFilterStatusSlow.DataBindings.Clear();
            cmbGyroFilterStatusFastOffset.DataBindings.Clear();
			// Each numeric input is paired with a unit label that carries its own binding, so both
			// must be cleared or the label keeps following the source.
			numGyroTurn1Threshold.DataBindings.Clear();
			lblGyroTurn1ThresholdUnit.DataBindings.Clear();
			numGyroTurn1QuitThreshold.DataBindings.Clear();
			lblGyroTurn1QuitThresholdUnit.DataBindings.Clear();
			numGyroTurn1Angle.DataBindings.Clear();
			lblGyroTurn1AngleUnit.DataBindings.Clear();
			numGyroTurn1AngleRange.DataBindings.Clear();
			lblGyroTurn1AngleRangeUnit.DataBindings.Clear();
			numGyroTurn1QuitTime.DataBindings.Clear();
			lblGyroTurn1QuitTimeUnit.DataBindings.Clear();

			numGyroShakeCodeThreshold.DataBindings.Clear();
			lblGyroShakeCodeThresholdUnit.DataBindings.Clear();
			numGyroShakeCodeThreshold2.DataBindings.Clear();
			lblGyroShakeCodeThreshold2Unit.DataBindings.Clear();
			numGyroShakeCodeBelowThreshold.DataBindings.Clear();
			lblGyroShakeCodeBelowThresholdUnit.DataBindings.Clear();
			numGyroShakeCodeShockTime.DataBindings.Clear();
			lblGyroShakeCodeShockTimeUnit.DataBindings.Clear();
			numGyroShakeCodeQuitTime.DataBindings.Clear();
			lblGyroShakeCodeQuitTimeUnit.DataBindings.Clear();
			numGyroShakeCodeDurationTime.DataBindings.Clear();
			lblGyroShakeCodeDurationTimeUnit.DataBindings.Clear();

			numGyroTapCodeThreshold.DataBindings.Clear();
			lblGyroTapCodeThresholdUnit.DataBindings.Clear();
			numGyroTapCodeShockTime.DataBindings.Clear();
			lblGyroTapCodeShockTimeUnit.DataBindings.Clear();
			numGyroTapCodeDurationTime.DataBindings.Clear();
			lblGyroTapCodeDurationTimeUnit.DataBindings.Clear();
			numGyroTapCodeQuitTime.DataBindings.Clear();
			lblGyroTapCodeQuitTimeUnit.DataBindings.Clear();
			numGyroTapCodeShockIgnoreTime.DataBindings.Clear();
			lblGyroTapCodeShockIgnoreTimeUnit.DataBindings.Clear();
			numGyroTapCodeHighWaiteTime.DataBindings.Clear();
			lblGyroTapCodeHighWaitTimeUnit.DataBindings.Clear();
			// This check box sits with the tap numeric settings and is cleared with that group.
			chkGyroTapCodeHighAxis.DataBindings.Clear();

			numGyroAnyMotionCodeThreshold.DataBindings.Clear();
			lblGyroAnyMotionCodeThresholdUnit.DataBindings.Clear();
			numGyroAnyMotionCodeSlopeSamples.DataBindings.Clear();
			lblGyroAnyMotionCodeSlopeSamplesUnit.DataBindings.Clear();
			numGyroAnyMotionCodeAwakeDuration.DataBindings.Clear();
			lblGyroAnyMotionCodeAwakeDurationUnit.DataBindings.Clear();

			numGyroConstRateCodeThreshold.DataBindings.Clear();
			lblGyroConstRateCodeThresholdUnit.DataBindings.Clear();
			numGyroConstRateCodeRange.DataBindings.Clear();
			lblGyroConstRateCodeRangeUnit.DataBindings.Clear();
			numGyroConstRateCodeDurationTime.DataBindings.Clear();
			lblGyroConstRateCodeDurationTimeUnit.DataBindings.Clear();

			// The high-rate settings repeat threshold, duration and hysteresis for each of the X,
			// Y and Z axes.
			numGyroHighRateXThreshold.DataBindings.Clear();
			lblGyroHighRateXThresholdUnit.DataBindings.Clear();
			numGyroHighRateXDurationTime.DataBindings.Clear();
			lblGyroHighRateXDurationTimeUnit.DataBindings.Clear();
			numGyroHighRateXThresholdHystersis.DataBindings.Clear();
			lblGyroHighRateXThresholdHystersisUnit.DataBindings.Clear();
			numGyroHighRateYThreshold.DataBindings.Clear();
			lblGyroHighRateYThresholdUnit.DataBindings.Clear();
			numGyroHighRateYDurationTime.DataBindings.Clear();
			lblGyroHighRateYDurationTimeUnit.DataBindings.Clear();
			numGyroHighRateYThresholdHystersis.DataBindings.Clear();
			lblGyroHighRateYThresholdHystersisUnit.DataBindings.Clear();
			numGyroHighRateZThreshold.DataBindings.Clear();
			lblGyroHighRateZThresholdUnit.DataBindings.Clear();
			numGyroHighRateZDurationTime.DataBindings.Clear();
			lblGyroHighRateZDurationTimeUnit.DataBindings.Clear();
			numGyroHighRateZThresholdHystersis.DataBindings.Clear();
			lblGyroHighRateZThresholdHystersisUnit.DataBindings.Clear();
			numGyroTurn2Threshold.DataBindings.Clear();
			lblGyroTurn2ThresholdUnit.DataBindings.Clear();
			numGyroTurn2Angle.DataBindings.Clear();
			lblGyroTurn2AngleUnit.DataBindings.Clear();

			// The latch combo box and status-bit check box control latching for the whole view
			// rather than one interrupt type.
			cmbGyroLatchInterrupt.DataBindings.Clear();
			chkGyroLatchStatusBit.DataBindings.Clear();

			// The last two check boxes are cleared as well, so no binding on this view is left
			// attached.
			chkDataHighBW.DataBindings.Clear();
			chkShadowdisMode.DataBindings.Clear();
		}
		#region Actionhandlers
		/// <summary>
		/// Reads the sensor image into the model, passing 1 in either suspend state and 0
		/// otherwise.
		/// </summary>
		void btnGyroInterruptViewRead_Click(System.Object sender, System.EventArgs e)
		{
			// Because && binds tighter than ||, this test is true whenever SUSPEND or DEEPSUSPEND
			// is set, and FASTPOWERUP alone never makes it true. For example, SUSPEND false,
			// FASTPOWERUP true and DEEPSUSPEND false gives false, so the else branch runs.
			if (_objSensor.oCAAZF271MMP.SUSPEND || (_objSensor.oCAAZF271MMP.SUSPEND && _objSensor.oCAAZF271MMP.FASTPOWERUP || _objSensor.oCAAZF271MMP.DEEPSUSPEND))
			{
				_objSensor.ReadImage(Convert.ToByte(1));
			}
			else
			{
				_objSensor.ReadImage(Convert.ToByte(0));
			}
		}

		/// <summary>
		/// Writes the image back with the same power-mode test as the read handler.
		/// </summary>
		void btnGyroInterruptViewWrite_Click(System.Object sender, System.EventArgs e)
		{
			if (_objSensor.oCAAZF271MMP.SUSPEND || (_objSensor.oCAAZF271MMP.SUSPEND && _objSensor.oCAAZF271MMP.FASTPOWERUP || _objSensor.oCAAZF271MMP.DEEPSUSPEND))
			{
				// The first argument is 127 in both branches. Only the second and third arguments
				// change with the power state, and the third follows the same 1/0 split as the
				// read.
				_objSensor.WriteImage(Convert.ToByte(127), Convert.ToByte(2), Convert.ToByte(1));
			}
			else
			{
				_objSensor.WriteImage(Convert.ToByte(127), Convert.ToByte(1), Convert.ToByte(0));
			}
		}

		/// <summary>
		/// Handles leaving a NumericUpDown. If the user blanked the text box, the control still
		/// holds its last committed Value, and this writes that value back as text so the field is
		/// not left empty. For example, with Value 5 and the text deleted, leaving the field shows
		/// "5" again.
		/// </summary>
		private void NumericUpDownValidateOnLeave(System.Object sender, System.EventArgs e)
		{
			// The cast assumes this handler is attached only to NumericUpDown controls; any other
			// sender would throw InvalidCastException.
			NumericUpDown u = (NumericUpDown)sender;
			if (u.Text == string.Empty)
			{
				u.Text = u.Value.ToString();
			}
		}

        /// <summary>
        /// Disposes the designer's component container only during explicit disposal and only when
        /// it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs on both the disposing and finalizer paths, so the base control always releases
			// its own resources.
			base.Dispose(disposing);
		}
		#endregion
	}
}
