/*
 * Draws the fusion orientation in a window: a compass rose whose red needle turns clockwise from
 * north by the heading, an attitude indicator whose horizon tilts with roll and moves with pitch,
 * and two lines of raw values. The main view pushes values through SetOrientationData and
 * SetQuaternionData, each storing them and invalidating, so OnPaint redraws only from the stored
 * fields. Closing only hides the window unless CloseForm is set, so one instance can be shown
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BNO055
{
    /// <summary>
    /// The orientation of the fusion modes: a compass rose with the heading, an attitude
    /// indicator with pitch and roll, and the quaternion and magnetometer calibration as text.
    /// </summary>
    public class Compass : Form
    {
        private readonly BNO055 _objBNO055;
        private double _heading, _pitch, _roll, _w, _x, _y, _z;
        private byte _magCalibrationStatus;

        public delegate void UpdateToolstripDelgate(BNO055.View dialog, bool state);

        public event UpdateToolstripDelgate UpdateToolStripMenuEvent;

        public Compass(BNO055 objBNO055)
        {
            _objBNO055 = objBNO055;
            Text = "Compass";
            ClientSize = new Size(520, 320);
            BackColor = Color.White;
            Font = new Font("Arial", 9F);
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += Compass_FormClosing;
        }

        [DefaultValue(false)]
        public bool CloseForm { get; set; }

        public void Initialize()
        {
            // Resets to level and north-facing, with the identity quaternion (W = 1, X = Y = Z =
            // 0).
            _heading = _pitch = _roll = _x = _y = _z = 0;
            _w = 1;
            Invalidate();
        }

        /// <summary>Angles in the unit the chip sends (degrees or radians, as the Euler unit is set).</summary>
        public void SetOrientationData(double pitch, double roll, double heading, byte magCalibrationStatus)
        {
            _pitch = pitch;
            _roll = roll;
            _heading = heading;
            _magCalibrationStatus = magCalibrationStatus;
            Invalidate();
        }

        public void SetQuaternionData(double w, double x, double y, double z)
        {
            _w = w;
            _x = x;
            _y = y;
            _z = z;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Radians come as values of at most 2π; degrees as larger ones.
            double scale = Math.Abs(_heading) <= 2 * Math.PI + 0.01 && Math.Abs(_pitch) <= Math.PI && Math.Abs(_roll) <= Math.PI ? 180 / Math.PI : 1;
            var rose = new Rectangle(20, 20, 220, 220);
            g.DrawEllipse(Pens.DarkBlue, rose);
            var center = new PointF(rose.X + rose.Width / 2f, rose.Y + rose.Height / 2f);
            string[] marks = { "N", "E", "S", "W" };
            for (int i = 0; i < 4; i++)
            {
                // Puts N at the top and goes clockwise: angle 0 draws at y = center - 100, angle
                // π/2 at x = center + 100; the -5 and -7 offsets roughly center each letter on its
                // point.
                double a = i * Math.PI / 2;
                g.DrawString(marks[i], Font, Brushes.DarkBlue, center.X + (float)(100 * Math.Sin(a)) - 5, center.Y - (float)(100 * Math.Cos(a)) - 7);
            }
            // Converts to radians for Sin and Cos; for example heading 1.5708 with the radian
            // scale becomes 90 degrees, so the needle points east (Sin = 1, Cos = 0).
            double heading = _heading * scale * Math.PI / 180;
            using (var needle = new Pen(Color.Red, 3))
                g.DrawLine(needle, center, new PointF(center.X + (float)(85 * Math.Sin(heading)), center.Y - (float)(85 * Math.Cos(heading))));

            var horizon = new Rectangle(280, 20, 220, 220);
            g.SetClip(new Rectangle(horizon.X, horizon.Y, horizon.Width, horizon.Height));
            // Moves the origin to the indicator center so the rotation turns about it;
            // RotateTransform takes degrees, hence the scale.
            g.TranslateTransform(horizon.X + horizon.Width / 2f, horizon.Y + horizon.Height / 2f);
            g.RotateTransform((float)(-_roll * scale));
            // Pitch moves the horizon: ±180° to the edges of the indicator.
            float shift = (float)(Math.IEEERemainder(_pitch * scale, 360) * horizon.Height / 360);
            // The 800 by 400 rectangles reach far past the clipped 220 square, so no edge shows at
            // any roll. Example: pitch 30 degrees gives shift 30 * 220 / 360 = 18.3, putting the
            // horizon 18 pixels below center.
            g.FillRectangle(Brushes.SkyBlue, -400, -400 + shift, 800, 400);
            g.FillRectangle(Brushes.SaddleBrown, -400, shift, 800, 400);
            g.DrawLine(Pens.White, -400, shift, 400, shift);
            // Transform and clip are reset before the frame so the border draws in form
            // coordinates.
            g.ResetTransform();
            g.ResetClip();
            g.DrawRectangle(Pens.DarkBlue, horizon);

            // The text shows the stored values as received, without the scale.
            g.DrawString(string.Format("Heading {0:0.#}   Pitch {1:0.#}   Roll {2:0.#}   Mag calibration {3}", _heading, _pitch, _roll, _magCalibrationStatus), Font, Brushes.Black, 20, 255);
            g.DrawString(string.Format("Quaternion  W {0:0.###}   X {1:0.###}   Y {2:0.###}   Z {3:0.###}", _w, _x, _y, _z), Font, Brushes.Black, 20, 280);
        }

        private void Compass_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The owner is told to uncheck its menu item on every close attempt, whether the
            // window is hidden or really closed.
            UpdateToolStripMenuEvent?.Invoke(BNO055.View.Compass, false);
            if (!CloseForm)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
