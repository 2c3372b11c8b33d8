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

    private string _figures;
    private readonly VelviRex.LatestUpdate _update = new VelviRex.LatestUpdate();

    /// <summary>
    /// Shows the figures of the last data-loss calculation, on the panel's thread: a streaming worker calls it after
    /// each batch, so one update waits there at a time and shows the latest figures.
    /// </summary>
    public void PerformUpdateUI(DataValidatorResponse response)
    {
      if (response == null)
        return;
      _figures = "ODR: " + response.Odr + "\nPackets expected: " + response.PacketsExpected + "\nPackets received: " + response.PacketsReceived
        + "\nPackets lost: " + response.PacketsLost + "\nPacket loss: " + response.PacketLoss;
      if (!InvokeRequired)
        _text.Text = _figures;
      else
        _update.Post(this, () => _text.Text = _figures);
    }
  }
}
