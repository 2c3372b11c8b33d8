/*
 * Shows gyro offset settings for a PrilaVo.CAAZF271 object and ties its numeric boxes and unit
 * labels to that object's oCAAZF271MMPShadow through WinForms data binding. AssignGyroReference
 * must run before DoDataBinding and before any button click, because every handler dereferences
 * objGyroAsic. Read and Write pick their arguments from the suspend flags on oCAAZF271MMP. Set
 * Fast Offset only sets a flag on that same object.
 */
using System;
using System.Windows.Forms;



namespace RenviBex
{
    public partial class OffsetViewGyro : UserControl
    {

        public OffsetViewGyro()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Stays null until AssignGyroReference is called.
        /// </summary>
        PrilaVo.CAAZF271 objGyroAsic;

        /// <summary>
        /// Bindings made earlier keep pointing at the old shadow object. To switch objects, call
        /// RemoveDataBinding, then this method, then DoDataBinding.
        /// </summary>
        public void AssignGyroReference(PrilaVo.CAAZF271 objTempGyroAsic)
        {
            this.objGyroAsic = objTempGyroAsic;
        }

        /// <summary>
        /// OnPropertyChanged pushes each edit into the shadow at once. The designer limits the
        /// offsets to -2048..2047, the duration to 0..7 and the other boxes to 0..3. Calling this
        /// twice without RemoveDataBinding in between binds the same property again, which WinForms
        /// rejects with an ArgumentException.
        /// </summary>
        public void DoDataBinding()
        {
            numGyroOffsetX.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "OFFSETX", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroOffsetY.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "OFFSETY", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroOffsetZ.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "OFFSETZ", false, DataSourceUpdateMode.OnPropertyChanged);

            numGyroSlowDuration.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "SLOWOFFSETDUR", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroSlowThreshold.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "SLOWOFFSETTH", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroAutoOffsetDataLength.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "AUTOOFFSETWL", false, DataSourceUpdateMode.OnPropertyChanged);
            numGyroFastOffsetDataLength.DataBindings.Add("Value", objGyroAsic.oCAAZF271MMPShadow, "FASTOFFSETWL", false, DataSourceUpdateMode.OnPropertyChanged);

            //added to update label dynamically
            lblGyroOffsetXUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "OFFSETXSTR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroOffsetYUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "OFFSETYSTR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroOffsetZUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "OFFSETZSTR", false, DataSourceUpdateMode.OnPropertyChanged);

            lblGyroSlowOffsetDurationUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "SLOWOFFSETDURSTR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroSlowOffsetThresholdUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "SLOWOFFSETTHSTR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroFastOffsetDataLengthUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "FASTOFFSETDLSTR", false, DataSourceUpdateMode.OnPropertyChanged);
            lblGyroAutoOffsetDataLengthUnit.DataBindings.Add("Text", objGyroAsic.oCAAZF271MMPShadow, "AUTOOFFSETDLSTR", false, DataSourceUpdateMode.OnPropertyChanged);
        }


        /// <summary>
        /// Clears every binding that DoDataBinding added, so DoDataBinding can be called again
        /// afterwards.
        /// </summary>
        public void RemoveDataBinding()
        {
            numGyroOffsetX.DataBindings.Clear();
            numGyroOffsetY.DataBindings.Clear();
            numGyroOffsetZ.DataBindings.Clear();

            numGyroSlowDuration.DataBindings.Clear();
            numGyroSlowThreshold.DataBindings.Clear();
            numGyroAutoOffsetDataLength.DataBindings.Clear();
            numGyroFastOffsetDataLength.DataBindings.Clear();

            //added to update label dynamically
            lblGyroOffsetXUnit.DataBindings.Clear();
            lblGyroOffsetYUnit.DataBindings.Clear();
            lblGyroOffsetZUnit.DataBindings.Clear();

            lblGyroSlowOffsetDurationUnit.DataBindings.Clear();
            lblGyroSlowOffsetThresholdUnit.DataBindings.Clear();

            lblGyroFastOffsetDataLengthUnit.DataBindings.Clear();
            lblGyroAutoOffsetDataLengthUnit.DataBindings.Clear();
        }
        /// <summary>
        /// Shared Leave handler for all seven numeric boxes.
        /// </summary>
        private void GyronumericUpDownValidationOnLeave(object sender, EventArgs e)
        {
            NumericUpDown NumericUpDownInstance = new NumericUpDown();
            NumericUpDownInstance = (NumericUpDown)sender;
            
            // Every designer range fits in Int16; for example, -2048 casts unchanged.
            Int16 SignedInstance 
                = (Int16)NumericUpDownInstance.Value;

            // Clearing the text box does not change Value, so a box left empty gets its text back
            // from the current Value, such as "0".
            if (NumericUpDownInstance.Text == "")
            {
                NumericUpDownInstance.Text = SignedInstance.ToString();
            }
        }

        private void btnGyroOffsetViewRead_Click(object sender, EventArgs e)
        {
            // The middle term can only be true when SUSPEND is already true. So in effect, 0x01 is
            // used when SUSPEND or DEEPSUSPEND is set, and 0x00 otherwise.
            if (objGyroAsic.oCAAZF271MMP.SUSPEND || (objGyroAsic.oCAAZF271MMP.SUSPEND && objGyroAsic.oCAAZF271MMP.FASTPOWERUP) || objGyroAsic.oCAAZF271MMP.DEEPSUSPEND)
            {
                objGyroAsic.ReadImage(0x01);
            }
            else
            {
                objGyroAsic.ReadImage(0x00);
            }
        }

        private void btnGyroOffsetViewWrite_Click(object sender, EventArgs e)
        {
            // Uses the same suspend test as Read. The first argument is 0x7F in both branches;
            // only the second and third arguments change, to 0x02, 0x01 in suspend and 0x01, 0x00
            // otherwise.
            if (objGyroAsic.oCAAZF271MMP.SUSPEND || (objGyroAsic.oCAAZF271MMP.SUSPEND && objGyroAsic.oCAAZF271MMP.FASTPOWERUP) || objGyroAsic.oCAAZF271MMP.DEEPSUSPEND)
            {
                objGyroAsic.WriteImage(0x7F, 0x02, 0x01);
            }
            else
            {
                objGyroAsic.WriteImage(0x7F, 0x01, 0x00);
            }
        }

        private void btnSetFastOffset_Click(object sender, EventArgs e)
        {
            // Writes to oCAAZF271MMP directly, not to the shadow object that the numeric boxes
            // edit.
            objGyroAsic.oCAAZF271MMP.FASTOFFSETEN = true;
        }

    }
}
