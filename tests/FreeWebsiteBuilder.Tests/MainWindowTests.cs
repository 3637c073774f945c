/*
 * Drives the program's main window the way a user does, by finding controls by name, setting their
 * values and pressing their buttons, then checks the result both on screen and in the site
 * database. Each test inherits from TestSite, so it gets a new temporary database and site folder
 * and opens the window with ShowMain on the tab it needs. A modal dialog such as the image
 * inserter, the style editor, a message box or a file dialog keeps the click that opens it from
 * returning until it closes. So each script for a dialog is registered with WhenShown before that
 * click. Saved results are read back with Rows, which opens its own connection to the database
 * file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FreeWebsiteBuilder.Tests
{
    /// <summary>
    /// The jobs as a user does them in the main window.
    /// </summary>
    public class MainWindowTests : TestSite
    {
        [Fact]
        public void Start_OnANewFolder_MakesTheTablesOneSettingsRowAndTheSiteFolders()
        {
            // Showing the window on an empty temporary folder is what creates the Pics folder, the
            // empty tables and the single settings row. Its defaults are the title "My website"
            // and 20 for both bar widths, and the title box must show the stored title.
            frm_FreeWebSiteBuilder main = ShowMain("tab_Settings");

            Assert.True(Directory.Exists(SiteFile("Pics")));
            Assert.Empty(Rows<tbl_page>());
            Assert.Empty(Rows<tbl_sidebar>());
            Assert.Empty(Rows<tbl_style>());
            tbl_site_settings settings = Rows<tbl_site_settings>().Single();
            Assert.Equal(new object[] { "My website", 20, 20 }, new object[] { settings.website_title, settings.left_bar_width, settings.right_bar_width });
            Assert.Equal("My website", Find<TextBox>(main, "txt_WebsiteTitle").Text);
        }

        [Fact]
        public void Pages_AddEditSaveAndDelete()
        {
            frm_FreeWebSiteBuilder main = ShowMain("tab_Pages");
            ListBox list = Find<ListBox>(main, "lst_Pages");

            Click(main, "btn_AddPage");
            // Add on an empty list offers order 1, and after one saved page it offers 2 (checked
            // below), so a new page is placed after the existing ones.
            Assert.Equal(1, Find<NumericUpDown>(main, "num_PageOrder").Value);
            Find<TextBox>(main, "txt_PageTitle").Text = "Home";
            Find<TextBox>(main, "txt_PageFileName").Text = "index";
            Find<CheckBox>(main, "chk_OnTheWeb").Checked = true;
            Find<CheckBox>(main, "chk_MakeMenuItem").Checked = true;
            Find<TextBox>(main, "txt_PageHtml").Text = "<p>Welcome</p>";
            Click(main, "btn_SavePage");

            tbl_page saved = Rows<tbl_page>().Single();
            Assert.Equal(new object[] { 1, "Home", "index", true, true, "<p>Welcome</p>" },
                new object[] { saved.page_order, saved.page_title, saved.page_file_name, saved.OnTheWeb, saved.MakeMenuItem, saved.page_html });
            // LastEdited is stamped when the page is saved, so it is checked within the last
            // minute rather than against an exact time.
            Assert.InRange(saved.LastEdited, DateTime.Now.AddMinutes(-1), DateTime.Now);

            // Saving again without pressing Add changes the same row: page_id is unchanged and
            // there is still a single row.
            Find<TextBox>(main, "txt_PageTitle").Text = "Start";
            Find<CheckBox>(main, "chk_MakeMenuItem").Checked = false;
            Click(main, "btn_SavePage");
            tbl_page edited = Rows<tbl_page>().Single();
            Assert.Equal(new object[] { saved.page_id, "Start", false }, new object[] { edited.page_id, edited.page_title, edited.MakeMenuItem });

            Click(main, "btn_AddPage");
            Assert.Equal(2, Find<NumericUpDown>(main, "num_PageOrder").Value);
            Find<TextBox>(main, "txt_PageTitle").Text = "About";
            Click(main, "btn_SavePage");
            // The list shows each page as "order. title", in page order.
            Assert.Equal(new[] { "1. Start", "2. About" }, list.Items.Cast<string>());

            // Deleting the selected first page removes it from the table and the list, and the
            // remaining page keeps its order 2 rather than being renumbered.
            list.SelectedIndex = 0;
            Click(main, "btn_DeletePage");
            Assert.Equal("About", Rows<tbl_page>().Single().page_title);
            Assert.Equal(new[] { "2. About" }, list.Items.Cast<string>());
        }

        [Fact]
        public void InsertImage_CreatesTheResizedWebImageAndPutsItsImgTagAtTheCaret()
        {
            // DrawPicture writes a 400 x 200 PNG. Because the selection has zero length at offset
            // 13, the length of "<p>before</p>", the tag is inserted between the two paragraphs
            // without replacing text.
            string photo = DrawPicture();
            frm_FreeWebSiteBuilder main = ShowMain("tab_Pages");
            Click(main, "btn_AddPage");
            TextBox html = Find<TextBox>(main, "txt_PageHtml");
            html.Text = "<p>before</p><p>after</p>";
            html.Select("<p>before</p>".Length, 0);
            string originalSize = null, originalPixels = null;
            int filesAfterEmptyWidth = -1;
            // This script runs while the click on btn_InsertImage waits on the modal dialog.
            // ChooseFile is registered just before btn_SelectImage so that the file dialog it
            // opens gets the photo's path.
            WhenShown<frm_InsertImage>(dialog =>
            {
                ChooseFile(photo);
                Click(dialog, "btn_SelectImage");
                originalSize = Find<Label>(dialog, "lbl_OriginalSize").Text;
                originalPixels = Find<Label>(dialog, "lbl_OriginalPixels").Text;
                // An empty width makes Create show a message box, which the nested WhenShown
                // closes, and writes no file, as the count of 0 checks.
                Find<TextBox>(dialog, "txt_OnPageWidthPixel").Text = "";
                WhenShown<Form>(message => message.Close(), "MessageBoxForm");
                Click(dialog, "btn_CreateWebImage");
                filesAfterEmptyWidth = Directory.GetFiles(SiteFile("Pics")).Length;
                Find<TextBox>(dialog, "txt_OnPageWidthPixel").Text = "200";
                Click(dialog, "btn_CreateWebImage");
                Click(dialog, "btn_OK");
            });

            Click(main, "btn_InsertImage");

            // The size label shows the file length integer-divided by 1024 followed by "Kb", and
            // the pixel label shows "width x height px".
            Assert.Equal(new FileInfo(photo).Length / 1024 + "Kb", originalSize);
            Assert.Equal("400 x 200 px", originalPixels);
            Assert.Equal(0, filesAfterEmptyWidth);
            string webImage = Directory.GetFiles(SiteFile("Pics")).Single();
            using (Image image = Image.FromFile(webImage))
            {
                // The requested width of 200 keeps the photo's proportions: 200 * 200 / 400 gives
                // a height of 100.
                Assert.Equal(new Size(200, 100), image.Size);
            }
            // The web image is named "Img" + guid + ".png". That guid becomes the IMG id, and the
            // src is the absolute path under SitePath.
            string guid = Path.GetFileNameWithoutExtension(webImage).Substring("Img".Length);
            Assert.Equal("<p>before</p><IMG id=\"" + guid + "\" border=\"0\" hspace=\"0\" vspace=\"0\" src=\"" +
                cls_Global.SitePath.TrimEnd('\\') + "\\Pics\\Img" + guid + ".png\" align=\"left\" width=\"200\" height=\"100\"><p>after</p>", html.Text);
        }

        [Fact]
        public void InsertImage_ExpandableAsIs_InsertsTheLinkToTheFullSizeCopy()
        {
            // Create is pressed first with the dialog's own width, and the asserts show that it
            // yields a 200 x 100 image too.
            string photo = DrawPicture();
            frm_FreeWebSiteBuilder main = ShowMain("tab_Pages");
            Click(main, "btn_AddPage");
            string[] plain = null;
            bool okAfterTicking = true;
            WhenShown<frm_InsertImage>(dialog =>
            {
                ChooseFile(photo);
                Click(dialog, "btn_SelectImage");
                Click(dialog, "btn_CreateWebImage");
                // The plain image is recorded here so that the Except below keeps only the files
                // made by the second Create.
                plain = Directory.GetFiles(SiteFile("Pics"));
                Find<CheckBox>(dialog, "chk_MakeExpandablePicture").Checked = true;
                okAfterTicking = Find<Button>(dialog, "btn_OK").Enabled;
                // With the original placed, the on-click copy keeps the photo's full 400 x 200
                // size.
                Find<CheckBox>(dialog, "chk_PlaceOriginalImage").Checked = true;
                Click(dialog, "btn_CreateWebImage");
                Click(dialog, "btn_OK");
            });

            Click(main, "btn_InsertImage");

            // Ticking after a plain picture was made asks for the images again.
            Assert.False(okAfterTicking);
            // The on-click copy's name has an "e" after the guid, so it is the longer one.
            string[] files = Directory.GetFiles(SiteFile("Pics")).Except(plain).OrderBy(f => f.Length).ToArray();
            Assert.Equal(2, files.Length);
            string onPage = files[0], onClick = files[1];
            using (Image small = Image.FromFile(onPage))
            using (Image large = Image.FromFile(onClick))
            {
                Assert.Equal(new Size(200, 100), small.Size);
                Assert.Equal(new Size(400, 200), large.Size);
            }
            string guid = Path.GetFileNameWithoutExtension(onPage).Substring("Img".Length);
            // The page text was empty after Add, so the whole text equals the inserted markup. The
            // anchor's href is relative to Pics/, while the IMG src stays absolute and its
            // attributes are unquoted, unlike the plain tag.
            Assert.Equal("<A onclick=\"return hs.expand(this)\" id=thumb1 class=highslide href=\"Pics/" + Path.GetFileName(onClick) + "\">" +
                "<IMG id=" + guid + " border=0 hspace=0 vspace=0 src=\"" + cls_Global.SitePath.TrimEnd('\\') + "\\Pics\\Img" + guid + ".png\"" +
                " align=left width = 200 height = 100 ></A>", Find<TextBox>(main, "txt_PageHtml").Text);
        }

        [Fact]
        public void SidebarTopics_AddEditSaveAndDelete()
        {
            // A new topic starts on the Left side. Saving stores the side, order and html, a
            // second save updates the same row, and Delete removes the topic just saved without it
            // being selected in the list.
            frm_FreeWebSiteBuilder main = ShowMain("tab_Sidebar");

            Click(main, "btn_AddTopic");
            Assert.Equal("Left", Find<ComboBox>(main, "cmb_Side").Text);
            Find<ComboBox>(main, "cmb_Side").SelectedItem = "Right";
            Find<NumericUpDown>(main, "num_TopicOrder").Value = 3;
            Find<TextBox>(main, "txt_TopicHtml").Text = "<b>News</b>";
            Click(main, "btn_SaveTopic");
            tbl_sidebar saved = Rows<tbl_sidebar>().Single();
            Assert.Equal(new object[] { "Right", 3, "<b>News</b>" }, new object[] { saved.side, saved.topic_order, saved.topic_html });

            Find<TextBox>(main, "txt_TopicHtml").Text = "<b>Old news</b>";
            Click(main, "btn_SaveTopic");
            tbl_sidebar edited = Rows<tbl_sidebar>().Single();
            Assert.Equal(new object[] { saved.topic_id, "<b>Old news</b>" }, new object[] { edited.topic_id, edited.topic_html });

            Click(main, "btn_DeleteTopic");
            Assert.Empty(Rows<tbl_sidebar>());
            Assert.Empty(Find<ListBox>(main, "lst_Topics").Items);
        }

        [Fact]
        public void Styles_AddWithTheEditorEditItAndChooseOneForTheSite()
        {
            // In the editor, setting the ThemeControl's colour also sets the pnl_Menu preview. The
            // colour is stored as the html "#3366CC", and the untouched font colour is stored as
            // "Black".
            frm_FreeWebSiteBuilder main = ShowMain("tab_Styles");
            ListBox list = Find<ListBox>(main, "lst_Styles");
            Color previewed = Color.Empty;
            WhenShown<frm_StyleEditor>(editor =>
            {
                Find<TextBox>(editor, "txt_Title").Text = "Blue";
                Find<ThemeControl>(editor, "themeControl_Menu").ThemeBackgroundColor = Color.FromArgb(0x33, 0x66, 0xCC);
                previewed = Find<Panel>(editor, "pnl_Menu").BackColor;
                Click(editor, "btn_OK");
            });
            Click(main, "btn_AddStyle");

            Assert.Equal(Color.FromArgb(0x33, 0x66, 0xCC), previewed);
            tbl_style blue = Rows<tbl_style>().Single();
            Assert.Equal(new object[] { 1, "Blue", "#3366CC", "Black" }, new object[] { blue.style_order, blue.style_name, blue.menu_background_color_html, blue.menu_font_color_html });
            // The first style added becomes the style used for the site, and the list marks it
            // with two spaces and "(used for the site)".
            Assert.Equal(new[] { "1. Blue  (used for the site)" }, list.Items.Cast<string>());

            list.SelectedIndex = 0;
            string loadedTitle = null;
            WhenShown<frm_StyleEditor>(editor =>
            {
                loadedTitle = Find<TextBox>(editor, "txt_Title").Text;
                previewed = Find<Panel>(editor, "pnl_Menu").BackColor;
                Find<TextBox>(editor, "txt_Title").Text = "Navy";
                Find<ThemeControl>(editor, "themeControl_Menu").ThemeFontColor = Color.White;
                Click(editor, "btn_OK");
            });
            // Edit opens the editor loaded with the selected style. The colours are compared with
            // ToArgb because Color equality also compares how the colour was made, not only its
            // value.
            Click(main, "btn_EditStyle");

            Assert.Equal("Blue", loadedTitle);
            Assert.Equal(Color.FromArgb(0x33, 0x66, 0xCC).ToArgb(), previewed.ToArgb());
            tbl_style navy = Rows<tbl_style>().Single();
            Assert.Equal(new object[] { blue.style_id, 1, "Navy", "#3366CC", "White" }, new object[] { navy.style_id, navy.style_order, navy.style_name, navy.menu_background_color_html, navy.menu_font_color_html });

            WhenShown<frm_StyleEditor>(editor =>
            {
                Find<TextBox>(editor, "txt_Title").Text = "Red";
                Click(editor, "btn_OK");
            });
            // The second style gets order 2. Selecting it and pressing Use stores its id in
            // selected_style_id, and the marker moves to it in the list.
            Click(main, "btn_AddStyle");
            list.SelectedIndex = 1;
            Click(main, "btn_UseStyle");

            tbl_style red = Rows<tbl_style>().Single(f => f.style_name == "Red");
            Assert.Equal(2, red.style_order);
            Assert.Equal(red.style_id, Rows<tbl_site_settings>().Single().selected_style_id);
            Assert.Equal(new[] { "1. Navy", "2. Red  (used for the site)" }, list.Items.Cast<string>());
        }

        [Fact]
        public void SiteSettings_SaveAndReadBackOnTheNextStart()
        {
            // The settings are saved, the window is disposed and a new window must read them back.
            // NumericUpDown.Value is decimal, hence 25m and 15m, and the restart must not add a
            // second settings row.
            frm_FreeWebSiteBuilder main = ShowMain("tab_Settings");
            Find<TextBox>(main, "txt_WebsiteTitle").Text = "Bakery";
            Find<TextBox>(main, "txt_HeadingHtml").Text = "<h1>Bakery</h1>";
            Find<NumericUpDown>(main, "num_LeftBarWidth").Value = 25;
            Find<NumericUpDown>(main, "num_RightBarWidth").Value = 15;
            Click(main, "btn_SaveSettings");
            main.Dispose();

            frm_FreeWebSiteBuilder next = ShowMain("tab_Settings");
            Assert.Equal(new object[] { "Bakery", "<h1>Bakery</h1>", 25m, 15m }, new object[] {
                Find<TextBox>(next, "txt_WebsiteTitle").Text, Find<TextBox>(next, "txt_HeadingHtml").Text,
                Find<NumericUpDown>(next, "num_LeftBarWidth").Value, Find<NumericUpDown>(next, "num_RightBarWidth").Value });
            Assert.Single(Rows<tbl_site_settings>());
        }
    }
}
