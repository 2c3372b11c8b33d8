/*
 * Provides a dialog that runs the sensor self test and shows the X and Y outputs with a pass or
 * fail message. Clicking the button sends a configuration string from the owning BMM350 object to
 * the native serializer, waits, then reads the native result as an ANSI JSON string and parses it
 * into a Bmm350Configuration whose read-data response carries the self-test values. Closing the
 * form clears the owner's menu check flag and, unless CloseForm is set, only hides the form so the
 * same instance is reused. DisableButton lets the owner switch the button and its colours.
 */
using System;
using System.Windows.Forms;
using VelviRex;
using SensorSerializer;
using System.Runtime.InteropServices;
using System.Threading;
using Google.Protobuf;
using System.Drawing;


namespace BMM350
{
    /// <summary>
    /// Form to display the Selftest gui for BMM350
    /// </summary>
    public partial class Selftest : Form
    {
        private BMM350 _bmm350 = null;
        /// <summary>
        /// JsonParser.Parse throws on malformed JSON; the click handler's catch handles that.
        /// </summary>
        JsonParser jsonParser = new JsonParser(JsonParser.Settings.Default);

        #region Selftest
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CloseForm { get; set; }

        public Selftest(BMM350 bmm350)
        {
            _bmm350 = bmm350;
            InitializeComponent();
        }

        /// <summary>
        /// Runs the sensor self test and shows its result.
        /// </summary>
        private void btnSelfTest_click(object sender, EventArgs e)
        {
            try
            {
                //Mouse Symbol to Wait
                this.Cursor = Cursors.WaitCursor;
                SensorSerializer.SensorSerializer.SetSensorConfiguration(_bmm350.FetchBmm350ConfigString(0, true, false));
                // Joining the current thread with a timeout blocks the UI thread for 500 ms, so
                // the read always happens after this fixed delay.
                Thread.CurrentThread.Join(500);
                IntPtr pData = SensorSerializer.SensorSerializer.ReadSensorData();

                // A zero pointer gives null here, which skips parsing and leaves the previous
                // results on screen.
                string nativeString = Marshal.PtrToStringAnsi(pData);
                if (nativeString != null)
                {
                    var result = jsonParser.Parse<Bmm350Configuration>(nativeString);
                    // When SelfTestData is absent the text boxes and label keep their old values.
                    Bmm350SelfTestData dataResponse = result?.ReadDataResponse.SelfTestData;
                    if(dataResponse != null)
                    {
                        txtoutustX.Text = Convert.ToString(dataResponse.OutX);
                        txtoutustY.Text = Convert.ToString(dataResponse.OutY);
                        if (dataResponse.IsSuccess)
                        {
                            lblSelftestResult.Text = "Self test succeed";
                        }
                        else
                        {
                            lblSelftestResult.Text = "Self test failured";
                        }
                    }
                }
                //Cursor to Normal
                this.Cursor = Cursors.Default;

            }
            catch (Exception)
            {
                //Error
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, " Error in self test");
                // Any failure, including a parse error, clears all three outputs so no stale
                // result stays visible.
                txtoutustX.Text = string.Empty;
                txtoutustY.Text = string.Empty;
                lblSelftestResult.Text = string.Empty;
                //Cursor to Normal
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// FormClosing event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Selftest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set the Flag to false indicating the Selftest Form Closed
            _bmm350.SelfTestMenuItemCheckState = false;
            //Allow Form closing event
            if (!CloseForm)
            {
                // Cancelling and hiding keeps the instance alive; the form is only really closed
                // once CloseForm is true.
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Despite the name, passing true enables the button and restores its designer colours,
        /// while false disables it and greys its background.
        /// </summary>
        public void DisableButton(bool Enable)
        {
            if (Enable)
            {
                //enable controls
                btnSelfTest.Enabled = Enable;
                //background color
                btnSelfTest.BackColor = Color.FromArgb(0, 59, 106);
                //font color
                btnSelfTest.ForeColor = Color.White;

            }
            else
            {
                //disable controls
                btnSelfTest.Enabled = Enable;
                //background color
                btnSelfTest.BackColor = SystemColors.ControlDark;
                //font color
                btnSelfTest.ForeColor = Color.White;
            }
        }



        #endregion
    }

}
