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
      Controls.Add(_text);
    }

    private readonly Label _text = new Label { Dock = DockStyle.Fill };

    /// <summary>Shows the figures of the last data-loss calculation.</summary>
    public void PerformUpdateUI(DataValidatorResponse response)
    {
      if (response == null)
        return;
      _text.Text = "ODR: " + response.Odr + "\nPackets expected: " + response.PacketsExpected + "\nPackets received: " + response.PacketsReceived
        + "\nPackets lost: " + response.PacketsLost + "\nPacket loss: " + response.PacketLoss;
    }
  }
}
