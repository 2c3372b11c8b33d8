/*
 * Declares delegate types for this form's closing event and its read and write buttons, whose
 * handlers take no arguments.
 */
using System.Windows.Forms;



namespace GenericControls
{
    public partial class GenericBinaryViewTwoAsics : Form
    {
        #region Inner classes, structures and enums
        public delegate void FormClosingEvent(FormClosingEventArgs e);
        public delegate void ReadButtonEvent();
        public delegate void WriteButtonEvent();
        #endregion
    }
}
