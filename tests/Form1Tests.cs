namespace AnonimusCreator.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives Form1's buttons as a user does. The runner's working directory, the tests' folder, holds a copy of photos/.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh Form1 and Form2,
        /// disposed in Dispose.
        /// </summary>
        private readonly Form1 form1 = new Form1();
        private readonly Form2 form2;

        public Form1Tests()
        {
            // Form2 is private to Form1 and is read by reflection, so this name must match Form1's
            // field.
            this.form2 = (Form2)typeof(Form1).GetField("_frm2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form1);
            this.form1.Show();
        }

        public void Dispose()
        {
            this.form2.Dispose();
            this.form1.Dispose();
        }

        [Fact]
        public void StartShowsForm1WithItsIcon()
        {
            // Shown is raised only inside a message loop, so this form gets its own
            // Application.Run, which Close ends.
            Form1 form = new Form1();
            bool shown = false;
            form.Shown += (s, e) =>
            {
                shown = form.Visible && form.Icon.Width == 32;
                form.Close();
            };
            Application.Run(form);
            Assert.True(shown);
        }

        [Fact]
        public void BrowseShowsTheChosenPictureAndCancelLeavesForm1()
        {
            // The timer must start before the click, because the dialog's modal loop blocks until
            // it is answered.
            AnswerOpenDialog(null);
            Click(this.form1, "button1");
            Assert.True(this.form1.Visible);
            Assert.False(this.form2.Visible);
            Assert.Null(this.form1.bmp);

            AnswerOpenDialog(Path.GetFullPath("photos/2.jpg"));
            Click(this.form1, "button1");
            Assert.False(this.form1.Visible);
            Assert.True(this.form2.Visible);
            Assert.Equal(this.form2.pictureBox1.Size, this.form2.pictureBox1.Image.Size);
            // Browse keeps the file's own 30×40 bitmap in bmp and shows a copy scaled to the
            // picture box.
            Assert.Equal(new Size(30, 40), this.form1.bmp.Size);
            Assert.Equal(2, PictureNumber(this.form2.pictureBox1.Image));
        }

        [Fact]
        public void InternetStartShowsForm2()
        {
            Click(this.form1, "button2");
            Assert.False(this.form1.Visible);
            Assert.True(this.form2.Visible);
        }

        [Fact]
        public void ClosingForm2ShowsForm1AndForm2ShowsAgain()
        {
            Click(this.form1, "randomImage");
            this.form2.Close();
            Assert.True(this.form1.Visible);
            Assert.False(this.form2.Visible);
            Assert.False(this.form2.IsDisposed);

            Click(this.form1, "button2");
            Assert.False(this.form1.Visible);
            Assert.True(this.form2.Visible);
            Assert.False(this.form2.button2.Visible);
        }

        [Fact]
        public void RandomImageShowsAResizedDictionaryPicture()
        {
            Click(this.form1, "randomImage");
            Assert.False(this.form1.Visible);
            Assert.True(this.form2.Visible);
            Assert.True(this.form2.button2.Visible);
            Assert.Same(this.form1.bmp, this.form2.pictureBox1.Image);
            Assert.Equal(this.form2.pictureBox1.Size, this.form1.bmp.Size);
            Assert.InRange(PictureNumber(this.form1.bmp), 1, 3);
        }

        [Fact]
        public void Form2Button2ShowsAnotherPick()
        {
            Click(this.form1, "randomImage");
            int first = PictureNumber(this.form2.pictureBox1.Image);
            // Picks are random and may repeat, so the loop clicks until the picture changes,
            // giving up after 50 clicks.
            for (int i = 0; i < 50 && PictureNumber(this.form2.pictureBox1.Image) == first; i++)
            {
                this.form2.button2.PerformClick();
            }
            Assert.NotEqual(first, PictureNumber(this.form2.pictureBox1.Image));
            Assert.Same(this.form1.bmp, this.form2.pictureBox1.Image);
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>
        /// Answers the next Open dialog with fileName, or cancels it where fileName is null.
        /// </summary>
        private static void AnswerOpenDialog(string fileName)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Ticks before the dialog is up find nothing and wait for the next one.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                {
                    return;
                }
                // Disposed before answering so that later ticks cannot answer a second dialog.
                timer.Dispose();
                if (fileName == null)
                {
                    dialog.CancelButton.PerformClick();
                    return;
                }
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Tells the photos/ picture by its plain colour: 1.jpg red, 2.jpg green, 3.jpg blue.
        /// </summary>
        private static int PictureNumber(Image image)
        {
            // The centre pixel keeps its plain colour after scaling; 0 means no channel is above
            // 128.
            Color c = ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
            return c.R > 128 ? 1 : c.G > 128 ? 2 : c.B > 128 ? 3 : 0;
        }
    }
}
