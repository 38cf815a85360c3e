// Stand-in for Guna.UI's GunaControlBox: only the members that AnonimusCreator uses.
namespace Guna.UI.WinForms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public enum FormControlBoxType
    {
        CloseBox,
        MinimizeBox
    }

    /// <summary>
    /// A box that closes, or minimizes, the form that holds it when clicked.
    /// </summary>
    public class GunaControlBox : Control
    {
        private bool hover;
        private bool pressed;

        public GunaControlBox()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        // Kept for the designer's settings; the stand-in does not animate.
        public float AnimationHoverSpeed { get; set; }
        public float AnimationSpeed { get; set; }
        public FormControlBoxType ControlBoxType { get; set; }
        public Color IconColor { get; set; }
        // The glyph's size in percent of the box's height.
        public float IconSize { get; set; }
        public Color OnHoverBackColor { get; set; }
        public Color OnHoverIconColor { get; set; }
        public Color OnPressedColor { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = this.FindForm();
            if (this.ControlBoxType == FormControlBoxType.MinimizeBox)
            {
                form.WindowState = FormWindowState.Minimized;
            }
            else
            {
                form.Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.pressed ? this.OnPressedColor : this.hover ? this.OnHoverBackColor : this.BackColor);
            int half = (int)(this.Height * this.IconSize / 200f);
            int x = this.Width / 2;
            int y = this.Height / 2;
            using (Pen pen = new Pen(this.hover ? this.OnHoverIconColor : this.IconColor, 1.5f))
            {
                if (this.ControlBoxType == FormControlBoxType.MinimizeBox)
                {
                    e.Graphics.DrawLine(pen, x - half, y, x + half, y);
                }
                else
                {
                    e.Graphics.DrawLine(pen, x - half, y - half, x + half, y + half);
                    e.Graphics.DrawLine(pen, x - half, y + half, x + half, y - half);
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.hover = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.hover = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.pressed = true;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }
    }
}
