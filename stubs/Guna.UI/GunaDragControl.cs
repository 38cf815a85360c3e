// Stand-in for Guna.UI's GunaDragControl: only the members that AnonimusCreator uses.
namespace Guna.UI.WinForms
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lets the user move a form by dragging its TargetControl with the left button.
    /// </summary>
    public class GunaDragControl : Component
    {
        private Control targetControl;
        private Point start;

        public GunaDragControl(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl
        {
            get { return this.targetControl; }
            set
            {
                this.targetControl = value;
                value.MouseDown += this.TargetControl_MouseDown;
                value.MouseMove += this.TargetControl_MouseMove;
            }
        }

        private void TargetControl_MouseDown(object sender, MouseEventArgs e)
        {
            this.start = e.Location;
        }

        private void TargetControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Form form = this.targetControl.FindForm();
                form.Location = new Point(form.Left + e.X - this.start.X, form.Top + e.Y - this.start.Y);
            }
        }
    }
}
