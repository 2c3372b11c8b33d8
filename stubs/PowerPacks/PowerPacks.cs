// Stand-in for the Visual Basic PowerPacks shapes: a container control that draws its line shapes.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }
        internal override void Draw(Graphics g)
        {
            // Draws a one-pixel solid line, whereas the PowerPacks LineShape also applies its
            // BorderWidth and BorderStyle, which are absent here.
            using (var pen = new Pen(BorderColor)) g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection : List<Shape> { }

    public class ShapeContainer : Control
    {
        public ShapeContainer() { Dock = DockStyle.Fill; SetStyle(ControlStyles.SupportsTransparentBackColor, true); BackColor = Color.Transparent; }
        public ShapeCollection Shapes { get; } = new ShapeCollection();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes) s.Draw(e.Graphics);
        }
    }
}
