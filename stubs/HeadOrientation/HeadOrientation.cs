// Stand-in for the head orientation viewer: a plain window that connects to the pipe "ho_pipe" and shows each frame it is sent (w, x, y, z, heading, pitch, roll, accuracy); it draws no head.
using System;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace HeadOrientation
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var values = new Label { Dock = DockStyle.Fill, Font = new System.Drawing.Font("Monospace", 12), Text = "Waiting for the pipe ho_pipe" };
            var window = new Form { Text = "Head Orientation", Width = 520, Height = 260 };
            window.Controls.Add(values);
            var reader = new Thread(() => Read(window, values)) { IsBackground = true };
            window.Load += (sender, e) => reader.Start();
            Application.Run(window);
        }

        /// <summary>
        /// Each message is the frame's bytes read as UTF-16 text and a "|" after it; a frame of 32 bytes holds eight floats.
        /// </summary>
        private static void Read(Form window, Label values)
        {
            var pipe = new NamedPipeClientStream(".", "ho_pipe", PipeDirection.InOut);
            pipe.Connect();
            Show(window, values, "Connected to ho_pipe");
            var text = new StringBuilder();
            var buffer = new byte[1024];
            int count, frames = 0;
            while ((count = pipe.Read(buffer, 0, buffer.Length & ~1)) > 0)
            {
                text.Append(Encoding.Unicode.GetString(buffer, 0, count));
                int end;
                while ((end = text.ToString().IndexOf('|')) >= 0)
                {
                    byte[] frame = Encoding.Unicode.GetBytes(text.ToString(0, end));
                    text.Remove(0, end + 1);
                    if (frame.Length != 32)
                        continue;
                    Show(window, values, string.Format(
                        "Frame {0}\nQuaternion  w {1:0.####}  x {2:0.####}  y {3:0.####}  z {4:0.####}\nHeading {5:0.##}°  Pitch {6:0.##}°  Roll {7:0.##}°\nAccuracy {8}",
                        ++frames, BitConverter.ToSingle(frame, 0), BitConverter.ToSingle(frame, 4), BitConverter.ToSingle(frame, 8),
                        BitConverter.ToSingle(frame, 12), BitConverter.ToSingle(frame, 16), BitConverter.ToSingle(frame, 20),
                        BitConverter.ToSingle(frame, 24), (int)BitConverter.ToSingle(frame, 28)));
                }
            }
            Show(window, values, "The pipe was closed");
        }

        private static void Show(Form window, Label values, string text)
        {
            window.BeginInvoke(new Action(() => values.Text = text));
        }
    }
}
