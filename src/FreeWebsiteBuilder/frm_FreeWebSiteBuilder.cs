/*
 * Keeps three lists of rows (pages, sidebar topics and styles) read from the SQLite file named by
 * cls_Global.file_name. Each list is loaded in display order, so a list box index is also the
 * index into its list. Selecting an item copies that row into the edit fields through ShowPage or
 * ShowTopic, and Add puts an unsaved row with key 0 there. Save copies the fields back, inserts or
 * updates the row, reloads the list and reselects the row by its key. Styles open in
 * frm_StyleEditor and are chosen through the site settings row, which the settings tab also edits,
 * and building hands the work to cls_SiteGenerator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQLite;

namespace FreeWebsiteBuilder
{
    /// <summary>
    /// The main window: pages, sidebar topics, styles and site settings, each on its own tab, and
    /// the button that builds the website.
    /// </summary>
    public partial class frm_FreeWebSiteBuilder : Form
    {
        /// <summary>
        /// Holds the pages in the same order as lst_Pages.Items, so the handlers can use
        /// SelectedIndex directly as an index here.
        /// </summary>
        List<tbl_page> pages = new List<tbl_page>();
        /// <summary>
        /// The row shown in the page fields, or null when none is shown; a row made by Add keeps
        /// page_id 0 until its first Save.
        /// </summary>
        tbl_page page = null;
        List<tbl_sidebar> topics = new List<tbl_sidebar>();
        tbl_sidebar topic = null;
        List<tbl_style> styles = new List<tbl_style>();

        public frm_FreeWebSiteBuilder()
        {
            InitializeComponent();

            // The tables and the site folders are made once, before anything reads them.
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                conn.CreateTable<tbl_page>();
                conn.CreateTable<tbl_sidebar>();
                conn.CreateTable<tbl_style>();
                conn.CreateTable<tbl_site_settings>();
            }
            Directory.CreateDirectory(cls_Global.SitePath + "Pics");

            // The loads come after the tables exist because LoadStyles and LoadSettings read rows
            // through cls_Global.
            LoadPages();
            LoadTopics();
            LoadStyles();
            LoadSettings();
        }

        /// <summary>
        /// Inserts a new row, which then holds its new key, or updates a stored one.
        /// </summary>
        private static void Save(object row, bool insert)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                // Callers pass insert as "key is 0", since an auto-increment key stays 0 on a row
                // that was never stored; after Insert the row carries its new key.
                if (insert)
                {
                    conn.Insert(row);
                }
                else
                {
                    conn.Update(row);
                }
            }
        }

        private void LoadPages()
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                // Sorted here so the list box lines and this list keep the same order; the label
                // reads like "3. Home".
                pages = conn.Table<tbl_page>().OrderBy(f => f.page_order).ToList();
            }
            lst_Pages.Items.Clear();
            foreach (tbl_page p in pages)
            {
                lst_Pages.Items.Add(p.page_order + ". " + p.page_title);
            }
            // A reload always leaves no page selected, so the fields and the Save and Delete
            // buttons are reset.
            ShowPage(null);
        }

        /// <summary>
        /// Fills the fields from the given page; null empties them.
        /// </summary>
        private void ShowPage(tbl_page _page)
        {
            page = _page;
            txt_PageTitle.Text = page == null ? "" : page.page_title;
            txt_PageFileName.Text = page == null ? "" : page.page_file_name;
            // NumericUpDown throws when Value is outside its Minimum and Maximum, so a stored
            // page_order must fit the control's range.
            num_PageOrder.Value = page == null ? 0 : page.page_order;
            chk_OnTheWeb.Checked = page != null && page.OnTheWeb;
            chk_MakeMenuItem.Checked = page != null && page.MakeMenuItem;
            txt_PageHtml.Text = page == null ? "" : page.page_html;
            // Save and Delete stay disabled without a page, which is why their handlers use page
            // without a null check.
            btn_SavePage.Enabled = page != null;
            btn_DeletePage.Enabled = page != null;
        }

        private void lst_Pages_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPage(lst_Pages.SelectedIndex < 0 ? null : pages[lst_Pages.SelectedIndex]);
        }

        /// <summary>
        /// The new page comes after the current highest page_order and is written on Save.
        /// </summary>
        private void btn_AddPage_Click(object sender, EventArgs e)
        {
            lst_Pages.ClearSelected();
            // The order is one past the highest, not the count: orders 1, 2 and 5 give 6, and an
            // empty list gives 1. Nothing is written until Save.
            ShowPage(new tbl_page() { page_order = pages.Count == 0 ? 1 : pages.Max(f => f.page_order) + 1 });
        }

        private void btn_DeletePage_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                // Delete matches on page_id, so a page made by Add and never saved (page_id 0)
                // matches no row and is only dropped from the fields by the reload.
                conn.Delete(page);
            }
            LoadPages();
        }

        private void btn_SavePage_Click(object sender, EventArgs e)
        {
            page.page_title = txt_PageTitle.Text;
            page.page_file_name = txt_PageFileName.Text;
            page.page_order = (int)num_PageOrder.Value;
            page.OnTheWeb = chk_OnTheWeb.Checked;
            page.MakeMenuItem = chk_MakeMenuItem.Checked;
            page.page_html = txt_PageHtml.Text;
            page.LastEdited = DateTime.Now;
            // A new page gets its page_id from the insert, and that is read on the next line.
            Save(page, page.page_id == 0);
            // The key is copied first because LoadPages replaces the list and sets page to null.
            // The row is then found again by key, since a changed page_order can move it, and
            // setting SelectedIndex refills the fields through the selection handler.
            int page_id = page.page_id;
            LoadPages();
            lst_Pages.SelectedIndex = pages.FindIndex(f => f.page_id == page_id);
        }

        /// <summary>
        /// Inserts the picture at the caret: the expandable link as the dialog built it, else an
        /// IMG tag from the dialog's attributes, which hold the src, width and height.
        /// </summary>
        private void btn_InsertImage_Click(object sender, EventArgs e)
        {
            frm_InsertImage frm = new frm_InsertImage();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.MakeExpandablePicture)
                {
                    txt_PageHtml.SelectedText = frm.output_html_A;
                }
                else
                {
                    // Each key and value pair becomes an attribute, so src "Pics/a.jpg" and width
                    // "200" give <IMG src="Pics/a.jpg" width="200">.
                    txt_PageHtml.SelectedText = "<IMG " + string.Join(" ", frm.attributes.Select(f => f.Key + "=\"" + f.Value + "\"")) + ">";
                }
            }
        }

        private void LoadTopics()
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                // Sides sort as strings, so every "Left" topic comes before every "Right" one; the
                // label reads like "Left 2".
                topics = conn.Table<tbl_sidebar>().OrderBy(f => f.side).ThenBy(f => f.topic_order).ToList();
            }
            lst_Topics.Items.Clear();
            foreach (tbl_sidebar t in topics)
            {
                lst_Topics.Items.Add(t.side + " " + t.topic_order);
            }
            ShowTopic(null);
        }

        private void ShowTopic(tbl_sidebar _topic)
        {
            topic = _topic;
            cmb_Side.SelectedItem = topic == null ? null : topic.side;
            num_TopicOrder.Value = topic == null ? 0 : topic.topic_order;
            txt_TopicHtml.Text = topic == null ? "" : topic.topic_html;
            btn_SaveTopic.Enabled = topic != null;
            btn_DeleteTopic.Enabled = topic != null;
        }

        private void lst_Topics_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTopic(lst_Topics.SelectedIndex < 0 ? null : topics[lst_Topics.SelectedIndex]);
        }

        private void btn_AddTopic_Click(object sender, EventArgs e)
        {
            lst_Topics.ClearSelected();
            // A new topic starts on the left, and its order is one past the highest on either
            // side: Left 1 and 2 with Right 4 give Left 5.
            ShowTopic(new tbl_sidebar() { side = "Left", topic_order = topics.Count == 0 ? 1 : topics.Max(f => f.topic_order) + 1 });
        }

        private void btn_DeleteTopic_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                conn.Delete(topic);
            }
            LoadTopics();
        }

        private void btn_SaveTopic_Click(object sender, EventArgs e)
        {
            // The combo's text is stored, not its selected item.
            topic.side = cmb_Side.Text;
            topic.topic_order = (int)num_TopicOrder.Value;
            topic.topic_html = txt_TopicHtml.Text;
            Save(topic, topic.topic_id == 0);
            // As with pages, the key is kept across the reload so the saved topic can be
            // reselected wherever its side and order now put it.
            int topic_id = topic.topic_id;
            LoadTopics();
            lst_Topics.SelectedIndex = topics.FindIndex(f => f.topic_id == topic_id);
        }

        /// <summary>
        /// Marks the style that the site is built with, which is the first one when none is chosen.
        /// </summary>
        private void LoadStyles()
        {
            // The chosen style's key is read once, so that the matching line can be marked below,
            // for example "2. Blue  (used for the site)".
            int site_style_id = cls_Global.GetSiteStyle().style_id;
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name, false))
            {
                styles = conn.Table<tbl_style>().OrderBy(f => f.style_order).ToList();
            }
            lst_Styles.Items.Clear();
            foreach (tbl_style s in styles)
            {
                lst_Styles.Items.Add(s.style_order + ". " + s.style_name + (s.style_id == site_style_id ? "  (used for the site)" : ""));
            }
            // Clearing the items leaves no selection, and Edit and Use index styles by
            // SelectedIndex, so both wait for the next selection.
            btn_EditStyle.Enabled = false;
            btn_UseStyle.Enabled = false;
        }

        private void lst_Styles_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_EditStyle.Enabled = lst_Styles.SelectedIndex >= 0;
            btn_UseStyle.Enabled = lst_Styles.SelectedIndex >= 0;
        }

        private void btn_AddStyle_Click(object sender, EventArgs e)
        {
            // The editor gets the highest style_order (0 with no styles) instead of a row. The
            // list is reloaded after the modal dialog closes, whatever its result.
            new frm_StyleEditor(styles.Count == 0 ? 0 : styles.Max(f => f.style_order)).ShowDialog();
            LoadStyles();
        }

        private void btn_EditStyle_Click(object sender, EventArgs e)
        {
            new frm_StyleEditor(styles[lst_Styles.SelectedIndex]).ShowDialog();
            LoadStyles();
        }

        private void btn_UseStyle_Click(object sender, EventArgs e)
        {
            tbl_site_settings settings = cls_Global.GetSiteSettings();
            // Only the settings row's style key changes; Save with insert false writes it as an
            // update keyed on that row.
            settings.selected_style_id = styles[lst_Styles.SelectedIndex].style_id;
            Save(settings, false);
            // Reloads so the "used for the site" mark moves to the chosen line.
            LoadStyles();
        }

        private void LoadSettings()
        {
            tbl_site_settings settings = cls_Global.GetSiteSettings();
            txt_WebsiteTitle.Text = settings.website_title;
            txt_HeadingHtml.Text = settings.heading_html;
            // The widths go into NumericUpDown controls, which throw for values outside their
            // range.
            num_LeftBarWidth.Value = settings.left_bar_width;
            num_RightBarWidth.Value = settings.right_bar_width;
        }

        private void btn_SaveSettings_Click(object sender, EventArgs e)
        {
            // The row is read again rather than built new, so columns this tab does not show, such
            // as selected_style_id, keep their stored values in the update.
            tbl_site_settings settings = cls_Global.GetSiteSettings();
            settings.website_title = txt_WebsiteTitle.Text;
            settings.heading_html = txt_HeadingHtml.Text;
            settings.left_bar_width = (int)num_LeftBarWidth.Value;
            settings.right_bar_width = (int)num_RightBarWidth.Value;
            Save(settings, false);
        }

        /// <summary>
        /// Opens the first built page in its associated program, as the image dialog's previews do.
        /// </summary>
        private void btn_BuildWebsite_Click(object sender, EventArgs e)
        {
            string first_page = cls_SiteGenerator.BuildWebsite();
            // An empty path is how BuildWebsite reports that no page was built.
            if (first_page == "")
            {
                MessageBox.Show("No page is on the web, so no page was built.", Text);
                return;
            }
            new Process
            {
                StartInfo =
                {
                    FileName = first_page
                }
            }.Start();
        }
    }
}
