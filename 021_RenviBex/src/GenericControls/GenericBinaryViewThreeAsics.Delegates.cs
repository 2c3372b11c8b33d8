/*
 * Declares nested delegate signatures for form-closing, read-button and write-button
 * notifications.
 */
using PRILAVO;
using System.Windows.Forms;
using static PRILAVO.AsicType;

namespace GenericControls
{
    public partial class GenericBinaryViewThreeAsics : Form
    {
        /// <summary>
        /// Carries the WinForms closing arguments, including Cancel and CloseReason.
        /// </summary>
        public delegate void FormClosingEvent(FormClosingEventArgs e);
        public delegate void ReadButtonEvent();
        public delegate void WriteButtonEvent();
    }
}
