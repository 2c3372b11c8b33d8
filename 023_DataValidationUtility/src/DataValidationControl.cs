using System.Drawing;
using System.Windows.Forms;

namespace DataValidationUtility
{
  /// <summary>
  /// The panel a sensor view shows its data-loss figures in, of the given size.
  /// </summary>
  public class DataValidationControl : UserControl
  {
    public DataValidationControl(int width, int height)
    {
      Size = new Size(width, height);
    }
  }
}
