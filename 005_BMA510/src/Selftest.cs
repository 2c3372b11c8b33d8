using GarmeZo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BMA510
{
    public class Selftest : Form
    {
        #region structure

        /// <summary>
        /// Set to true to let the window really close; otherwise, after a self-test, closing only
        /// hides it.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        #endregion structure

        #region Variables
        private BMA510 _objBMA510;
        /// <summary>
        /// Number of read requests per excitation direction, also the divisor for the averages.
        /// Zero would make the sums 0/0 = NaN, and Convert.ToInt64 then throws OverflowException.
        /// </summary>
        byte _numberOfSamples = 4;
        /// <summary>
        /// Strict lower bound on the X and Y differences: a difference that rounds to exactly 17500
        /// fails.
        /// </summary>
        float _minXYValue = 17500; // Self-test minimum threshold value
        float _minZValue = 8000; // Self-test minimum threshold value
        double XData = 0; // To store the sum of sampled XData in self-test
        double YData = 0; // To store the sum of sampled YData in self-test
        double ZData = 0; // To store the sum of sampled ZData in self-test
        float PositiveXData; // To store the mean of sampled XData in self-test
        float PositiveYData; // To store the mean of sampled YData in self-test
        float PositiveZData; // To store the mean of sampled ZData in self-test
        float NegativeXData; // To store the mean of sampled XData in self-test
        float NegativeYData; // To store the mean of sampled YData in self-test
        float NegativeZData; // To store the mean of sampled ZData in self-test
        float DifferenceXData; // To store the difference of mean of sampled XData's positive and negative data in self-test
        float DifferenceYData; // To store the difference of mean of sampled YData's positive and negative data in self-test
        float DifferenceZData; // To store the difference of mean of sampled ZData's positive and negative data in self-test
        /// <summary>
        /// Despite the name these keep the sign of the difference, so a negative difference never
        /// passes the threshold check.
        /// </summary>
        long AbsXData; // To store the rounded value of difference of mean
        long AbsYData; // To store the rounded value of difference of mean
        long AbsZData; // To store the rounded value of difference of mean
        /*True once the self-test has been triggered*/
        bool _selfTestTrigger;

        private IContainer components = null;
        private Button btnSelfTestTrigger;
        private Panel panSelfTest;
        private TableLayoutPanel tblSelfTest;
        private Label lblXAxis;
        private Label lblYAxis;
        private Label lblZAxis;
        public TextBox txtAccelXData;
        public TextBox txtAccelYData;
        public TextBox txtAccelZData;
        private Label lblUnitX;
        private Label lblUnitY;
        private Label lblUnitZ;
        public Label lblSelfTestResult;
        #endregion Variables

        #region Constructor

        public Selftest(BMA510 obj)
        {
            InitializeComponent();

            _objBMA510 = obj;
        }
        #endregion Constructor

        #region Public methods

        #region Button state
        /// <summary>
        /// Methods to disable/enable form button
        /// </summary>
        public void ButtonsState(bool enable)
        {
            if (enable)
            {
                btnSelfTestTrigger.Enabled = true;
                btnSelfTestTrigger.BackColor = Color.FromArgb(0, 59, 106);
                btnSelfTestTrigger.ForeColor = Color.White;
            }
            else
            {
                btnSelfTestTrigger.Enabled = false;
                btnSelfTestTrigger.BackColor = SystemColors.ControlDark;
                btnSelfTestTrigger.ForeColor = Color.White;
            }
        }
        #endregion Button state

        /// <summary>
        /// Methods to perform selftest
        /// </summary>
        private void btnSelfTestTrigger_Click(object sender, EventArgs e)
        {
            _selfTestTrigger = true;
            Cursor = Cursors.WaitCursor;
            ButtonsState(false);

            // Reads are requested with ReadType set to Selftest; the soft reset sets it back to
            // GeneralSettings.
            _objBMA510.ReadType = BMA510.ReadRequestType.Selftest;
            lblSelfTestResult.Text = "Please do not move the board";

            DisableInterrupts();
            lblSelfTestResult.Text = "SelfTest is in progress...";

            ActivateSelfTest();

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x34),
            (byte)(Convert.ToInt16(0x01)), EWriteRespone.WriteOnly);
            // Each register write is followed by a 100 ms pause on the UI thread, so the whole
            // test blocks the window for several seconds.
            Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x36),
            (byte)(Convert.ToInt16(0x01)), EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(100);

            // Negative excitation runs first and positive second; both reuse the same sum fields,
            // so each step must finish its averages before the next one clears them.
            SelfTest_NegativeExcitation();

            SelfTest_PositiveExcitation();

            // Switches the excitation off before the results are computed and the sensor is reset.
            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x76),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(100);

            // Calculation of difference of mean of sampled readings in each axis
            DifferenceXData = PositiveXData - NegativeXData;
            DifferenceYData = PositiveYData - NegativeYData;
            DifferenceZData = PositiveZData - NegativeZData;

            // Convert.ToInt64 rounds half to even, so 17500.5 becomes 17500 and fails the strict
            // comparison.
            AbsXData = Convert.ToInt64(DifferenceXData);
            AbsYData = Convert.ToInt64(DifferenceYData);
            AbsZData = Convert.ToInt64(DifferenceZData);

            Console.WriteLine("{0} , {1}, {2}", AbsXData, AbsYData, AbsZData);
            txtAccelXData.Text = Convert.ToString(AbsXData);
            txtAccelYData.Text = Convert.ToString(AbsYData);
            txtAccelZData.Text = Convert.ToString(AbsZData);
            if ((AbsXData > _minXYValue) && (AbsYData > _minXYValue) && (AbsZData > _minZValue))
            {
                lblSelfTestResult.Text = "Selftest success";
            }

            else
            {
                lblSelfTestResult.Text = "Selftest failure";
            }

            // Runs whether the test passed or failed, and the button is enabled again only after
            // it finishes.
            soft_reset_postSelfTest();
            ButtonsState(true);
            Cursor = Cursors.Default;

        }
        #region Read data

        /// <summary>
        /// Methods to read accel data before and after performing self-test and storing the values in global variables
        /// </summary>
        public void ReadAccelDataPositiveandNegativeSign()
        {
            _objBMA510.ReadType = BMA510.ReadRequestType.Selftest;

            // This loop only sends read requests. The sums change only in CollectAcceldata, so
            // each average is right only if that method has run once per sample before the
            // division.
            for (byte I = 0; I < _numberOfSamples; I++)
            {
                _objBMA510.SensorObject.ObjBmiAsic.ReadBytes(
                (byte)(0x18), 6, 0, 1);// Read accel X,Y and Z data in I2c Interface
                Thread.CurrentThread.Join(100);
            }
        }

        /// <summary>
        /// Methods to sum the accel data and store in global variables
        /// </summary>
        public void CollectAcceldata(byte[] data, byte index)
        {
            _objBMA510.AccelData.AssignSelfTestAccelData(data, index, 16);
            XData += _objBMA510.AccelData.XValue;
            YData += _objBMA510.AccelData.YValue;
            ZData += _objBMA510.AccelData.ZValue;
        }

        #endregion Read data
        #endregion Public methods

        #region private methods
        #region Form events

        /// <summary>
        /// Handles 'Closing' event of 'Selftest_Form'
        /// </summary>
        private void Selftest_FormClosing(object sender, FormClosingEventArgs e)
        {
            _objBMA510.SelfTestViewToolStripMenuItem = false;
            // Before any self-test the form really closes. After one it is hidden, unless
            // CloseForm is set. The menu flag is cleared on every close attempt, even a cancelled
            // one.
            if (!CloseForm && _selfTestTrigger)
            {
                e.Cancel = true;
                Hide();
            }
        }

        #endregion Form events
        /// <summary>
        /// Methods to perform soft-reset after self-test
        /// </summary>
        private void soft_reset_postSelfTest()
        {
            _objBMA510.ReadType = BMA510.ReadRequestType.GeneralSettings;

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x7E),
            (byte)(Convert.ToInt16(0xB6)), EWriteRespone.WriteOnly);
            // Waits a full second after the soft reset before any other register access.
            Thread.CurrentThread.Join(1000);

            if (_objBMA510.SensorName == "BMA580")
            {
                _objBMA510.SensorObject.ObjBmiAsic.Write(
                (byte)(0x04),
                (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly);

                // Polls every 100 ms until Health_status reads 15, for 30 polls at most, as the
                // resets do.
                int healthRetries = 0;
                do
                {
                    Thread.CurrentThread.Join(100);
                    _objBMA510.SensorObject.ObjBmiAsic.ReadBytes(
                    (byte)(0x02),
                    3, 0, 1);
                }
                while (_objBMA510.SensorObject.ObjBmiAsic._bma510MMP.Health_status != 15 && ++healthRetries < 30);

                Thread.CurrentThread.Join(100);

                _objBMA510.SensorObject.ObjBmiAsic.Write(
                (byte)(0x30),
                (byte)(Convert.ToInt16(0x0f)), EWriteRespone.WriteOnly);
                Thread.CurrentThread.Join(100);
            }

            // The register map is read again after the reset, before the last two registers are
            // written.
            _objBMA510.ReadRegisterMap();
            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x34),
            (byte)(Convert.ToInt16(0x09)), EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x35),
            (byte)(Convert.ToInt16(0x09)), EWriteRespone.WriteOnly);
            Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Methods to disable in-built interrupts
        /// </summary>
        private void DisableInterrupts()
        {
            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x55),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x54),
            (byte)(Convert.ToInt16(0x01)), EWriteRespone.WriteOnly);
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x36),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly); // Disable anymotion interrupt
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x37),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly); // Disable motion interrupt
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x38),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly); // Disable motion interrupt
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x39),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly); // Disable no-motion interrupt
            System.Threading.Thread.CurrentThread.Join(100);

            _objBMA510.ReadRegisterMap();
        }

        /// <summary>
        /// Methods to configure ODR and BW to self-test
        /// </summary>
        private void ActivateSelfTest()
        {
            // Register 0x30 is turned off here and back on at the end; the writes in between
            // depend on that order.
            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x30),
            (byte)(Convert.ToInt16(0x00)), EWriteRespone.WriteOnly); // Disable engine_en bit for configuring ODR and BW
            Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x31),
            (byte)(Convert.ToInt16(0xAA)), EWriteRespone.WriteOnly); // Configure positive and negative force bit to self-test
            Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x32),
            (byte)(Convert.ToInt16(0x06)), EWriteRespone.WriteOnly);// Configure range
            Thread.CurrentThread.Join(100);

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x30),
            (byte)(Convert.ToInt16(0x0f)), EWriteRespone.WriteOnly); // Enable engine_en bit for configuring register to self-test
            Thread.CurrentThread.Join(100);
        }

        /// <summary>
        /// Methods to perform negative excitation of self-test in plane
        /// </summary>
        private void SelfTest_NegativeExcitation()
        {
            Cursor = Cursors.WaitCursor;
            XData = 0;
            YData = 0;
            ZData = 0;

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x76),
            (byte)(Convert.ToInt16(0x01)), EWriteRespone.WriteOnly); // To switch on the electrostatic force setting a negative force for the selftest
            Thread.CurrentThread.Join(100);

            ReadAccelDataPositiveandNegativeSign(); // To read accel after enabling self-test for specified number of samples for average value
            Thread.CurrentThread.Join(100);

            // The sums must already hold every sample from this direction. Example: four X samples
            // summing to -36000 give a mean of -9000.
            NegativeXData = (float)XData / _numberOfSamples;
            NegativeYData = (float)YData / _numberOfSamples;
            NegativeZData = (float)ZData / _numberOfSamples;
        }

        /// <summary>
        /// Methods to perform positive excitation of self-test in plane
        /// </summary>
        private void SelfTest_PositiveExcitation()
        {
            Cursor = Cursors.WaitCursor;
            XData = 0;
            YData = 0;
            ZData = 0;

            _objBMA510.SensorObject.ObjBmiAsic.Write(
            (byte)(0x76),
            (byte)(Convert.ToInt16(0x03)), EWriteRespone.WriteOnly); // To switch on the electrostatic force setting a positive force for the selftest
            Thread.CurrentThread.Join(100);

            ReadAccelDataPositiveandNegativeSign(); // To read accel after enabling self-test for specified number of samples for average value
            Thread.CurrentThread.Join(100);

            // The division is done in double here and cast afterwards, while the negative step
            // casts first; both use the same sample count.
            PositiveXData = (float)(XData / _numberOfSamples);
            PositiveYData = (float)(YData / _numberOfSamples);
            PositiveZData = (float)(ZData / _numberOfSamples);
        }
        #endregion Private methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnSelfTestTrigger = new Button();
            panSelfTest = new Panel();
            tblSelfTest = new TableLayoutPanel();
            lblXAxis = new Label();
            lblYAxis = new Label();
            lblZAxis = new Label();
            txtAccelXData = new TextBox();
            txtAccelZData = new TextBox();
            lblUnitX = new Label();
            lblUnitY = new Label();
            lblUnitZ = new Label();
            txtAccelYData = new TextBox();
            lblSelfTestResult = new Label();
            panSelfTest.SuspendLayout();
            tblSelfTest.SuspendLayout();
            SuspendLayout();
            //
            // btnSelfTestTrigger
            //
            btnSelfTestTrigger.BackColor = Color.FromArgb(0, 59, 106);
            btnSelfTestTrigger.ForeColor = Color.White;
            btnSelfTestTrigger.Location = new Point(64, 167);
            btnSelfTestTrigger.Name = "btnSelfTestTrigger";
            btnSelfTestTrigger.Size = new Size(94, 27);
            btnSelfTestTrigger.TabIndex = 0;
            btnSelfTestTrigger.Text = "Trigger";
            btnSelfTestTrigger.UseVisualStyleBackColor = false;
            btnSelfTestTrigger.Click += new EventHandler(btnSelfTestTrigger_Click);
            //
            // panSelfTest
            //
            panSelfTest.BackColor = SystemColors.Control;
            panSelfTest.BorderStyle = BorderStyle.FixedSingle;
            panSelfTest.Controls.Add(tblSelfTest);
            panSelfTest.Controls.Add(btnSelfTestTrigger);
            panSelfTest.Location = new Point(12, 12);
            panSelfTest.Name = "panSelfTest";
            panSelfTest.Size = new Size(221, 199);
            panSelfTest.TabIndex = 1;
            //
            // tblSelfTest
            //
            tblSelfTest.BackColor = SystemColors.Control;
            tblSelfTest.ColumnCount = 3;
            tblSelfTest.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.86705F));
            tblSelfTest.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.13295F));
            tblSelfTest.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 41F));
            tblSelfTest.Controls.Add(lblXAxis, 0, 0);
            tblSelfTest.Controls.Add(lblYAxis, 0, 1);
            tblSelfTest.Controls.Add(lblZAxis, 0, 2);
            tblSelfTest.Controls.Add(txtAccelXData, 1, 0);
            tblSelfTest.Controls.Add(txtAccelZData, 1, 2);
            tblSelfTest.Controls.Add(lblUnitX, 2, 0);
            tblSelfTest.Controls.Add(lblUnitY, 2, 1);
            tblSelfTest.Controls.Add(lblUnitZ, 2, 2);
            tblSelfTest.Controls.Add(txtAccelYData, 1, 1);
            tblSelfTest.Location = new Point(3, 3);
            tblSelfTest.Name = "tblSelfTest";
            tblSelfTest.RowCount = 3;
            tblSelfTest.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tblSelfTest.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tblSelfTest.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tblSelfTest.Size = new Size(213, 158);
            tblSelfTest.TabIndex = 1;
            //
            // lblXAxis
            //
            lblXAxis.Anchor = AnchorStyles.Left;
            lblXAxis.AutoSize = true;
            lblXAxis.Location = new Point(3, 5);
            lblXAxis.Name = "lblXAxis";
            lblXAxis.Size = new Size(64, 42);
            lblXAxis.TabIndex = 0;
            lblXAxis.Text = "X-Axis Data";
            //
            // lblYAxis
            //
            lblYAxis.Anchor = AnchorStyles.Left;
            lblYAxis.AutoSize = true;
            lblYAxis.Location = new Point(3, 58);
            lblYAxis.Name = "lblYAxis";
            lblYAxis.Size = new Size(63, 42);
            lblYAxis.TabIndex = 1;
            lblYAxis.Text = "Y-Axis Data";
            //
            // lblZAxis
            //
            lblZAxis.Anchor = AnchorStyles.Left;
            lblZAxis.AutoSize = true;
            lblZAxis.Location = new Point(3, 111);
            lblZAxis.Name = "lblZAxis";
            lblZAxis.Size = new Size(64, 42);
            lblZAxis.TabIndex = 2;
            lblZAxis.Text = "Z-Axis Data";
            //
            // txtAccelXData
            //
            txtAccelXData.Anchor = AnchorStyles.Left;
            txtAccelXData.Location = new Point(90, 12);
            txtAccelXData.Name = "txtAccelXData";
            txtAccelXData.ReadOnly = true;
            txtAccelXData.Size = new Size(75, 28);
            txtAccelXData.TabIndex = 3;
            txtAccelXData.Text = "0";
            //
            // txtAccelZData
            //
            txtAccelZData.Anchor = AnchorStyles.Left;
            txtAccelZData.Location = new Point(90, 118);
            txtAccelZData.Name = "txtAccelZData";
            txtAccelZData.ReadOnly = true;
            txtAccelZData.Size = new Size(75, 28);
            txtAccelZData.TabIndex = 5;
            txtAccelZData.Text = "0";
            //
            // lblUnitX
            //
            lblUnitX.Anchor = AnchorStyles.None;
            lblUnitX.AutoSize = true;
            lblUnitX.Location = new Point(175, 16);
            lblUnitX.Name = "lblUnitX";
            lblUnitX.Size = new Size(34, 21);
            lblUnitX.TabIndex = 6;
            lblUnitX.Text = "LSB";
            //
            // lblUnitY
            //
            lblUnitY.Anchor = AnchorStyles.None;
            lblUnitY.AutoSize = true;
            lblUnitY.Location = new Point(175, 69);
            lblUnitY.Name = "lblUnitY";
            lblUnitY.Size = new Size(34, 21);
            lblUnitY.TabIndex = 7;
            lblUnitY.Text = "LSB";
            //
            // lblUnitZ
            //
            lblUnitZ.Anchor = AnchorStyles.None;
            lblUnitZ.AutoSize = true;
            lblUnitZ.Location = new Point(175, 121);
            lblUnitZ.Name = "lblUnitZ";
            lblUnitZ.Size = new Size(34, 21);
            lblUnitZ.TabIndex = 8;
            lblUnitZ.Text = "LSB";
            //
            // txtAccelYData
            //
            txtAccelYData.Anchor = AnchorStyles.Left;
            txtAccelYData.Location = new Point(90, 65);
            txtAccelYData.Name = "txtAccelYData";
            txtAccelYData.ReadOnly = true;
            txtAccelYData.Size = new Size(75, 28);
            txtAccelYData.TabIndex = 4;
            txtAccelYData.Text = "0";
            //
            // lblSelfTestResult
            //
            lblSelfTestResult.AutoSize = true;
            lblSelfTestResult.Location = new Point(11, 217);
            lblSelfTestResult.Name = "lblSelfTestResult";
            lblSelfTestResult.Size = new Size(0, 21);
            lblSelfTestResult.TabIndex = 2;
            //
            // Selftest
            //
            AutoScaleDimensions = new SizeF(10F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(245, 240);
            Controls.Add(lblSelfTestResult);
            Controls.Add(panSelfTest);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Selftest";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selftest";
            FormClosing += new FormClosingEventHandler(Selftest_FormClosing);
            panSelfTest.ResumeLayout(false);
            tblSelfTest.ResumeLayout(false);
            tblSelfTest.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
