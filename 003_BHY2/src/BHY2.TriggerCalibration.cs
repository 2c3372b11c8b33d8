using System.Windows.Forms;
using BaseMasterView;
using BSTMVDLLInterface;

namespace BHY2 {
    /// <summary>
    /// Main UI manager for BHY2. Holds a reference to the BHY2 object instance
    /// </summary>
    public partial class BHY2 : BaseSensorView, IMVDLLPlugin
    {

        /// <summary>
        /// Calibrate button click handler
        /// </summary>
        public void btnTriggerCalibration_Click(object sender, System.EventArgs e)
        {

            // Wait cursor is set before the check, so it shows briefly even when the selected
            // sensor is not the head-misalignment one. If TriggerMisalignment throws, the reset
            // below is skipped and the wait cursor stays.
            base.Cursor = Cursors.WaitCursor;
            if (ObjBHY2Sensor.Sid == headMisalignmentVirtualSensorID)
            {
                ObjBHY2Sensor.SensorConfig.TriggerMisalignment();
            }
            base.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Same steps as the button handler, for callers without a click event.
        /// </summary>
        public void TriggerCalibrationHO_Click()
        {

            base.Cursor = Cursors.WaitCursor;
            if (ObjBHY2Sensor.Sid == headMisalignmentVirtualSensorID)
            {
                ObjBHY2Sensor.SensorConfig.TriggerMisalignment();
            }
            base.Cursor = Cursors.Default;

        }


    }
}
