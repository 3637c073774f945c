/*
 * Tests cls_SiteGenerator.BuildWebsite by writing rows straight into the database and reading back
 * the .htm and style.css files it writes in the site folder. The constructor creates and disposes
 * a main window, and BuildWebsite then runs on the folder that window set up. Insert opens a
 * short-lived connection for each call. Page builds a tbl_page whose title is the upper-cased file
 * name. Between cuts out the text after the first start marker up to the next end marker, so that
 * the menu, the footer and single CSS rules can be checked on their own.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SQLite;
using Xunit;

namespace FreeWebsiteBuilder.Tests
{
    /// <summary>
    /// BuildWebsite on a database that the test fills, in a folder that the program has set up.
    /// </summary>
    public class SiteGeneratorTests : TestSite
    {
        public SiteGeneratorTests()
        {
            // Creating the window, without showing it, sets up the tables, the settings row and
            // the folder that BuildWebsite writes into.
            new frm_FreeWebSiteBuilder().Dispose();
        }

        static void Insert(params object[] rows)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                foreach (object row in rows)
                {
                    conn.Insert(row);
                }
            }
        }

        static tbl_page Page(string name, int order, bool onTheWeb = true, bool menu = true, string html = "")
        {
            return new tbl_page { page_file_name = name, page_title = name.ToUpper(), page_order = order, OnTheWeb = onTheWeb, MakeMenuItem = menu, page_html = html };
        }

        string Built(string name)
        {
            return File.ReadAllText(SiteFile(name));
        }

        static string Between(string text, string start, string end)
        {
            // from is the index just past the start marker. If the end marker is missing, IndexOf
            // returns -1 and Substring throws, which fails the test.
            int from = text.IndexOf(start) + start.Length;
            return text.Substring(from, text.IndexOf(end, from) - from);
        }

        [Fact]
        public void BuildWebsite_WritesThePublishedPagesAndStyleCss_AndReturnsTheFirstPage()
        {
            // The settings row is changed in memory and written back with Update, so BuildWebsite
            // reads the new title and heading.
            tbl_site_settings settings = cls_Global.GetSiteSettings();
            settings.website_title = "Bakery";
            settings.heading_html = "<h1>Fresh bread</h1>";
            Insert(Page("index", 1, html: "<p>Our loaves</p>"), new tbl_sidebar { side = "Left", topic_order = 1, topic_html = "<i>Open 8-18</i>" },
                new tbl_style { style_order = 1, middle_bar_background_color_html = "#FFEECC" });
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                conn.Update(settings);
            }

            string first = cls_SiteGenerator.BuildWebsite();

            Assert.Equal(cls_Global.SitePath + "index.htm", first);
            string page = Built("index.htm");
            Assert.Contains("<title>Bakery</title>", page);
            Assert.Contains("<h1>Fresh bread</h1>", page);
            Assert.Contains("<p>Our loaves</p>", page);
            Assert.Contains("<i>Open 8-18</i>", page);
            // No bar width was set here, so 20% comes from the default settings.
            Assert.Contains("width=20%", page);
            Assert.Contains("background:#FFEECC;", Built("style.css"));
        }

        [Fact]
        public void Pages_OnlyThoseOnTheWebGetAFile_MenuPagesAMenuEntry_AllAFooterLink_InPageOrder()
        {
            // The rows are inserted out of order. draft has order 0, so it comes first and its
            // path is returned. contact has no menu item, so it is missing from the menu but still
            // in the footer. hidden is not on the web, so it gets neither a file nor a link.
            Insert(Page("news", 3), Page("contact", 2, menu: false), Page("home", 1), Page("draft", 0));
            Insert(Page("hidden", 0, onTheWeb: false));

            string first = cls_SiteGenerator.BuildWebsite();

            Assert.Equal(cls_Global.SitePath + "draft.htm", first);
            Assert.False(File.Exists(SiteFile("hidden.htm")));
            string page = Built("news.htm");
            // Link names are taken from each href="name.htm" inside the nav div and inside the
            // footer div.
            string[] menu = Regex.Matches(Between(page, "<div id=\"nav\">", "</div>"), "href=\"(\\w+)\\.htm").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            string[] footer = Regex.Matches(Between(page, "<div id=\"bl-podval-text\">", "</div>"), "href=\"(\\w+)\\.htm").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(new[] { "draft", "home", "news" }, menu);
            Assert.Equal(new[] { "draft", "home", "contact", "news" }, footer);
            Assert.All(footer, name => Assert.True(File.Exists(SiteFile(name + ".htm"))));
        }

        [Fact]
        public void Topics_SitInTheirBarInTopicOrder_RulesOnlyBetween_RightBarOnTheFirstPageOnly()
        {
            // The left topics are inserted as 2, 1, 3 to show sorting by topic_order. A rule goes
            // between topics, but the last one is followed straight by the closing div. The right
            // bar appears only on the first page.
            Insert(Page("first", 1), Page("second", 2),
                new tbl_sidebar { side = "Left", topic_order = 2, topic_html = "L-two" },
                new tbl_sidebar { side = "Left", topic_order = 1, topic_html = "L-one" },
                new tbl_sidebar { side = "Left", topic_order = 3, topic_html = "L-three" },
                new tbl_sidebar { side = "Right", topic_order = 1, topic_html = "R-one" });
            string rule = System.Environment.NewLine + "<hr noshade size=\"1\">" + System.Environment.NewLine;

            cls_SiteGenerator.BuildWebsite();

            string first = Built("first.htm"), second = Built("second.htm");
            string left = "L-one" + rule + "L-two" + rule + "L-three" + System.Environment.NewLine + "</div>";
            Assert.Contains(left, first);
            Assert.Contains(left, second);
            Assert.Contains("<div id=\"bl-news\">" + System.Environment.NewLine + "R-one" + System.Environment.NewLine + "</div>", first);
            Assert.DoesNotContain("bl-news", second);
            Assert.DoesNotContain("R-one", second);
        }

        [Fact]
        public void NoPageOnTheWeb_ReturnsEmpty_StillDeletesOldPagesAndWritesStyleCss()
        {
            Insert(Page("draft", 1, onTheWeb: false));
            // old.htm stands for a page from an earlier build. It is deleted even though no page
            // is published, BuildWebsite returns "", and style.css is still written.
            File.WriteAllText(SiteFile("old.htm"), "old");

            Assert.Equal("", cls_SiteGenerator.BuildWebsite());

            Assert.False(File.Exists(SiteFile("old.htm")));
            Assert.True(File.Exists(SiteFile("style.css")));
        }

        [Fact]
        public void PicturePathsInPages_BecomeRelative()
        {
            // Both the absolute SitePath form and the ##sitepath## form become relative Pics/
            // paths with forward slashes.
            Insert(Page("index", 1, html: "<IMG src=\"" + cls_Global.SitePath.TrimEnd('\\') + "\\Pics\\Imga.png\"><img src=\"##sitepath##Pics\\b.jpg\">"));

            cls_SiteGenerator.BuildWebsite();

            Assert.Contains("<IMG src=\"Pics/Imga.png\"><img src=\"Pics/b.jpg\">", Built("index.htm"));
        }

        [Fact]
        public void StyleCss_TakesTheChosenStyle_ElseTheFirstByOrder()
        {
            // The order-2 style is inserted first. With no style chosen, the order-1 style is
            // used, and the two expected hover colours differ, which shows which style was taken.
            tbl_style second = new tbl_style { style_order = 2, menu_background_color_html = "#3366CC", menu_font_name = "Georgia", left_bar_font_name = "Verdana" };
            Insert(second, new tbl_style { style_order = 1, menu_background_color_html = "White" });

            cls_SiteGenerator.BuildWebsite();
            Assert.Contains("#nav a:hover {" + System.Environment.NewLine + "background: #000000;", Built("style.css"));

            tbl_site_settings settings = cls_Global.GetSiteSettings();
            // Choosing the second style by its id switches the CSS to its colours and fonts. The
            // left bar font must appear in both the #bl-left rule and its table rule.
            settings.selected_style_id = second.style_id;
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                conn.Update(settings);
            }
            cls_SiteGenerator.BuildWebsite();

            string css = Built("style.css");
            Assert.Contains("#nav a:hover {" + System.Environment.NewLine + "background: #CC9933;", css);
            Assert.Contains("pt Georgia, arial", Between(css, "#nav {", "}"));
            Assert.Contains("pt Verdana, arial", Between(css, "#bl-left {", "}"));
            Assert.Contains("pt Verdana, arial", Between(css, "#bl-left table{", "}"));
        }
    }
}
