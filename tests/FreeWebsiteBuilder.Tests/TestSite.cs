using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeWebsiteBuilder.Tests
{
    /// <summary>
    /// Points the program's database and site folder at a new temporary folder for each test.
    /// </summary>
    public abstract class TestSite : IDisposable
    {
        protected readonly string dir;
        static Exception failure;

        protected TestSite()
        {
            dir = Path.Combine(Path.GetTempPath(), "fwb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            cls_Global.file_name = Path.Combine(dir, "site.db");
            cls_Global.SitePath = Path.Combine(dir, "Site") + "\\";
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(dir, true);
            Exception failed = failure;
            failure = null;
            if (failed != null) throw failed;
        }

        protected string SiteFile(params string[] names)
        {
            return Path.Combine(new[] { dir, "Site" }.Concat(names).ToArray());
        }

        protected static List<T> Rows<T>() where T : new()
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                return conn.Table<T>();
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// The main window as the program starts it, shown, with the named tab selected.
        /// </summary>
        protected static frm_FreeWebSiteBuilder ShowMain(string tab)
        {
            frm_FreeWebSiteBuilder main = new frm_FreeWebSiteBuilder();
            main.Show();
            Find<TabControl>(main, "tabControl1").SelectedTab = Find<TabPage>(main, tab);
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Runs the action on the next form of that type that opens as a dialog. A failure closes the
        /// dialog, so that no test waits on it, and fails the test.
        /// </summary>
        protected static void WhenShown<TForm>(Action<TForm> action, string typeName = null) where TForm : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible && f.Modal && (typeName == null || f.GetType().Name == typeName));
                if (form == null) return;
                timer.Stop();
                try
                {
                    action(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                if (failure != null) form.Close();
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with the path, as a user types it and presses Open.
        /// </summary>
        protected static void ChooseFile(string path)
        {
            WhenShown<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, "DialogForm");
        }

        /// <summary>
        /// Draws a 400 x 200 picture, as a user's photo.
        /// </summary>
        protected string DrawPicture()
        {
            string path = Path.Combine(dir, "photo.png");
            using (Bitmap bitmap = new Bitmap(400, 200))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.SkyBlue);
                    g.FillEllipse(Brushes.Orange, 50, 20, 120, 120);
                }
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }
    }
}
