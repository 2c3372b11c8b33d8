/*
 * A user control that shows an air quality reading as text labels, an accuracy icon and an arc
 * drawn over the arch picture. Callers set IAQValue and IAQText for the labels, pick the icon with
 * UpdateAccuracyImage, and set IAQIndicator before calling RePaint. The picture box's Paint
 * handler then draws an arc whose sweep in degrees is the indicator. OnLayout recomputes the
 * shared center point from the picture box's client size and rebuilds the ring path from it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GenericControls
{
        public partial class AirQuality : UserControl
{
        #region private declarations
        private double _outerRadius = 154;
        private double _innerRadius = 150;
        private Pen _redPen = new Pen(Color.LightBlue, 10);
        private PathGradientBrush _brush;
        private GraphicsPath _gPath;
        private PointF _centerPoint;
        private float _airQualityIndicator;
        #endregion
        #region public declarations
        /// <summary>
        /// Reads and writes are locked on the control instance, so a value set from another thread
        /// is read whole by the paint handler.
        /// </summary>
        public float IAQIndicator
        {
            get
            {
                lock (this)
                {
                    return _airQualityIndicator;
                }
            }
            set
            {
                lock (this)
                {
                    _airQualityIndicator = value;
                }

            }
        }

        public string IAQValue
        {
            set
            {
                lblairQualityValue.Text = value;
            }
        }

        public string IAQText
        {
            get
            {
                return lblAirQualityText.Text;
            }
            set
            {
                lblAirQualityText.Text = value;
            }
        }
        #endregion
        #region Constructors
        public AirQuality()
        {
            InitializeComponent();
            DoubleBuffered = true;
            // Dividing by slightly more than 2 puts the center a little left of and above the
            // exact middle. For example, 329 / 2.010 ≈ 163.7.
            _centerPoint = new PointF(pictureBoxIAQArch.ClientSize.Width / 2.010f, pictureBoxIAQArch.ClientSize.Height / 2.060f);
            _gPath = ObtainThePath();
            lblairQualityValue.Text = string.Empty;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Index 0 to 4 each select one image. Any other value leaves the current image in place.
        /// </summary>
        public void UpdateAccuracyImage(byte index)
        {
            switch(index)
            {
                case 0:
                    pictureBoxBSECAccuracy.Image = RenviBex.Properties.Resources.CSImage1;
                    break;

                case 1:
                    pictureBoxBSECAccuracy.Image = RenviBex.Properties.Resources.CSImage2;
                    break;

                case 2:
                    pictureBoxBSECAccuracy.Image = RenviBex.Properties.Resources.CSImage3;
                    break;

                case 3:
                    pictureBoxBSECAccuracy.Image = RenviBex.Properties.Resources.CSImage4;
                    break;

                case 4:
                    pictureBoxBSECAccuracy.Image = RenviBex.Properties.Resources.CalibrationStatusImage0;
                    break;


            }
        }

        /// <summary>
        /// Converts degrees to radians and steps radius along that direction from the point.
        /// Because screen Y grows downward, positive angles turn clockwise. For example, angle 0
        /// with radius 154 gives (X + 154, Y).
        /// </summary>
        private PointF CalculateTheDistanceFromCenter(PointF point, double radius, double angle)
        {
            double angle1 = angle * Math.PI / 180;
            PointF point1 = new PointF((float)(point.X + radius * Math.Cos(angle1)),
            (float)(point.Y + radius * Math.Sin(angle1)));
            return point1;
        }

        /// <summary>
        /// Outlines a half ring between radius 150 and 154. It uses a line at 0°, the outer arc
        /// swept -180° over the top, a line at 180° and then the inner arc.
        /// </summary>
        private GraphicsPath ObtainThePath()
        {
            GraphicsPath returnPath = new GraphicsPath();
            returnPath.AddLine(CalculateTheDistanceFromCenter(_centerPoint, _innerRadius, 0),
                CalculateTheDistanceFromCenter(_centerPoint, _outerRadius, 0));
            returnPath.AddArc(new RectangleF(_centerPoint.X - (float)_outerRadius, _centerPoint.Y - (float)_outerRadius, (float)(_outerRadius) * 2, (float)(_outerRadius) * 2), 0F, -180);
            returnPath.AddLine(CalculateTheDistanceFromCenter(_centerPoint, _outerRadius, -180),
                 CalculateTheDistanceFromCenter(_centerPoint, _innerRadius, -180));
            returnPath.AddArc(new RectangleF(_centerPoint.X - (float)_innerRadius, _centerPoint.Y - (float)_innerRadius, (float)(_innerRadius) * 2, (float)(_innerRadius) * 2), 0F, -180);
            return returnPath;
        }

        protected override void OnLayout(LayoutEventArgs layoutEvent)
        {
            base.OnLayout(layoutEvent);
            // With the designer's 329×327 client size, this gives a center of about (163.3,
            // 158.4).
            _centerPoint = new PointF(pictureBoxIAQArch.ClientSize.Width / 2.015f, pictureBoxIAQArch.ClientSize.Height / 2.065f );
            if (_gPath != null)
            {
                // The old path is disposed before it is replaced, so its GDI+ handle is released
                // on every layout pass.
                _gPath.Dispose();
            }
            _gPath = ObtainThePath();
            Invalidate();
        }

        public void RePaint()
        {
            // Invalidating the picture box raises its Paint event, which runs PictureBox_Paint
            // with the current IAQIndicator.
            pictureBoxIAQArch.Invalidate();
        }

        public void Dispose()
        {
            if (_brush != null)
            {
                _brush.Dispose();
            }
            if (_gPath != null)
            {
                _gPath.Dispose();
            }
            if (_redPen != null)
            {
                _redPen.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Draws on the circle of radius 154 around the center, matching the outer edge of the ring
        /// path.
        /// </summary>
        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF rect = new RectangleF(_centerPoint.X - (float)_outerRadius, _centerPoint.Y - (float)_outerRadius, (float)(_outerRadius) * 2, (float)(_outerRadius) * 2);
            // The rounded value is written back to the property, so the stored indicator changes.
            // With banker's rounding, 44.5 becomes 44 and 45.5 becomes 46.
            IAQIndicator = (float)Math.Round(IAQIndicator, 0, MidpointRounding.ToEven);
            // The arc starts at 180° (the left end) and sweeps clockwise over the top. A value of
            // 90 reaches the top, and 180 reaches the right end.
            e.Graphics.DrawArc(_redPen, rect, 180, IAQIndicator);
        }
    }
}
