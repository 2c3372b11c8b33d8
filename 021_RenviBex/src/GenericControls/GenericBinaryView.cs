/*
 * Hosts a grid of 128 byte controls and passes Read, Write and closing actions on to subscribers
 * through its events, without handling them itself. BinaryViewMinMaxConfiguration looks each byte
 * control up by name, stores it in usercontrolArray and shows only those whose Address lies in the
 * requested range. ResizeEnd records the size so that Resize can put the height back after the
 * window returns from minimized.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GenericControls
{
    /// <summary>
    /// Generic Binary View Form
    /// </summary>
    public partial class  GenericBinaryView : Form
    {
        #region Variables Declaration

        /// <summary>
        /// Last size after a user resize; stays empty until the first ResizeEnd, which keeps the
        /// height restore from running.
        /// </summary>
        private Size frmSize;
        /// <summary>
        /// Set while minimized so the next Normal state knows it is a restore.
        /// </summary>
        private bool isminimized;
        #endregion Variables Declaration

        #region Constructor

        public GenericBinaryView()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events
        #region MemberEvents

        /// <summary>
        /// Passes the FormClosingEventArgs through, so a subscriber can set Cancel to keep the form
        /// open.
        /// </summary>
        public event FormClosingEvent formClose;
        public delegate void FormClosingEvent(FormClosingEventArgs e);

        public event ReadButtonEvent readButtonEvent;
        public delegate void ReadButtonEvent();

        public event WriteButtonEvent writeButtonEvent;
        public delegate void WriteButtonEvent();

        #endregion MemberEvents
        /// <summary>
        /// WriteButton Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            writeButtonEvent();
        }

        /// <summary>
        /// ReadButton Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            readButtonEvent();
        }

        // Closing Event
        private void GenericBinaryView_FormClosing(object sender, FormClosingEventArgs e)
        {
            formClose(e);
        }

        // Event to store form Size
        private void GenericBinaryView_ResizeEnd(object sender, EventArgs e)
        {
            frmSize = this.Size;
        }
        #endregion Events

        #region Properties

        public FlowLayoutPanel flowLayOut
        {
            get { return this.flowLayoutPanel1; }
        }
        #endregion Properties

        /// <summary>
        /// After restoring from minimized, sets the form height back to the stored frmSize height
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GenericBinaryView_Resize(object sender, EventArgs e)
        {

           if(WindowState == FormWindowState.Minimized)
           {
               isminimized = true;
               return;
           }
           if (WindowState == FormWindowState.Normal)
           {
               if (isminimized && !frmSize.IsEmpty)
               {
                   // Stored height plus 5 pixels, e.g. 790 becomes 795.
                   this.Height = frmSize.Height + 5;

               }
               isminimized = false;
           }

        }

        public void BinaryViewMinMaxConfiguration(int minAddress, int maxAddress, bool magAvailable = false)
        {
            string controlToFind;
            int counter = 0;

            if(magAvailable)
            {
                // Starting at 64 skips indices 0 to 63 (names 0h to 3Fh), so those array slots
                // keep whatever they held before.
                counter = 64;
            }
            else
            {
                counter = 0;
            }
            for (int i = counter; i <= 127; i++)
            {
                // Formats the index as uppercase hex with no padding, e.g. 26 gives
                // "userControl1Ah", which matches the designer field names.
                controlToFind = "userControl" + i.ToString("X",CultureInfo.InvariantCulture)  + "h";

                // Searches nested containers too, since the controls sit inside flowLayoutPanel1,
                // and the first match is taken.
                var foundcontrols = this.Controls.Find(controlToFind, true);
                usercontrolArray[i] = (RenviBex.MemoryMapByte)foundcontrols[0];
                // Both bounds are inclusive: with min 16 and max 31, addresses 16 through 31 show.
                if (usercontrolArray[i].Address >= minAddress  && usercontrolArray[i].Address <= maxAddress)
                    usercontrolArray[i].Visible = true;

                else
                  usercontrolArray[i].Visible = false;
            }
        }


    }
}
