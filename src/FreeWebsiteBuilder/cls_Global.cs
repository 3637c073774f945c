using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQLite;

namespace FreeWebsiteBuilder
{
    /// <summary>
    /// Paths and helpers shared by the forms and the site generator. The database and the site
    /// folder sit beside the exe.
    /// </summary>
    static class cls_Global
    {
        /// <summary>
        /// A native path, since the SQLite library opens it itself.
        /// </summary>
        public static string file_name = Path.Combine(Application.StartupPath, "FreeWebsiteBuilder.db");

        /// <summary>
        /// Ends with a backslash, as its callers join it: SitePath + "style.css".
        /// </summary>
        public static string SitePath = Path.Combine(Application.StartupPath, "Site") + "\\";

        /// <summary>
        /// The one settings row; an empty table gets a default row first.
        /// </summary>
        public static tbl_site_settings GetSiteSettings()
        {
            using (SQLiteConnection conn = new SQLiteConnection(file_name, false))
            {
                tbl_site_settings settings = conn.Table<tbl_site_settings>().FirstOrDefault();
                if (settings == null)
                {
                    settings = new tbl_site_settings();
                    settings.website_title = "My website";
                    settings.left_bar_width = 20;
                    settings.right_bar_width = 20;
                    conn.Insert(settings);
                }
                return settings;
            }
        }

        /// <summary>
        /// The style chosen in the settings, else the first by style_order, else an empty style.
        /// </summary>
        public static tbl_style GetSiteStyle()
        {
            int selected_style_id = GetSiteSettings().selected_style_id;
            using (SQLiteConnection conn = new SQLiteConnection(file_name, false))
            {
                var styles = conn.Table<tbl_style>().OrderBy(f => f.style_order).ToList();
                return styles.Find(f => f.style_id == selected_style_id) ?? styles.FirstOrDefault() ?? new tbl_style();
            }
        }

        /// <summary>
        /// The RGB inverse of an HTML colour as #RRGGBB: "White" gives "#000000".
        /// </summary>
        public static string GetInversHtmlColor(string html_color)
        {
            Color color = ColorTranslator.FromHtml(html_color);
            return string.Format("#{0:X2}{1:X2}{2:X2}", 255 - color.R, 255 - color.G, 255 - color.B);
        }

        /// <summary>
        /// Scales the picture to the given width, the height in proportion, and saves it in the
        /// source's format; JPEG takes the quality in percent.
        /// </summary>
        public static Size ResizeAndSave(string source, string destination, int width, int quality)
        {
            using (Image image = Image.FromFile(source))
            {
                Size size = new Size(width, (int)Math.Round((double)image.Height * width / image.Width));
                using (Bitmap bitmap = new Bitmap(image, size))
                using (FileStream stream = new FileStream(destination, FileMode.Create))
                {
                    if (image.RawFormat.Equals(ImageFormat.Jpeg))
                    {
                        EncoderParameters parameters = new EncoderParameters(1);
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                        bitmap.Save(stream, ImageCodecInfo.GetImageEncoders().First(f => f.FormatID == ImageFormat.Jpeg.Guid), parameters);
                    }
                    else
                    {
                        bitmap.Save(stream, image.RawFormat);
                    }
                }
                return size;
            }
        }

        /// <summary>
        /// The file's size in whole kilobytes, as "12Kb".
        /// </summary>
        public static string GetFileSizeString(string path)
        {
            return (new FileInfo(path).Length / 1024).ToString() + "Kb";
        }
    }
}
