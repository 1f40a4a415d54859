using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace 線稿抽取測試0003.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: controls are reached by their field names and menu items are
    /// clicked. Under Mono the file dialogs and MessageBox are Forms, so a timer started before
    /// the click fires inside their modal loop and answers them.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public string Message;

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public Bitmap Shown { get { return (Bitmap)Get<PictureBox>("PictureBox1").Image; } }

        /// <summary>
        /// Clicks a menu item. A file dialog it opens gets fileName typed into its name box and is
        /// confirmed; a message box has its text kept in Message and is closed.
        /// </summary>
        public void Click(string item, string fileName = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => Answer(fileName);
            timer.Start();
            try
            {
                Get<ToolStripMenuItem>(item).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
        }

        void Answer(string fileName)
        {
            Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (modal == null)
            {
                return;
            }
            FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Message = (string)text.GetValue(modal);
                modal.Close();
                return;
            }
            modal.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            ((Button)modal.AcceptButton).PerformClick();
        }

        /// <summary>Loads a picture through 圖片 > 輸入圖片.</summary>
        public void Load(Bitmap picture)
        {
            string path = TempPath(".png");
            picture.Save(path, ImageFormat.Png);
            Click("輸入圖片ToolStripMenuItem", path);
        }

        public static string TempPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>White, with a black square at x 20..59 and a pure red one at x 90..129, both at y 30..69.</summary>
        public static Bitmap Squares()
        {
            Bitmap picture = new Bitmap(160, 120);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 20, 30, 40, 40);
                g.FillRectangle(new SolidBrush(Color.FromArgb(255, 0, 0)), 90, 30, 40, 40);
            }
            return picture;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
