/*
 * Draws a flat white push button itself instead of letting the base Button render it, with a white
 * fill, a light top-left edge, a dark bottom-right edge and centered black text. Mouse down and
 * mouse up switch a pressed state and invalidate the control, and the paint pass reads that state
 * to shift the text one pixel down and right while the button is held. The pens and the string
 * format are created once in the constructor and released in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace Winformation.Components
{
    internal class WhiteButton : Button
    {
        private Pen UpBorderPen, DownBorderPen;
        private StringFormat StrFmt;
        private ButtonState BState;

        public WhiteButton()
        {
            // UserPaint sends all drawing to OnPaint, and AllPaintingInWmPaint with
            // OptimizedDoubleBuffer paints in one buffered pass, so the fill and borders do not
            // flicker on each Invalidate.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardClick, true);

            UpBorderPen = new Pen(Color.FromArgb(193, 193, 193));
            DownBorderPen = new Pen(Color.FromArgb(113, 113, 113));

            StrFmt = new StringFormat();
            StrFmt.Alignment = StringAlignment.Center;
            StrFmt.LineAlignment = StringAlignment.Center;
            BState = ButtonState.Normal;
        }

        protected override void Dispose(bool disposing)
        {
            // The pens and the format are released only on explicit disposal; on the finalizer
            // path managed objects are left alone.
            if (disposing)
            {
                UpBorderPen.Dispose();
                DownBorderPen.Dispose();
                StrFmt.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            BState = ButtonState.Pushed;
            // Invalidate queues a repaint so OnPaint picks up the pushed state.
            Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            BState = ButtonState.Normal;
            Invalidate();
            base.OnMouseUp(mevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            pevent.Graphics.FillRectangle(Brushes.White, 0, 0, Width, Height);
            // Single black pixels at the two top corners, since each line spans only one pixel
            // step.
            pevent.Graphics.DrawLine(Pens.Black, -1, 0, 0, 0);
            pevent.Graphics.DrawLine(Pens.Black, Width, 0, Width - 1, 0);
            // Inner bevel one pixel in from the edge, stopping two pixels short of the corners;
            // for a 78 by 22 button the top line runs from x 2 to 75 at y 1 and the bottom one
            // sits at y 20.
            pevent.Graphics.DrawLine(UpBorderPen, 2, 1, Width - 3, 1);
            pevent.Graphics.DrawLine(UpBorderPen, 1, 2, 1, Height - 3);
            pevent.Graphics.DrawLine(DownBorderPen, 2, Height - 2, Width - 3, Height - 2);
            pevent.Graphics.DrawLine(DownBorderPen, Width - 2, 2, Width - 2, Height - 3);
            switch (BState)
            {
                case ButtonState.Normal:
                    pevent.Graphics.DrawString(Text, Font, Brushes.Black, ClientRectangle, StrFmt);
                    break;

                case ButtonState.Pushed:
                    // Rectangle is a struct, so offsetting this copy moves the text without
                    // changing ClientRectangle.
                    Rectangle r = ClientRectangle;
                    r.Offset(1, 1);
                    pevent.Graphics.DrawString(Text, Font, Brushes.Black, r, StrFmt);
                    break;
            }
        }
    }
}
