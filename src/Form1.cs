namespace AnonimusCreator
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        public Bitmap bmp;
        public OpenFileDialog _openFileDialog;
        private Form2 _frm2;
        private Label label1;
        private Panel panel1;
        private Button button1;
        private Panel panel2;
        private Label label2;
        private Button button2;
        private Panel dragPanel;
        private Guna.UI.WinForms.GunaDragControl gunaDragControl1;
        private Guna.UI.WinForms.GunaControlBox gunaControlBox1;
        private Guna.UI.WinForms.GunaControlBox gunaControlBox2;
        private Panel panel3;
        private Label label3;
        private Button randomImage;
        private System.ComponentModel.IContainer components = null;
		public Form1()
		{
			this.InitializeComponent();
			// One Form2 is created here and shown again by every button.
			this._frm2 = new Form2(this);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this._openFileDialog = new OpenFileDialog();
			this._openFileDialog.Filter = "АНАНИМНАЯ КАРТИНКА(*.PNG;*.JPG)|*.PNG;*.JPG|ВСЕ АНАНИМУСЫ (*.*)|*.*";
			if (this._openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.bmp?.Dispose();
				this.bmp = new Bitmap(this._openFileDialog.FileName);
				base.Hide();
				this._frm2.Show();
				this._frm2.pictureBox1.Image = resizeImage(this.bmp, new System.Drawing.Size(this._frm2.pictureBox1.Width, this._frm2.pictureBox1.Height));
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			base.Hide();
			this._frm2.Show();
		}

        /// <summary>
        /// Returns the first encoder whose FormatID matches, or null when none does.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo imageCodecInfo in encoders)
            {
                
                if (imageCodecInfo.FormatID == format.Guid)
                {
                    return imageCodecInfo;
                }
            }
            return null;
        }
        internal void randomImage_Click(object sender, EventArgs e)
        {
            this.Hide();
            this._frm2.Show();
            // Resolved against the current working directory, not the executable's folder.
            string path = System.Environment.CurrentDirectory + "/photos/";
            // Next excludes its upper bound, hence the +1: with 5 files in photos the pick is
            // 1.jpg to 5.jpg. Every file is counted, so the folder must hold only files numbered
            // from 1.
            Random rd = new Random();           
            Image img = Image.FromFile(path + rd.Next(1,
                new DirectoryInfo(path).GetFiles().Length + 1
                ).ToString() + ".jpg");
            Image file = img;
            img = resizeImage(img, new System.Drawing.Size(this._frm2.pictureBox1.Width, this._frm2.pictureBox1.Height));
            file.Dispose();
            // Here bmp keeps the resized copy, while button1_Click stores the full-size file in
            // bmp.
            this.bmp?.Dispose();
            this._frm2.pictureBox1.Image = this.bmp = new Bitmap(img);
            img.Dispose();
            this._frm2.button2.Visible = true;
        }
        /// <summary>
        /// Stretches to exactly size without keeping the aspect ratio, so 400x200 into 300x300
        /// comes out distorted.
        /// </summary>
        public static Image resizeImage(Image imgToResize, System.Drawing.Size size)
        {
            return new Bitmap(imgToResize, size);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnonimusCreator.Form1));
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.dragPanel = new Panel();
            this.gunaControlBox2 = new Guna.UI.WinForms.GunaControlBox();
            this.gunaControlBox1 = new Guna.UI.WinForms.GunaControlBox();
            this.button1 = new Button();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.button2 = new Button();
            this.gunaDragControl1 = new Guna.UI.WinForms.GunaDragControl(this.components);
            this.panel3 = new Panel();
            this.label3 = new Label();
            this.randomImage = new Button();
            this.panel1.SuspendLayout();
            this.dragPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(25, 25, 25);
            this.label1.FlatStyle = FlatStyle.Flat;
            this.label1.Font = new Font("Minecraft Rus", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label1.ForeColor = Color.FromArgb(222, 219, 230);
            this.label1.Location = new System.Drawing.Point(87, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(615, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Вставьте изображение для создания анонимуса";
            this.panel1.BackColor = Color.FromArgb(25, 25, 25);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dragPanel);
            this.panel1.Location = new System.Drawing.Point(-1, -8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 92);
            this.panel1.TabIndex = 1;
            this.dragPanel.BackColor = Color.FromArgb(17, 17, 17);
            this.dragPanel.Controls.Add(this.gunaControlBox2);
            this.dragPanel.Controls.Add(this.gunaControlBox1);
            this.dragPanel.Location = new System.Drawing.Point(0, 4);
            this.dragPanel.Name = "dragPanel";
            this.dragPanel.Size = new System.Drawing.Size(787, 38);
            this.dragPanel.TabIndex = 1;
            this.gunaControlBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gunaControlBox2.AnimationHoverSpeed = 0.07f;
            this.gunaControlBox2.AnimationSpeed = 0.03f;
            this.gunaControlBox2.ControlBoxType = Guna.UI.WinForms.FormControlBoxType.MinimizeBox;
            this.gunaControlBox2.IconColor = Color.FromArgb(222, 219, 230);
            this.gunaControlBox2.IconSize = 30f;
            this.gunaControlBox2.Location = new System.Drawing.Point(688, 6);
            this.gunaControlBox2.Name = "gunaControlBox2";
            this.gunaControlBox2.OnHoverBackColor = Color.FromArgb(51, 51, 51);
            this.gunaControlBox2.OnHoverIconColor = SystemColors.Window;
            this.gunaControlBox2.OnPressedColor = Color.Black;
            this.gunaControlBox2.Size = new System.Drawing.Size(45, 29);
            this.gunaControlBox2.TabIndex = 1;
            this.gunaControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.gunaControlBox1.AnimationHoverSpeed = 0.07f;
            this.gunaControlBox1.AnimationSpeed = 0.03f;
            this.gunaControlBox1.IconColor = Color.FromArgb(222, 219, 230);
            this.gunaControlBox1.IconSize = 30f;
            this.gunaControlBox1.Location = new System.Drawing.Point(739, 6);
            this.gunaControlBox1.Name = "gunaControlBox1";
            this.gunaControlBox1.OnHoverBackColor = Color.FromArgb(191, 63, 39);
            this.gunaControlBox1.OnHoverIconColor = SystemColors.Window;
            this.gunaControlBox1.OnPressedColor = Color.Black;
            this.gunaControlBox1.Size = new System.Drawing.Size(45, 29);
            this.gunaControlBox1.TabIndex = 0;
            this.button1.BackColor = Color.FromArgb(20, 20, 20);
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(51, 51, 51);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 51, 51);
            this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 51, 51);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Minecraft Rus", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button1.ForeColor = Color.FromArgb(222, 219, 230);
            this.button1.Location = new System.Drawing.Point(-1, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(787, 45);
            this.button1.TabIndex = 2;
            this.button1.Text = "Обзор";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.panel2.BackColor = Color.FromArgb(25, 25, 25);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(-1, 373);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(812, 61);
            this.panel2.TabIndex = 2;
            this.label2.AutoSize = true;
            this.label2.FlatStyle = FlatStyle.Flat;
            this.label2.Font = new Font("Minecraft Rus", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label2.ForeColor = Color.FromArgb(222, 219, 230);
            this.label2.Location = new System.Drawing.Point(160, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(480, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Или взять изображения из интернета";
            this.button2.BackColor = Color.FromArgb(20, 20, 20);
            this.button2.FlatAppearance.BorderColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 51, 51);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Minecraft Rus", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button2.ForeColor = Color.FromArgb(222, 219, 230);
            this.button2.Location = new System.Drawing.Point(-1, 472);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(787, 45);
            this.button2.TabIndex = 3;
            this.button2.Text = "Начать";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.gunaDragControl1.TargetControl = this.dragPanel;
            this.panel3.BackColor = Color.FromArgb(25, 25, 25);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(-1, 191);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(812, 61);
            this.panel3.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.FlatStyle = FlatStyle.Flat;
            this.label3.Font = new Font("Minecraft Rus", 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.label3.ForeColor = Color.FromArgb(222, 219, 230);
            this.label3.Location = new System.Drawing.Point(87, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(605, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Или всзять случайное изображение из словаря";
            this.randomImage.BackColor = Color.FromArgb(20, 20, 20);
            this.randomImage.FlatAppearance.BorderColor = Color.FromArgb(51, 51, 51);
            this.randomImage.FlatAppearance.BorderSize = 0;
            this.randomImage.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 51, 51);
            this.randomImage.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 51, 51);
            this.randomImage.FlatStyle = FlatStyle.Flat;
            this.randomImage.Font = new Font("Minecraft Rus", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.randomImage.ForeColor = Color.FromArgb(222, 219, 230);
            this.randomImage.Location = new System.Drawing.Point(-6, 290);
            this.randomImage.Name = "randomImage";
            this.randomImage.Size = new System.Drawing.Size(787, 45);
            this.randomImage.TabIndex = 4;
            this.randomImage.Text = "Начать";
            this.randomImage.UseVisualStyleBackColor = false;
            this.randomImage.Click += new System.EventHandler(this.randomImage_Click);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(34, 34, 34);
            base.ClientSize = new System.Drawing.Size(782, 540);
            base.Controls.Add(this.randomImage);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "Form1";
            this.Text = "АНОНИМНЫЙ CREATOR";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.dragPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
