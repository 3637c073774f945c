/*
 * Regenerates the static website in cls_Global.SitePath from the SQLite project database.
 * BuildWebsite reads the style and site settings through cls_Global and loads sidebar topics and
 * pages over one connection. It then deletes every existing .htm file in the folder and writes one
 * .htm file per published page. Each page uses the same fixed table layout: shared heading, menu,
 * left sidebar and footer around that page's own HTML. After the pages, GetStyleCSSContent
 * supplies style.css, whose selectors target the div ids the pages emit. The method returns the
 * full path of the first page written, or an empty string when no page is published.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using SQLite;
using System.Windows.Forms;

namespace FreeWebsiteBuilder
{
    /// <summary>
    /// Both members are static and keep no fields, so each call rereads settings and tables and
    /// rebuilds the whole site from scratch.
    /// </summary>
    class cls_SiteGenerator
    {
        /// <summary>
        /// Galvenā funkcija, kas uztaisa visas nepieciešamās web lapas
        /// Atgriež nosaukumu pirmajai izveidotajai web lapai
        /// </summary>
        /// <returns> string  </returns>
        public static string BuildWebsite()
        {
            // Stays empty until the first page is written and is returned as is when no page is
            // published, so callers must handle an empty string.
            string FirstPageName = "";

            //1. izveidojam visus vajadzīgos saraksus
            List<tbl_sidebar> AllSidebars = new List<tbl_sidebar>();
            List<tbl_sidebar> LeftSidebars = new List<tbl_sidebar>();
            List<tbl_sidebar> RightSidebars = new List<tbl_sidebar>();
            List<tbl_page> ShowingPages = new List<tbl_page>();
            List<tbl_page> MenuPages = new List<tbl_page>();
            // Settings are read once before the loop, so every page shares the same title, heading
            // HTML and bar widths; the style is only used for style.css at the end.
            tbl_style MyStyle = cls_Global.GetSiteStyle();
            tbl_site_settings SiteSettings = cls_Global.GetSiteSettings();


            // The connection only reads the tables into memory and is disposed before any file is
            // deleted or written.
            using (var conn = new SQLiteConnection(cls_Global.file_name, false))
            {
               
                // iegūstam visus topic kreisajā un labajā sānjoslā 
                AllSidebars = conn.Table<tbl_sidebar>().ToList();
                // Side matching is an exact, case-sensitive string comparison, so a topic whose
                // side is neither "Left" nor "Right" is loaded but appears on no page.
                LeftSidebars = AllSidebars.FindAll(f => f.side == "Left");
                // OrderBy is a stable sort, so topics with equal topic_order keep the order in
                // which the table returned them.
                LeftSidebars = LeftSidebars.OrderBy(f => f.topic_order).ToList();
                RightSidebars = AllSidebars.FindAll(f => f.side == "Right");
                RightSidebars = RightSidebars.OrderBy(f => f.topic_order).ToList();

                // iegūstam visas lapas kuras redzamas pasaulei
                 ShowingPages = conn.Table<tbl_page>().ToList();
                 // Pages with OnTheWeb false get no file; because all old .htm files are deleted
                 // below, unpublishing a page removes its file on the next build.
                 ShowingPages = ShowingPages.FindAll(f => f.OnTheWeb);
                 ShowingPages = ShowingPages.OrderBy(f => f.page_order).ToList();
                 
                // atlasam lapas kuras liekam izvēlnē augšā
                 MenuPages = ShowingPages.FindAll(f => f.MakeMenuItem);
                 MenuPages = MenuPages.OrderBy(f => f.page_order).ToList();

            }

          

            //ieveram direktoriju saturu
            DirectoryInfo di = new DirectoryInfo(cls_Global.SitePath);
            // Every .htm file in the site folder is removed, including ones this method did not
            // write, so no page survives a rename or unpublish.
            FileInfo[] lapas = di.GetFiles("*.htm");

            //nodzesam vecās lapas
            foreach (FileInfo fi in lapas)
            {
                // File.Delete throws for a locked or read-only file, which aborts the build with
                // some old pages already gone and no new page written.
                File.Delete(fi.FullName);
            }

            // uztaisam lapas
            for (int i = 0; i < ShowingPages.Count; i++)
            {
                // i is the page's position in page_order; it later decides whether the right
                // sidebar is emitted.
                var page = ShowingPages[i];
                StringBuilder HtmlPageContent = new StringBuilder();
                
                //ielikam sho lapu saturu head daļu
                HtmlPageContent.Append("<html>" + System.Environment.NewLine);
                HtmlPageContent.Append("<head>" + System.Environment.NewLine);
                // The charset declaration matches File.WriteAllText below, which writes UTF-8 when
                // no encoding is given.
                HtmlPageContent.Append("<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\">" + System.Environment.NewLine);
                // The title is the site-wide website_title, not the page title, so every page has
                // the same browser title; the text goes in without HTML encoding.
                HtmlPageContent.Append("<title>" + SiteSettings.website_title + "</title>" + System.Environment.NewLine);
                HtmlPageContent.Append("<link href=\"style.css\" rel=\"stylesheet\" type=\"text/css\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<link rel=\"stylesheet\" type=\"text/css\" href=\"highslide.css\" />" + System.Environment.NewLine);
                // The highslide files and the pics folder are referenced relative to the page;
                // this method writes none of them, only the pages and style.css.
                HtmlPageContent.Append("<script type=\"text/javascript\" src=\"highslide.js\"></script>" + System.Environment.NewLine);
                HtmlPageContent.Append("<script type=\"text/javascript\">" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.graphicsDir = \"pics/\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.outlinesDir = \"../\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.outlineType = \"rounded-white\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.showCredits = false;" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.moveText = \"Move\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.moveTitle = \"Move\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.closeText = \"Close\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.closeTitle = \"Close\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.loadingText = \"Loading..\";" + System.Environment.NewLine);
                HtmlPageContent.Append("    hs.loadingTitle = \"Cancel\";" + System.Environment.NewLine);
                HtmlPageContent.Append("</script>" + System.Environment.NewLine);
                HtmlPageContent.Append("</head>" + System.Environment.NewLine);
                
                
                
                
                //sakam body daļu
                HtmlPageContent.Append("<body>" + System.Environment.NewLine);
                // The outer table has three rows: the first spans all columns for heading and
                // menu. The second holds the left sidebar, the page body and, on the first page
                // only, the right sidebar. The third spans all columns for the footer.
                HtmlPageContent.Append("<table border=\"0\" CELLSPACING=\"0\" CELLPADDING=\"0\" width=\"100%\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<tr>" + System.Environment.NewLine);
                HtmlPageContent.Append("<td colspan=3>" + System.Environment.NewLine);
                HtmlPageContent.Append("<div id=\"bl-top-pod\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<div id=\"bl-top\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<table CELLSPACING=\"0\" width=\"100%\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<tr><td>" + System.Environment.NewLine);
                
                
                
                // ielkam sho lapu galvenes html saturu
                HtmlPageContent.Append(System.Environment.NewLine);
                // heading_html is inserted verbatim as HTML; any ##sitepath## token in it is
                // resolved by the replacements after the page is assembled.
                HtmlPageContent.Append(SiteSettings.heading_html);

              
                HtmlPageContent.Append("</td>" + System.Environment.NewLine);
                HtmlPageContent.Append("</tr>" + System.Environment.NewLine);
                HtmlPageContent.Append("</table>" + System.Environment.NewLine);
                HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                
                
                
                //ievelkam sho lapu izvelnes saturu
                HtmlPageContent.Append("<div id=\"nav\">" + System.Environment.NewLine);
                HtmlPageContent.Append("<ul>" + System.Environment.NewLine);
                    // Menu items follow page_order. Each link target is page_file_name plus .htm,
                    // the same name each page is written under, and titles go in unencoded.
                    foreach (var linkedPage in MenuPages)
                    {
                        HtmlPageContent.Append("<li><a href=\"" + linkedPage.page_file_name + ".htm\" TARGET=\"_top\">" + linkedPage.page_title + "</a></li>" + System.Environment.NewLine);
                    }
                    
                    HtmlPageContent.Append("</ul>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div> " + System.Environment.NewLine);
                    HtmlPageContent.Append("<img src=\"shad-rt.gif\" align=\"right\">" + System.Environment.NewLine);
                    // Closes the bl-top-pod div opened in the first row, after the nav div and the
                    // shadow image.
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</td>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</tr>" + System.Environment.NewLine);



                    //sākam kreiso joslu našanu

                    HtmlPageContent.Append("<tr>" + System.Environment.NewLine);
                    // left_bar_width is a percentage of the table width, e.g. 20 gives width=20%.
                    HtmlPageContent.Append("<td valign=\"top\"  width=" + SiteSettings.left_bar_width.ToString() + "%>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-left-pod\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-left\">" + System.Environment.NewLine);

                    HtmlPageContent.Append(System.Environment.NewLine);
                    // Topics are joined by a rule placed only between them: three topics give two
                    // rules, one topic none, and an empty list leaves the bar's div empty.
                    for (int j = 0; j < LeftSidebars.Count; j++)
                    {
                        var topic = LeftSidebars[j];
                        HtmlPageContent.Append(topic.topic_html);

                        if (j != LeftSidebars.Count - 1)
                        {
                            HtmlPageContent.Append(System.Environment.NewLine + "<hr noshade size=\"1\">" + System.Environment.NewLine);
                        }
                        
                    }

                    HtmlPageContent.Append(System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<img src=\"shad-lf.gif\" hspace=\"0\" align=\"top\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("</td>" + System.Environment.NewLine);


                    //sakam lapas saturu izcelsanu

                    HtmlPageContent.Append("<td valign=\"top\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-right-pod\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-right\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<table><tr><td>" + System.Environment.NewLine);

                    HtmlPageContent.Append(System.Environment.NewLine);
                    // The page's own HTML goes verbatim into the middle cell and, like the
                    // heading, is subject to the ##sitepath## replacements below.
                    HtmlPageContent.Append(page.page_html);

                    HtmlPageContent.Append("</td></tr></table>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<img src=\"shad-lf.gif\" hspace=\"15\" align=\"top\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("</td>" + System.Environment.NewLine);
                    
                    //labo joslu izmetam tikai pirmajai lapai
                    if (i == 0)
                    {
                        // right_bar_width is also a percentage; the middle cell has no width and
                        // takes what remains, e.g. left 20 and right 25 leave about 55%.
                        HtmlPageContent.Append("<td valign=\"top\"  width=" + SiteSettings.right_bar_width.ToString() + "%>" + System.Environment.NewLine);

                        HtmlPageContent.Append("<div id=\"bl-news-pod\">" + System.Environment.NewLine);
                        HtmlPageContent.Append("<div id=\"bl-news\">" + System.Environment.NewLine);

                        //ievelkam pa labi joslai apakstopicus

                        for (int j = 0; j < RightSidebars.Count; j++)
                        {
                            var topic = RightSidebars[j];
                            HtmlPageContent.Append(topic.topic_html);

                            if (j != RightSidebars.Count - 1)
                            {
                                HtmlPageContent.Append(System.Environment.NewLine + "<hr noshade size=\"1\">" + System.Environment.NewLine);
                            }
                            
                        }
                        HtmlPageContent.Append(System.Environment.NewLine);
                        HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                        HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                        HtmlPageContent.Append("<img src=\"shad-lf.gif\" hspace=\"15\" align=\"top\">" + System.Environment.NewLine);
                        HtmlPageContent.Append("</td>" + System.Environment.NewLine);
                    }



                    HtmlPageContent.Append(System.Environment.NewLine);



                    //ievelkam lapas apaksdaluu
                    HtmlPageContent.Append("</tr>" + System.Environment.NewLine);
                    HtmlPageContent.Append(System.Environment.NewLine);
                    HtmlPageContent.Append(System.Environment.NewLine);
                    // The footer row spans all three columns even on pages whose second row has
                    // only two cells.
                    HtmlPageContent.Append("<tr><td valign=\"top\" colspan=3>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-podval\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<hr noshade color=\"#E1E1E1\" size=\"1\">	" + System.Environment.NewLine);
                    HtmlPageContent.Append("<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\" width=\"100%\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<tr>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<td>" + System.Environment.NewLine);
                    HtmlPageContent.Append("<div id=\"bl-podval-text\">" + System.Environment.NewLine);
                    HtmlPageContent.Append("<p align=right>" + System.Environment.NewLine);
                    
                    HtmlPageContent.Append(System.Environment.NewLine);

                    // The footer links every published page in page_order, not only menu pages,
                    // each followed by three non-breaking spaces.
                    foreach (var linkedPage in ShowingPages)
                    {
                        HtmlPageContent.Append("<a href=\"" + linkedPage.page_file_name + ".htm\" TARGET=\"_top\">" + linkedPage.page_title + "</a>&nbsp;&nbsp;&nbsp;" + System.Environment.NewLine);
                    }

                    HtmlPageContent.Append(System.Environment.NewLine);
                    HtmlPageContent.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + System.Environment.NewLine);
                    // The credit line is identical on every page and opens in a new window.
                    HtmlPageContent.Append("      <font color=\"#7FADDC\">Powered by <a href=\"http://www.sitebuilder.example\" TARGET=\"_blank\"><U><font color=\"#7FADDC\">Free Website Builder</font></U></a></font><p>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</td></tr>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</table>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</div>" + System.Environment.NewLine);

                    HtmlPageContent.Append("</td></tr></table>" + System.Environment.NewLine);

                    HtmlPageContent.Append("</body>" + System.Environment.NewLine);
                    HtmlPageContent.Append("</html>" + System.Environment.NewLine);

                    // The three replacements below rewrite ##sitepath## tokens and absolute
                    // picture paths to the relative Pics/ prefix, and they assume SitePath ends
                    // with one backslash. Example with SitePath C:\Site\: ##sitepath##Pics\a.jpg
                    // becomes ##sitepath##\Pics\a.jpg, then C:\Site\Pics\a.jpg, then Pics/a.jpg.
                    string HtmlResult = HtmlPageContent.ToString();
                    // Inserts the missing backslash so ##sitepath##Pics and ##sitepath##\Pics
                    // reach the same absolute form; matching is case-sensitive, so a lower-case
                    // pics is left as it is.
                    HtmlResult = HtmlResult.Replace("##sitepath##Pics","##sitepath##\\Pics");
                    // TrimEnd strips the trailing backslash so that the token plus its own
                    // backslash gives one separator. The chained Replace turns SitePath + Pics\
                    // into Pics/, which also catches absolute paths written without the token.
                    // Only that prefix is converted: Pics\sub\b.png becomes Pics/sub\b.png.
                    HtmlResult = HtmlResult.Replace("##sitepath##", cls_Global.SitePath.TrimEnd(@"\".ToCharArray()))
                        .Replace(cls_Global.SitePath+@"Pics\","Pics/");

                    // The file name is page_file_name plus .htm, the name the menu and footer link
                    // to. Two published pages with the same file name overwrite each other, and
                    // the later one in page_order wins. SitePath must end with a separator, since
                    // the name is appended directly.
                    File.WriteAllText(cls_Global.SitePath + page.page_file_name + ".htm", HtmlResult);

                    //atceramies pirmo lapu, kuru atgriezt
                    if (FirstPageName == "") FirstPageName = cls_Global.SitePath + page.page_file_name + ".htm";
            }



            


            //uztaisam stilu lapu
            File.WriteAllText(cls_Global.SitePath + "style.css", GetStyleCSSContent(MyStyle));
          

           
         
            // Full path of the first page in page_order, or empty when none is published;
            // style.css has been written in both cases.
            return FirstPageName;
        }



        /// <summary>
        /// Izveido style.css lapas tekstu un atgriež
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private static string GetStyleCSSContent(tbl_style style)
        {
            // Builds the stylesheet in one pass. Each block targets body or an id emitted by
            // BuildWebsite: bl-top, nav, bl-left, bl-right, bl-news, bl-podval and their pods.
            // Colors, sizes and font names come from the style row, with arial and verdana
            // appended as fallback fonts.
            StringBuilder result = new StringBuilder();
            result.Append(System.Environment.NewLine);
            result.Append("body {" + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + "; " + System.Environment.NewLine);
            result.Append("	font:normal 10pt tahoma, arial, verdana;" + System.Environment.NewLine);
            result.Append("	color:" + style.underground_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-top-pod {" + System.Environment.NewLine);
            result.Append("	clear:both;" + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	padding:0px 0px 15px 0px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-top {" + System.Environment.NewLine);
            result.Append("	border:0px solid #ccc; " + System.Environment.NewLine);
            // backlogo.gif is layered over the heading background color; this method does not
            // write that image.
            result.Append("	background: url(backlogo.gif) " + style.heading_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	padding:0px 0px 0px 0px;" + System.Environment.NewLine);
            result.Append("	color:" + style.heading_font_color_html + ";" + System.Environment.NewLine);
            // e.g. heading_font_size 14 and heading_font_name Georgia give font:normal 14pt
            // Georgia, arial, verdana;.
            result.Append("	font:normal " + style.heading_font_size.ToString() + "pt " + style.heading_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-top table{" + System.Environment.NewLine);
            // These values are fixed rather than taken from the style, so tables inside the
            // heading ignore the heading color and font settings.
            result.Append("	color:#CA4200;" + System.Environment.NewLine);
            result.Append("	font:normal 20pt Arial, arial, verdana;" + System.Environment.NewLine);
            result.Append("	border:0px; " + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-left-pod {" + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + "; " + System.Environment.NewLine);
            result.Append("	margin:0px 0px 0px 0px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-left {" + System.Environment.NewLine);
            result.Append("	border:1px solid #ccc; " + System.Environment.NewLine);
            result.Append("	background:" + style.left_bar_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	padding:15px;" + System.Environment.NewLine);
            result.Append("	color:" + style.left_bar_font_color_html + ";" + System.Environment.NewLine);
            // The same font line is repeated for tables inside the bar, so table text keeps the
            // left-bar font instead of browser table defaults.
            result.Append("	font:normal " + style.left_bar_font_size + "pt " + style.left_bar_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-left p {" + System.Environment.NewLine);
            result.Append("	margin:6px 0px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-left a {" + System.Environment.NewLine);
            result.Append("   color:" + style.left_bar_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-left table{" + System.Environment.NewLine);
            result.Append("	color:" + style.left_bar_font_color_html + ";" + System.Environment.NewLine);
            result.Append("	font:normal " + style.left_bar_font_size + "pt " + style.left_bar_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("	border:0px; " + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-right-pod {" + System.Environment.NewLine);
            result.Append("	clear: both;" + System.Environment.NewLine);
            result.Append("	border:0px; " + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	margin:0px 0px 0px 15px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-right {" + System.Environment.NewLine);
            result.Append("	border:1px solid #ccc; " + System.Environment.NewLine);
            result.Append("	background:" + style.middle_bar_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	padding:10px;" + System.Environment.NewLine);
            result.Append("	color:" + style.middle_bar_font_color_html + ";" + System.Environment.NewLine);
            result.Append("	font:normal " + style.middle_bar_font_size.ToString() + "pt " + style.middle_bar_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-right table{" + System.Environment.NewLine);
            result.Append("	color:" + style.middle_bar_font_color_html + ";" + System.Environment.NewLine);
            result.Append("	font:normal " + style.middle_bar_font_size.ToString() + "pt " + style.middle_bar_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("	border:1px; " + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-right a {" + System.Environment.NewLine);
            result.Append("color:" + style.middle_bar_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append(".op-right {" + System.Environment.NewLine);
            // Elements of class op-right get the color cls_Global.GetInversHtmlColor returns for
            // the middle-bar font color, one point smaller: middle size 10 gives 9pt.
            result.Append("	color:" + cls_Global.GetInversHtmlColor(style.middle_bar_font_color_html) + ";" + System.Environment.NewLine);
            result.Append("	font:normal " + (style.middle_bar_font_size-1).ToString() + "pt " + style.middle_bar_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-news-pod {" + System.Environment.NewLine);
            result.Append("	border:1px; " + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	margin:0px 0px 0px 15px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-news {" + System.Environment.NewLine);
            result.Append("	border:1px solid #ccc; " + System.Environment.NewLine);
            result.Append("	background:" + style.right_bar_background_color_html + ";" + System.Environment.NewLine);
            result.Append("	padding:10px;" + System.Environment.NewLine);
            result.Append("	color:" + style.right_bar_font_color_html + ";" + System.Environment.NewLine);
            // The right bar is rendered one point below its configured size, e.g. 11 becomes 10pt.
            result.Append("	font:normal " + (style.right_bar_font_size-1).ToString() + "pt " + style.right_bar_font_name + " , arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-news p {" + System.Environment.NewLine);
            result.Append("	margin:6px 0px;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-podval {" + System.Environment.NewLine);
            result.Append("	padding:0px;" + System.Environment.NewLine);
            result.Append("	clear: both;" + System.Environment.NewLine);
            result.Append("	background:" + style.underground_background_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-podval-text {" + System.Environment.NewLine);
            result.Append("	color:" + style.underground_font_color_html + ";" + System.Environment.NewLine);
            // The footer text and its links use the underground font settings, and the links have
            // no underline.
            result.Append("	font:normal " + style.underground_font_size + "pt " + style.underground_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#bl-podval-text a {" + System.Environment.NewLine);
            result.Append("	text-decoration: none;" + System.Environment.NewLine);
            result.Append("	color:" + style.underground_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#nav {" + System.Environment.NewLine);
            result.Append("width:100%;" + System.Environment.NewLine);
            result.Append("height: 20px;" + System.Environment.NewLine);
            result.Append("border:1px solid #ccc; " + System.Environment.NewLine);
            result.Append("border-top-width:1px;" + System.Environment.NewLine);
            result.Append("border-bottom-width:1px;" + System.Environment.NewLine);
            result.Append("background: " + style.menu_background_color_html + ";" + System.Environment.NewLine);
            // The nav bar and its links are both 20px high, so menu entries fill the bar height.
            result.Append("font:normal " + style.menu_font_size + "pt " + style.menu_font_name + ", arial, verdana;" + System.Environment.NewLine);
            result.Append("clear:both;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#nav ul {" + System.Environment.NewLine);
            result.Append("margin:0 0 0 30px;" + System.Environment.NewLine);
            result.Append("list-style:none;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#nav li {" + System.Environment.NewLine);
            result.Append("display:inline;" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#nav a {" + System.Environment.NewLine);
            result.Append("float:left;" + System.Environment.NewLine);
            result.Append("display:block;" + System.Environment.NewLine);
            result.Append("height: 20px;" + System.Environment.NewLine);
            result.Append("background: " + style.menu_background_color_html + ";" + System.Environment.NewLine);
            result.Append("text-align: center; " + System.Environment.NewLine);
            result.Append("text-decoration: none;" + System.Environment.NewLine);
            result.Append("padding:0px 15px 0px 15px;" + System.Environment.NewLine);
            result.Append("color:" + style.menu_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);
            result.Append("#nav a:hover {" + System.Environment.NewLine);
            // Hovered menu links get the color GetInversHtmlColor returns for the menu background,
            // while the text keeps the menu font color.
            result.Append("background: " + cls_Global.GetInversHtmlColor(style.menu_background_color_html) + ";" + System.Environment.NewLine);
            result.Append("background-position:0% -60px;" + System.Environment.NewLine);
            result.Append("color:" + style.menu_font_color_html + ";" + System.Environment.NewLine);
            result.Append("}" + System.Environment.NewLine);

            return result.ToString();

        }
    }

}
