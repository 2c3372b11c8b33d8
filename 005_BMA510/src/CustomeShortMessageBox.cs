using System.Windows.Forms;

namespace BMA510
{
    /// <summary>
    /// The plug-in's short message window; the plug-in creates it and disposes of it on close.
    /// </summary>
    public class CustomeShortMessageBox : Form
    {
    }
}
