// Stand-in for Microsoft.VisualBasic.PowerPacks: a container control that draws its visible lines.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        public int BorderWidth { get; set; } = 1;
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            // The pen is always black: this stub has no BorderColor or BorderStyle, which the
            // PowerPacks LineShape has.
            using (Pen pen = new Pen(Color.Black, BorderWidth))
            {
                graphics.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }
    }

    public class ShapeContainer : Control
    {
        public List<Shape> Shapes { get; } = new List<Shape>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                if (shape.Visible)
                {
                    shape.Draw(e.Graphics);
                }
            }
        }
    }
}
