namespace AnonimusCreator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form2 : Form
    {
        public PictureBox pictureBox1;
        public Button button2;
        private Form1 _frm1;
        private Panel dragPanel;
        private Guna.UI.WinForms.GunaDragControl gunaDragControl1;
        private Guna.UI.WinForms.GunaControlBox gunaControlBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Keeps Form1 so that button2 and the user's close can hand control back to it.
        /// </summary>
        public Form2(Form1 frm1)
        {
            this.InitializeComponent();
            this._frm1 = frm1;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Goes through Form1's own random pick, so Form1.bmp and this picture box stay the
            // same image.
            this._frm1.randomImage_Click(sender, e);
        }

        /// <summary>
        /// The one Form2 of Form1 is shown again by every button, so the user's close only hides it
        /// and shows Form1 again.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, are not cancelled, so the form can
            // still really close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                base.Hide();
                // Only Form1's random pick shows button2, so a later Browse or Internet start must
                // not find it left visible.
                this.button2.Visible = false;
                this._frm1.Show();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dragPanel = new Panel();
            this.gunaControlBox1 = new Guna.UI.WinForms.GunaControlBox();
            this.pictureBox1 = new PictureBox();
            this.button2 = new Button();
            this.gunaDragControl1 = new Guna.UI.WinForms.GunaDragControl(this.components);
            this.dragPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.dragPanel.BackColor = Color.FromArgb(17, 17, 17);
            this.dragPanel.Controls.Add(this.gunaControlBox1);
            this.dragPanel.Location = new System.Drawing.Point(0, 0);
            this.dragPanel.Name = "dragPanel";
            this.dragPanel.Size = new System.Drawing.Size(782, 38);
            this.dragPanel.TabIndex = 0;
            this.gunaControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gunaControlBox1.AnimationHoverSpeed = 0.07f;
            this.gunaControlBox1.AnimationSpeed = 0.03f;
            this.gunaControlBox1.IconColor = Color.FromArgb(222, 219, 230);
            this.gunaControlBox1.IconSize = 30f;
            this.gunaControlBox1.Location = new System.Drawing.Point(734, 6);
            this.gunaControlBox1.Name = "gunaControlBox1";
            this.gunaControlBox1.OnHoverBackColor = Color.FromArgb(191, 63, 39);
            this.gunaControlBox1.OnHoverIconColor = SystemColors.Window;
            this.gunaControlBox1.OnPressedColor = Color.Black;
            this.gunaControlBox1.Size = new System.Drawing.Size(45, 29);
            this.gunaControlBox1.TabIndex = 0;
            this.pictureBox1.BackColor = Color.FromArgb(25, 25, 25);
            this.pictureBox1.Location = new System.Drawing.Point(20, 56);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(742, 400);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.button2.BackColor = Color.FromArgb(20, 20, 20);
            this.button2.FlatAppearance.BorderColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Minecraft Rus", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button2.ForeColor = Color.FromArgb(222, 219, 230);
            this.button2.Location = new System.Drawing.Point(-1, 476);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(787, 45);
            this.button2.TabIndex = 2;
            this.button2.Text = "Ещё";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.gunaDragControl1.TargetControl = this.dragPanel;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(34, 34, 34);
            base.ClientSize = new System.Drawing.Size(782, 540);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.dragPanel);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Form2";
            this.Text = "АНОНИМНЫЙ CREATOR";
            base.FormClosing += new FormClosingEventHandler(this.Form2_FormClosing);
            this.dragPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
