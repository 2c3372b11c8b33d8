/*
 * Draws a round gauge control: a background image picked by DialType, a needle whose angle follows
 * CurrentValue within MinimumValue..MaximumValue, a two-layer center hub, and a slanted
 * seven-segment readout of the current value. The property setters keep the values in range and
 * ask for a repaint: appearance changes use Invalidate and value changes use Refresh. OnPaint
 * hands the needle and hub to DisplayPoints, which composes them on an off-screen bitmap and
 * copies it to the screen. It then passes the readout to DisplayDigitalNumeric, which draws each
 * character straight onto the paint Graphics through DisplayDigitalAlphabet. All geometry shares
 * _tempWidth and _tempHeight, which the constructor takes from the size set by
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace RenviBex
{
    public partial class Barometer : UserControl
    {
        #region PRIVATE_MEMBERS

        /* Gloss alpha value.*/
        float _glossAlphaValue = 25;
        /// <summary>
        /// _minimumValue and _maximumValue bound the needle sweep. Both setters keep the minimum
        /// strictly below the maximum, so the range that DisplayPoints divides by is always
        /// positive.
        /// </summary>
        private float _minimumValue;
        private float _maximumValue = 100;
        /// <summary>
        /// Kept inside the range: CurrentValue ignores input outside it, and both range setters
        /// pull it back in when the range narrows.
        /// </summary>
        private float _currentValue;
        /// <summary>
        /// Clamped into the range by both range setters in the same way as _currentValue.
        /// </summary>
        private float _recommendedValue;
        /// <summary>
        /// Tints the hub gradient at alpha 100 and the unlit digit segments at alpha 40.
        /// </summary>
        private Color _dialBackgoundColor;
        /// <summary>
        /// _fromAngle and _toAngle are GDI+ degrees, measured clockwise from the positive X axis
        /// because Y grows downward. 115 points down and left and 425 (the same as 65) points down
        /// and right, so the needle sweeps 310 degrees clockwise over the top.
        /// </summary>
        private float _fromAngle = 115;
        private float _toAngle = 425;
        private int _oldWidth;
        private int _oldHeight;
        /// <summary>
        /// _constant1 and _constant2 are the X and Y of the inset rectangle built in DisplayPoints.
        /// Together with the 10 pixels the constructor takes off the size, they leave a 5-pixel
        /// margin on each side.
        /// </summary>
        private const int _constant1 = 5;
        private const int _constant2 = 5;
        /// <summary>
        /// Set once in the constructor to the size after InitializeComponent less 10, which is 282
        /// for the designer's 292. They feed the hub center, the readout box and the digit spacing,
        /// and no member here recomputes them on resize, while Width and Height are read live.
        /// </summary>
        private int _tempWidth, _tempHeight;
        /// <summary>
        /// Set by every appearance setter and by the constructor; OnPaint checks it to decide
        /// whether to replace _backgroundImg.
        /// </summary>
        private bool _requiresRedraw;
        /// <summary>
        /// A bitmap the size of the control; OnPaint disposes it and allocates a new one.
        /// </summary>
        private Image _backgroundImg;
        /// <summary>
        /// Matches the DefaultValue attribute on DigitColor, so the designer treats "0,50,106" as
        /// unchanged.
        /// </summary>
        private Color _digitcolor = Color.FromArgb(0, 50, 106);
        private string _dialType;
        /// <summary>
        /// The eight names that DialType recognizes. The index of each name must match its branch
        /// in the DialType setter, which picks the resource image of the same name.
        /// </summary>
        List<string> _listOfDialNames = new List<string> { "Altimeter_meter", "Altimeter_feet", "Barometer_hpa", "Barometer_mmHg", "Barometer_PSI", "Manometer_hpa", "Manometer_mmHg", "Manometer_PSI" };
        #endregion

        #region PUBLIC_MEMBERS

        /// <summary>
        /// Fill the digit character.
        /// </summary>
        [DefaultValue(typeof(Color), "0,50,106")]
        public Color DigitColor
        {
            get
            {
                return _digitcolor;
            }
            set
            {
                _digitcolor = value;
                _requiresRedraw = true;
                // Invalidate only queues a repaint, so several appearance changes in a row are
                // drawn in one paint.
                this.Invalidate();
            }
        }
        /// <summary>
        /// Minimum value setting.
        /// </summary>
        [DefaultValue(0)]
        public float MinimumValue
        {
            get { return this._minimumValue; }
            set
            {
                // A minimum at or above the current maximum is ignored silently. The maximum starts
                // at 100, so a minimum of 100 or more is only accepted after MaximumValue has been
                // raised.
                if (value < this._maximumValue)
                {
                    this._minimumValue = value;

                    // Raising the minimum drags the current and recommended values up with it.
                    // With a range of 0..100 and a current value of 10, setting the minimum to 20
                    // makes the current value 20.
                    if (this._currentValue < this._minimumValue)
                    {
                        this._currentValue = this._minimumValue;
                    }

                    if (this._recommendedValue < this._minimumValue)
                    {
                        this._recommendedValue = this._minimumValue;
                    }

                    this._requiresRedraw = true;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Maximum value setting.
        /// </summary>
        [DefaultValue(100)]
        public float MaximumValue
        {
            get { return this._maximumValue; }
            set
            {
                // Mirrors MinimumValue: a maximum at or below the current minimum is dropped
                // silently.
                if (value > this._minimumValue)
                {
                    this._maximumValue = value;

                    // Lowering the maximum pulls the values down. With a current value of 80,
                    // setting the maximum to 50 makes it 50.
                    if (this._currentValue > this._maximumValue)
                    {
                        this._currentValue = this._maximumValue;
                    }

                    if (this._recommendedValue > this._maximumValue)
                    {
                        this._recommendedValue = this._maximumValue;
                    }

                    this._requiresRedraw = true;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Current value setting.
        /// </summary>
        [DefaultValue(0)]
        public float CurrentValue
        {
            set
            {
                // Values outside the range are ignored, not clamped: with a range of 0..100,
                // setting 150 leaves the needle where it was. Refresh repaints at once, so the
                // needle follows each accepted assignment.
                if (value >= this._minimumValue && value <= this._maximumValue)
                {
                    this._currentValue = value;
                    this.Refresh();
                }
            }
            get
            {
                return this._currentValue;
            }
        }

        /// <summary>
        /// Dial background color.
        /// </summary>
        public Color DialBackgroundColor
        {
            get { return this._dialBackgoundColor; }
            set
            {
                this._dialBackgoundColor = value;
                _requiresRedraw = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Strength of the gloss effect on the dial. from (0 to 100).
        /// </summary>
        [DefaultValue(72)]
        public float GlossinessStrength
        {
            get
            {
                // Alpha is stored on a 0..220 scale and mapped back to 0..100 here, so the
                // starting 25 reads as about 11.36.
                return (_glossAlphaValue * 100) / 220;
            }
            set
            {
                // Input is clamped to 0..100 by reassigning value, then scaled. So 150 stores 220
                // and 50 stores 110.
                float tempValue = value;
                if (tempValue > 100)
                    value = 100;
                else if (tempValue < 0)
                    value = 0;

                _glossAlphaValue = (value * 220) / 100;
                this.Refresh();
            }
        }

        /// <summary>
        /// Dial face type, selects the background image.
        /// </summary>
        public string DialType
        {
            get
            {
                return _dialType;
            }
            set
            {
                // The string is stored before matching. A name outside the list, including null,
                // is kept and returned by the getter while BackgroundImage stays as it was. The
                // comparison is exact and case-sensitive.
                _dialType = value;
                if (value == _listOfDialNames[0])//ALtimeter_meter
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Altimeter_meter;
                }
                else if (value == _listOfDialNames[1])//Altimeter_feet
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Altimeter_feet;
                }
                else if (value == _listOfDialNames[2])//Barometer_hpa
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Barometer_hpa;
                }
                else if (value == _listOfDialNames[3])//Barometer_mmHg
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Barometer_mmHg;
                }
                else if (value == _listOfDialNames[4])//Barometer_PSI
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Barometer_PSI;
                }
                else if (value == _listOfDialNames[5])//Manometer_hpa
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Manometer_hpa;
                }
                else if (value == _listOfDialNames[6]) //Manometer_mmHg
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Manometer_mmHg;
                }
                else if (value == _listOfDialNames[7])//Manometer_PSI.
                {
                    this.BackgroundImage = global::RenviBex.Properties.Resources.Manometer_PSI;
                }
            }
        }
        #endregion PUBLIC_MEMBERS

        #region CONSTRUCTOR

        public Barometer()
        {
            // Must run first, because it sets the 292x292 size from which _tempWidth and
            // _tempHeight are derived.
            InitializeComponent();
            _tempWidth = this.Width - 10;
            _tempHeight = this.Height - 10;

            // it will improve the display quality.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // SupportsTransparentBackColor, set just above, must be on before BackColor is set to
            // Transparent, or WinForms rejects that color. ResizeRedraw repaints the whole control
            // on resize. The remaining three styles send all drawing through OnPaint into an
            // off-screen buffer.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // Setting as default is transparent.
            this.BackColor = Color.Transparent;
            // Starting true makes the first paint allocate _backgroundImg.
            this._requiresRedraw = true;
        }

        #endregion CONSTRUCTOR

        #region OVERRIDED_METHODS
        protected override void OnPaint(PaintEventArgs e)
        {
            // The bitmap is replaced when it is missing or after an appearance change. The old one
            // is disposed first rather than left for collection.
            if (_backgroundImg == null || this._requiresRedraw)
            {
                if (_backgroundImg != null)
                    _backgroundImg.Dispose();
                this._backgroundImg = new Bitmap(this.Width, this.Height);
            }
            // Applies to the digit polygons drawn directly here; DisplayPoints sets its own mode
            // on its bitmap's Graphics.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The center of the 5-pixel-inset square: 282/2 + 5 = 146 for a 292 control.
            this.DisplayPoints(e.Graphics, ((_tempWidth / 2)) + 5, ((_tempHeight / 2)) + 5);

            // Readout box for a 292x292 control, with integer division: X = 146 - 282/7 = 106, Y =
            // 141 - 50 = 91, width 282/4 = 70, height 292/12 = 24. DisplayDigitalNumeric reads
            // only its X, Y and Height.
            RectangleF rs = new RectangleF(this.Width / 2 - _tempWidth / 7, (_tempHeight / 2) - 50, (_tempWidth / 4), (this.Height / 12));
            DisplayDigitalNumeric(e.Graphics, _currentValue, rs);
        }
        #endregion OVERRIDED_METHODS

        #region CLASS_METHODS

        /// <summary>
        /// Degrees to radians: 180 gives pi, and 425 gives about 7.42.
        /// </summary>
        public float GetRadianFromDegree(float degree)
        {
            return degree * (float)Math.PI / 180.0f;
        }

        private void DisplayPoints(Graphics gr, int value1, int value2)
        {
            // Needle length is Width/2 in integer division less 12% of Width: 146 - 35.04 = 110.96
            // for 292.
            float structureRadius = ((this.Width / 2)) - (this.Width * 0.12f);

            float temp = this.MaximumValue - this.MinimumValue;
            float structureAngle;
            float structureVal;

            // Needle and hub are composed on this bitmap and copied to the screen in one
            // DrawImage.
            Image imageTemp = new Bitmap(this.Width, this.Height);
            Graphics graphicsTemp = Graphics.FromImage(imageTemp);
            graphicsTemp.SmoothingMode = SmoothingMode.AntiAlias;

            // The value becomes an angle in two steps, first a percent and then degrees. A range
            // of 0..100 with a current value of 25 gives 25%, then 310*25/100 = 77.5, plus 115 =
            // 192.5 degrees; the minimum maps to 115 and the maximum to 425.
            structureVal = (100 * (_currentValue - this.MinimumValue)) / temp;
            structureVal = (_toAngle - _fromAngle) * structureVal / 100;
            structureVal += _fromAngle;

            // The order matters: the black needle is drawn first, the shaded half goes over it,
            // and the hub is drawn last over the center where both meet. CreateOuterShinning
            // recomputes its angle from structureVal, so the angle passed in does not change its
            // drawing.
            structureAngle = CreateInnerStructure(value1, value2, structureRadius, structureVal, graphicsTemp);

            structureAngle = CreateOuterShinning(value1, value2, structureRadius, structureVal, graphicsTemp, structureAngle);

            Rectangle rectangle = new Rectangle(_constant1, _constant2, _tempWidth, _tempHeight);
            this.DisplayCenter(graphicsTemp, rectangle, ((_tempWidth / 2)) + 5, ((_tempHeight / 2)) + 5);

            // The Graphics is disposed before the image it was created from.
            gr.DrawImage(imageTemp, 0, 0);
            graphicsTemp.Dispose();
            imageTemp.Dispose();
        }
        /// <summary>
        /// Create outer display items of barometer control.
        /// </summary>
        private float CreateOuterShinning(int val1, int val2, float structureRadius, float val, Graphics graphics, float structureAngle)
        {
            // A triangle made of the needle tip at full radius, a base point 20 degrees clockwise
            // at 9% of Width (26.28 for 292), and the center. The gradient runs from slate gray at
            // the tip to black at the center, shading one side of the needle. The method returns
            // the val+20 angle in radians.
            PointF[] structurePoints = new PointF[3];
            structureAngle = GetRadianFromDegree(val);
            structurePoints[0].X = (float)(val1 + (structureRadius) * Math.Cos(structureAngle));
            structurePoints[0].Y = (float)(val2 + (structureRadius) * Math.Sin(structureAngle));

            structureAngle = GetRadianFromDegree(val + 20);
            structurePoints[1].X = (float)(val1 + (this.Width * 0.09f) * Math.Cos(structureAngle));
            structurePoints[1].Y = (float)(val2 + (this.Width * 0.09f) * Math.Sin(structureAngle));

            structurePoints[2].X = val1;
            structurePoints[2].Y = val2;
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(structurePoints[0], structurePoints[2], Color.SlateGray, Color.Black);
            graphics.FillPolygon(linearGradientBrush, structurePoints);
            linearGradientBrush.Dispose();
            return structureAngle;
        }
        /// <summary>
        /// Display inner items of barometer control
        /// </summary>
        private float CreateInnerStructure(int val1, int val2, float structureRadius, float structureVal, Graphics graphics)
        {
            // Five points: the tip at the value angle, the base points 20 degrees on either side
            // at 9% of Width, and the center. A second tip point sits 0.02 radian (about 1.15
            // degrees) back at the same radius, which gives the tip a narrow flat end.
            float structureAngle = GetRadianFromDegree(structureVal);
            PointF[] structurePoints = new PointF[5];

            structurePoints[0].X = (float)(val1 + (structureRadius) * Math.Cos(structureAngle));
            structurePoints[0].Y = (float)(val2 + (structureRadius) * Math.Sin(structureAngle));

            structurePoints[4].X = (float)(val1 + (structureRadius) * Math.Cos(structureAngle - .02));
            structurePoints[4].Y = (float)(val2 + (structureRadius) * Math.Sin(structureAngle - .02));

            structureAngle = GetRadianFromDegree(structureVal + 20);

            structurePoints[1].X = (float)(val1 + (this.Width * 0.09f) * Math.Cos(structureAngle));
            structurePoints[1].Y = (float)(val2 + (this.Width * 0.09f) * Math.Sin(structureAngle));

            structurePoints[2].X = val1;
            structurePoints[2].Y = val2;

            structureAngle = GetRadianFromDegree(structureVal - 20);

            structurePoints[3].X = (float)(val1 + (this.Width * 0.09f) * Math.Cos(structureAngle));
            structurePoints[3].Y = (float)(val2 + (this.Width * 0.09f) * Math.Sin(structureAngle));

            SolidBrush sb = new SolidBrush(Color.Black);

            graphics.FillPolygon(sb, structurePoints);
            sb.Dispose();
            // Returns the structureVal - 20 angle in radians, the last one computed.
            return structureAngle;
        }
        /// <summary>
        /// Displaythe  center of a Barometer control
        /// </summary>
        private void DisplayCenter(Graphics graphics, Rectangle rectange, int input1, int input2)
        {
            // The outer hub has a diameter of Width/5 in integer division, 58 for 292, centered on
            // input1,input2. Its gradient spans the whole inset rectangle rectange rather than the
            // hub, so only a middle band of the black-to-tinted gradient shows on it.
            float structureSize = (this.Width / 5);
            RectangleF rectangle = new RectangleF(input1 - (structureSize / 2), input2 - (structureSize / 2), structureSize, structureSize);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rectange, Color.Black,Color.FromArgb(100, _dialBackgoundColor),LinearGradientMode.Vertical);
            
            graphics.FillEllipse(linearGradientBrush, rectangle);
            linearGradientBrush.Dispose();

            // The inner hub has a diameter of Width/7, 41 for 292, and is drawn over the outer one
            // with a diagonal gradient across the same large rectangle.
            structureSize = (this.Width / 7);
            rectangle = new RectangleF(input1 - (structureSize / 2), input2 - (structureSize / 2), structureSize,structureSize);
            linearGradientBrush = new LinearGradientBrush(rectange, Color.SlateGray, Color.Black, LinearGradientMode.ForwardDiagonal);
            graphics.FillEllipse(linearGradientBrush, rectangle);
            linearGradientBrush.Dispose();
        }
        /// <summary>
        /// Convert the entered value to 7-segment displyed value.
        /// </summary>
        private void DisplayDigitalNumeric(Graphics graphics, float numeral, RectangleF rectangle)
        {
            // The invariant culture keeps '.' as the separator that the loop below looks for. The
            // format always gives two decimals and at least three integer digits: 12.3 gives
            // 012.30, -5 gives -005.00, and 1234.5 gives 1234.50.
            String formatedNumeral = (numeral).ToString("000.00", CultureInfo.InvariantCulture);
            formatedNumeral.PadLeft(3,'0');
            float temp = 0;
            // A negative value starts the whole string 282/17 = 16 pixels further left, in integer
            // division.
            if (numeral < 0)
                temp = temp - (_tempWidth / 17);

            bool isDeciPointAvailable = false;
            char[] allChar = formatedNumeral.ToCharArray();

            for (int index = 0; index < allChar.Length; index++)
            {
                char caracter = allChar[index];

                // The digit just before '.' is drawn with its decimal dot, and the '.' itself
                // draws nothing.
                if (index < allChar.Length - 1 && allChar[index + 1] == '.')
                {
                    isDeciPointAvailable = true;
                }
                else
                {
                    isDeciPointAvailable = false;
                }

                if ((caracter != '.'))
                {
                    // '-' is passed as -1, which only segment G lists, so it shows as a middle
                    // bar. Every other character is a digit parsed to 0..9.
                    if (caracter == '-')
                    {
                        DisplayDigitalAlphabet(graphics, -1, new PointF(rectangle.X + temp, rectangle.Y), isDeciPointAvailable, rectangle.Height);
                    }
                    else
                    {
                        DisplayDigitalAlphabet(graphics, Int16.Parse(caracter.ToString()), new PointF(rectangle.X + temp, rectangle.Y), isDeciPointAvailable, rectangle.Height);
                    }
                    // Advance with integer math at 282: 15*282/250 = 16 pixels per digit and
                    // 2*282/250 = 2 for the point. For 012.30 the digits land at 0, 16 and 32, the
                    // point moves on to 50, then 3 lands at 50 and 0 at 66.
                    temp = temp + (15 * _tempWidth / 250);
                }
                else
                {
                    temp = temp + (2 * _tempWidth / 250);
                }
            }
        }

        /// <summary>
        /// Check whether the number is one of the listed digits.
        /// </summary>
        private bool IsDigitAvailable(int number, params int[] listOfDigits)
        {
            // A linear search that returns false for an empty list.
            if (listOfDigits.Length > 0)
            {
                foreach (int digit in listOfDigits)
                {
                    if (digit == number)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Display input value as a 7-segment like a structure.
        /// </summary>
        private void DisplayDigitalAlphabet(Graphics graphics, int numb, PointF floatPoint, bool deciPoint, float alpabetHeight)
        {
            // The cell width is 10/13 of its height: 18.46 for a height of 24.
            float width = (alpabetHeight * 10) / 13;

            // Alpha 40 of the dial color paints unlit segments and the digit color paints lit
            // ones. Pen.Brush gives a solid brush of the pen's color, and both pens are disposed
            // at the end.
            Pen backPen = new Pen(Color.FromArgb(40, _dialBackgoundColor));
            Pen valuePen = new Pen(_digitcolor);

            PointF[] rectA;
            PointF[] rectB;
            PointF[] rectC;
            PointF[] rectD;
            PointF[] rectE;
            PointF[] rectF;
            PointF[] rectG;
            // Segments follow the usual seven-segment letters: A top, B upper right, C lower
            // right, D bottom, E lower left, F upper left, G middle. The X of each point grows as
            // Y shrinks, so the digits lean right.
            rectA = DisplayA(ref floatPoint, alpabetHeight, width);
            rectB = DisplayB(ref floatPoint, alpabetHeight, width);
            rectC = DisplayC(ref floatPoint, alpabetHeight, width);
            rectD = DisplayD(ref floatPoint, alpabetHeight, width);
            rectE = DisplayE(ref floatPoint, alpabetHeight, width);
            rectF = DisplayF(ref floatPoint, alpabetHeight, width);
            rectG = DisplayG(ref floatPoint, alpabetHeight, width);
            //background 
            graphics.FillPolygon(backPen.Brush, rectA);
            // All seven segments are filled faintly first, so unlit ones still show behind the lit
            // ones.
            graphics.FillPolygon(backPen.Brush, rectB);
            graphics.FillPolygon(backPen.Brush, rectC);
            graphics.FillPolygon(backPen.Brush, rectD);
            graphics.FillPolygon(backPen.Brush, rectE);
            graphics.FillPolygon(backPen.Brush, rectF);
            graphics.FillPolygon(backPen.Brush, rectG);


            // Each list names the values that light a segment. For 4, segments B, C, F and G
            // light; for 7, segments A, B, C and F light.
            if (IsDigitAvailable(numb, 0, 2, 3, 5, 6, 7, 8, 9))
            {
                graphics.FillPolygon(valuePen.Brush, rectA);
            }
            if (IsDigitAvailable(numb, 0, 1, 2, 3, 4, 7, 8, 9))
            {
                graphics.FillPolygon(valuePen.Brush, rectB);
            }

            if (IsDigitAvailable(numb, 0, 1, 3, 4, 5, 6, 7, 8, 9))
            {
                graphics.FillPolygon(valuePen.Brush, rectC);
            }

            if (IsDigitAvailable(numb, 0, 2, 3, 5, 6, 8, 9))
            {
                graphics.FillPolygon(valuePen.Brush, rectD);
            }

            if (IsDigitAvailable(numb, 0, 2, 6, 8))
            {
                graphics.FillPolygon(valuePen.Brush, rectE);
            }
            if (IsDigitAvailable(numb, 0, 4, 5, 6, 7, 8, 9))
            {
                graphics.FillPolygon(valuePen.Brush, rectF);
            }

            // -1 appears only in this list, so a minus sign lights segment G alone.
            if (IsDigitAvailable(numb, 2, 3, 4, 5, 6, 8, 9, -1))
            {
                graphics.FillPolygon(valuePen.Brush, rectG);
            }

            if (deciPoint)
            {
                // The dot sits at 10/12 of the cell width and 12/15 of its height, with a diameter
                // of width/7. At a height of 24 that is an offset of about 15.38 by 19.2 and a
                // size of 2.64.
                graphics.FillEllipse(valuePen.Brush, new RectangleF(floatPoint.X + GetXValue(10, width), floatPoint.Y + GetYValue(12, alpabetHeight), width / 7, width / 7));
            }
            backPen.Dispose();
            valuePen.Dispose();
        }

        /// <summary>
        /// Discriminate the segment.
        /// </summary>
        private PointF[] DisplayG(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // A hexagonal middle bar from X units 2 to 9 and Y units 6.5 to 7.5. The first point
            // is repeated last to close the outline, as in the other segments.
            PointF[] rect = new PointF[7];
            rect[0] = rect[6] = new PointF(floatPoint.X + GetXValue(2, width), floatPoint.Y + GetYValue(7, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(3.1f, width), floatPoint.Y + GetYValue(6.5f, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(8.3f, width), floatPoint.Y + GetYValue(6.5f, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(9, width), floatPoint.Y + GetYValue(7, alpabetHeight));
            rect[4] = new PointF(floatPoint.X + GetXValue(8.2f, width), floatPoint.Y + GetYValue(7.5f, alpabetHeight));
            rect[5] = new PointF(floatPoint.X + GetXValue(2.9f, width), floatPoint.Y + GetYValue(7.5f, alpabetHeight));

            return rect;
        }
        /// <summary>
        /// display seven segment.
        /// </summary>
        private PointF[] DisplayF(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The upper left bar, from Y units 1.3 to 6.8; its X grows toward the top.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(3, width), floatPoint.Y + GetYValue(6.4f, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(1.8f, width), floatPoint.Y + GetYValue(6.8f, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(2.6f, width), floatPoint.Y + GetYValue(1.3f, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(3.6f, width), floatPoint.Y + GetYValue(2.2f, alpabetHeight));
            return rect;
        }
        /// <summary>
        /// display seven segment.
        /// </summary>
        private PointF[] DisplayE(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The lower left bar, from Y units 7.2 to 12.7 and X units 1 to 2.8.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(2.2f, width), floatPoint.Y + GetYValue(11.8f, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(1, width), floatPoint.Y + GetYValue(12.7f, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(1.7f, width), floatPoint.Y + GetYValue(7.2f, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(2.8f, width), floatPoint.Y + GetYValue(7.7f, alpabetHeight));
            return rect;
        }
        /// <summary>
        /// Display seven segment
        /// </summary>
        private PointF[] DisplayD(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The bottom bar, from X units 1.3 to 8.4 and Y units 12.1 to 13.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(7.4f, width), floatPoint.Y + GetYValue(12.1f, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(8.4f, width), floatPoint.Y + GetYValue(13, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(1.3f, width), floatPoint.Y + GetYValue(13, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(2.2f, width), floatPoint.Y + GetYValue(12.1f, alpabetHeight));
            return rect;
        }
        /// <summary>
        /// Display seven segment.
        /// </summary>
        private PointF[] DisplayC(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The lower right bar, from X units 7.6 to 9.2 and Y units 7.2 to 12.7.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(9.2f, width), floatPoint.Y + GetYValue(7.2f, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(8.7f, width), floatPoint.Y + GetYValue(12.7f, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(7.6f, width), floatPoint.Y + GetYValue(11.9f, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(8.2f, width), floatPoint.Y + GetYValue(7.7f, alpabetHeight));
            return rect;
        }

        /// <summary>
        /// Display seven segment.
        /// </summary>
        private PointF[] DisplayB(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The upper right bar, from X units 8.4 to 10 and Y units 1.4 to 6.8.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(10, width), floatPoint.Y + GetYValue(1.4f, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(9.3f, width), floatPoint.Y + GetYValue(6.8f, alpabetHeight));
            rect[2] = new PointF(floatPoint.X + GetXValue(8.4f, width), floatPoint.Y + GetYValue(6.4f, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(9, width), floatPoint.Y + GetYValue(2.2f, alpabetHeight));
            return rect;
        }
        /// <summary>
        /// Display the seven segment.
        /// </summary>
        private PointF[] DisplayA(ref PointF floatPoint, float alpabetHeight, float width)
        {
            // The top bar, from X units 2.8 to 10 and Y units 1 to 2.
            PointF[] rect = new PointF[5];
            rect[0] = rect[4] = new PointF(floatPoint.X + GetXValue(2.8f, width), floatPoint.Y + GetYValue(1, alpabetHeight));
            rect[1] = new PointF(floatPoint.X + GetXValue(10, width), floatPoint.Y + GetYValue(1, alpabetHeight));

            rect[2] = new PointF(floatPoint.X + GetXValue(8.8f, width), floatPoint.Y + GetYValue(2, alpabetHeight));
            rect[3] = new PointF(floatPoint.X + GetXValue(3.8f, width), floatPoint.Y + GetYValue(2, alpabetHeight));
            return rect;
        }
        /// <summary>
        /// Return X-position values.
        /// </summary>
        private float GetXValue(float xValue, float width)
        {
            // The cell is a grid 12 units wide: 10 units at a width of 18.46 gives 15.38 pixels.
            return xValue * width / 12;
        }
        /// <summary>
        /// Return Y-position value.
        /// </summary>
        private float GetYValue(float yValue, float height)
        {
            // The grid is 15 units tall, and the segments span Y units 1 to 13: 12 units at a
            // height of 24 gives 19.2 pixels.
            return yValue * height / 15;
        }

        #endregion CLASS_METHODS
    }
}
