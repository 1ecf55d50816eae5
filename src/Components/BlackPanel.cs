using System.Drawing;
using System.Windows.Forms;

namespace Winformation.Components
{
    /// <summary>
    /// Black panel that paints a thin white frame on its edge. The frame is drawn only in
    /// OnPaint, so after a resize the form invalidates the panel to redraw it.
    /// </summary>
    internal class BlackPanel : Panel
    {
        public BlackPanel()
        {
            // As in WhiteButton, all drawing goes through OnPaint into a back buffer.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Black;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle covers width+1 pixels, so the frame sits on the last column and row.
            e.Graphics.DrawRectangle(Pens.White, 0, 0, Width - 1, Height - 1);
        }
    }
}
