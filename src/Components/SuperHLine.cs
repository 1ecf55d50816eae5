/*
 * Draws a two-pixel etched rule across the control's full width, with one row in the line colour
 * and the row under it in the shadow colour. Each colour setter calls Invalidate, so the next
 * paint uses the new colour. The pens are created for each paint and disposed when it ends.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Winformation.Components
{
    /// <summary>
    /// Etched horizontal line across the control's width: LineColor on the top row, ShadowColor
    /// on the row under it.
    /// </summary>
    internal class SuperHLine : Control
    {
        private Color lineColor = SystemColors.ControlDark;
        private Color shadowColor = SystemColors.ControlLightLight;

        public Color LineColor
        {
            get { return lineColor; }
            set
            {
                lineColor = value;
                Invalidate();
            }
        }

        public Color ShadowColor
        {
            get { return shadowColor; }
            set
            {
                shadowColor = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen linePen = new Pen(lineColor))
            using (Pen shadowPen = new Pen(shadowColor))
            {
                // Width - 1 is the last pixel column, so a 100-pixel control draws x 0 to 99. In a
                // control one pixel high, the shadow row at y 1 falls outside and is not seen.
                e.Graphics.DrawLine(linePen, 0, 0, Width - 1, 0);
                e.Graphics.DrawLine(shadowPen, 0, 1, Width - 1, 1);
            }
        }
    }
}
