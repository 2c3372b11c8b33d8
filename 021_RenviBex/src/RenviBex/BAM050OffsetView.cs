/*
 * A user control showing eleven read-only text boxes, each bound to one property of a shadow
 * object reached through a sensor reference. AssignReference must run before DoDataBinding or the
 * Read button, since both dereference that reference. DoDataBinding and RemoveDataBinding are
 * meant to be called as a pair. Clicking Read asks the sensor to read a block of registers.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RenviBex
{
    public partial class BAM050OffsetView : UserControl
    {
        /// <summary>
        /// Null until AssignReference is called; nothing in this class checks it.
        /// </summary>
        PrilaVo.CAAZL161 objSensor;

        public BAM050OffsetView()
        {
            InitializeComponent();           
        }

        public void AssignReference(PrilaVo.CAAZL161 obj)
        {
            objSensor = obj;
        }

        public void DoDataBinding()
        {
            // Formatting is off and updates use OnPropertyChanged, so each box shows the raw
            // property value. Binding Text twice on the same box throws, so RemoveDataBinding must
            // run before this is called again.
            txtDigX1Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigX1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigY1Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigY1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigX2Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigX2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigY2Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigY2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigXY1Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigXY1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigXY2Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigXY2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigXYZ1Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigXYZ1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigZ1Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigZ1Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigZ2Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigZ2Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigZ3Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigZ3Value", false, DataSourceUpdateMode.OnPropertyChanged);
            txtDigZ4Trim.DataBindings.Add("Text", objSensor.oCAAZL161MMPShadow, "DigZ4Value", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void RemoveDataBinding()
        {
            // Clear drops every binding on each box, not only those added by DoDataBinding.
            txtDigX1Trim.DataBindings.Clear();
            txtDigY1Trim.DataBindings.Clear();
            txtDigX2Trim.DataBindings.Clear();
            txtDigY2Trim.DataBindings.Clear();
            txtDigXY1Trim.DataBindings.Clear();
            txtDigXY2Trim.DataBindings.Clear();
            txtDigXYZ1Trim.DataBindings.Clear();
            txtDigZ1Trim.DataBindings.Clear();
            txtDigZ2Trim.DataBindings.Clear();
            txtDigZ3Trim.DataBindings.Clear();
            txtDigZ4Trim.DataBindings.Clear();
        }

        /// <summary>
        /// The handler never writes to the text boxes. They change only through the bindings set up
        /// in DoDataBinding.
        /// </summary>
        private void btnOffsetViewRead_Click(object sender, EventArgs e)
        {
            // 21 bytes are to be read, from register 0x5D till 0x71
           objSensor.ReadBytes(0x5D, 21);


        }
    }
}
