/*
 * Creates or edits a single style record for the website builder. Six theme controls (heading,
 * menu, left bar, right bar, middle bar, underground) each hold a background colour, a font colour
 * and a font. Each control's PropertyChange event recolours the matching preview panel and its
 * label. Which constructor is used decides the mode: the add constructor leaves edit false, and
 * the edit constructor sets it and fills the controls from the record. Clicking OK copies every
 * control's values into a tbl_style, inserts or updates it in the SQLite file named by
 * cls_Global.file_name, and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SQLite;

namespace FreeWebsiteBuilder
{
    public partial class frm_StyleEditor : Form
    {
        /// <summary>
        /// Order given to a new style; it is read only in add mode and stays 0 in edit mode.
        /// </summary>
        int style_order = 0;
        /// <summary>
        /// Stays null in add mode until OK builds a new record; in edit mode it holds the record
        /// passed in, which OK then changes and updates.
        /// </summary>
        tbl_style style = null;
        /// <summary>
        /// Set only by the edit constructor; btn_OK_Click uses it to choose between a fresh insert
        /// and an update of the loaded record.
        /// </summary>
        public bool edit = false;

        /// <summary>
        /// The caller passes the highest existing order so the new style sorts after it: a highest
        /// order of 3 gives the new style 4.
        /// </summary>
        public frm_StyleEditor(int _max_style_order)
        {
            InitializeComponent();
            style_order = _max_style_order + 1;
        }

        /// <summary>
        /// InitializeComponent must run before LoadStyleForEdit so the theme controls exist, and
        /// style must be assigned first because the load reads from it.
        /// </summary>
        public frm_StyleEditor(tbl_style _style)
        {
            InitializeComponent();
            style = _style;
            edit = true;
            LoadStyleForEdit();
        }

        /// <summary>
        /// Does the reverse of btn_OK_Click: stored HTML colour strings go through
        /// ColorTranslator.FromHtml, and the stored font name and size are rebuilt into a Font. A
        /// colour string FromHtml cannot parse throws here, so the form is never constructed.
        /// </summary>
        private void LoadStyleForEdit()
        {
            txt_Title.Text = style.style_name;

            themeControl_Heading.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.heading_background_color_html);
           
            themeControl_Heading.ThemeFontColor = ColorTranslator.FromHtml(style.heading_font_color_html);
            // A stored size of zero or below makes the Font constructor throw.
            themeControl_Heading.ThemeFont = new Font(style.heading_font_name, style.heading_font_size);

            themeControl_Menu.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.menu_background_color_html);
            themeControl_Menu.ThemeFontColor = ColorTranslator.FromHtml(style.menu_font_color_html);
            themeControl_Menu.ThemeFont = new Font(style.menu_font_name, style.menu_font_size);

            themeControl_LeftBar.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.left_bar_background_color_html);
            themeControl_LeftBar.ThemeFontColor = ColorTranslator.FromHtml(style.left_bar_font_color_html);
            themeControl_LeftBar.ThemeFont = new Font(style.left_bar_font_name, style.left_bar_font_size);

            themeControl_RightBar.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.right_bar_background_color_html);
            themeControl_RightBar.ThemeFontColor = ColorTranslator.FromHtml(style.right_bar_font_color_html);
            themeControl_RightBar.ThemeFont = new Font(style.right_bar_font_name, style.right_bar_font_size);

            themeControl_MiddleBar.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.middle_bar_background_color_html);
            themeControl_MiddleBar.ThemeFontColor = ColorTranslator.FromHtml(style.middle_bar_font_color_html);
            themeControl_MiddleBar.ThemeFont = new Font(style.middle_bar_font_name, style.middle_bar_font_size);

            themeControl_Underground.ThemeBackgroundColor = System.Drawing.ColorTranslator.FromHtml(style.underground_background_color_html);
            themeControl_Underground.ThemeFontColor = ColorTranslator.FromHtml(style.underground_font_color_html);
            themeControl_Underground.ThemeFont = new Font(style.underground_font_name, style.underground_font_size);
        }

        /// <summary>
        /// Puts the background colour on both the panel and its label so the label blends in, and
        /// sets only the label's text colour; the event's font is not applied to the preview.
        /// </summary>
        private void themeControl_Heading_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_Heading.BackColor = e.BackgroundColor;
            lbl_Heading.BackColor = e.BackgroundColor;
            lbl_Heading.ForeColor = e.FontColor;
        }

        private void themeControl_Menu_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_Menu.BackColor = e.BackgroundColor;
            lbl_Menu.BackColor = e.BackgroundColor;
            lbl_Menu.ForeColor = e.FontColor;
        }

        private void themeControl_LeftBar_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_LeftBar.BackColor = e.BackgroundColor;
            lbl_LeftBar.BackColor = e.BackgroundColor;
            lbl_LeftBar.ForeColor = e.FontColor;
        }

        private void themeControl_MiddleBar_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_MiddleBar.BackColor = e.BackgroundColor;
            lbl_MiddleBar.BackColor = e.BackgroundColor;
            lbl_MiddleBar.ForeColor = e.FontColor;
        }

        private void themeControl_RightBar_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_RightBar.BackColor = e.BackgroundColor;
            lbl_RightBar.BackColor = e.BackgroundColor;
            lbl_RightBar.ForeColor = e.FontColor;
        }

        private void themeControl_Underground_PropertyChange(object sender, ThemeControlPropertiesChangeEventArgs e)
        {
            pnl_Underground.BackColor = e.BackgroundColor;
            lbl_Underground.BackColor = e.BackgroundColor;
            lbl_Underground.ForeColor = e.FontColor;
        }

        /// <summary>
        /// Closes without touching the database; in edit mode the loaded record is also left
        /// unchanged, because only btn_OK_Click writes to its fields.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {

            // A connection is opened for each save and disposed by the using block; the false
            // argument is sqlite-net's store-DateTime-as-ticks flag.
            using (SQLiteConnection conn = new SQLiteConnection(cls_Global.file_name,false))
            {
                // Only a new record gets style_order; an edited record keeps the order it already
                // had.
                if (!edit)
                {
                    style = new tbl_style();
                    style.style_order = style_order;
                }

                // Colours are saved as the controls' HTML strings, and fonts are split into a name
                // and a size, the pair LoadStyleForEdit turns back into a Font.
                style.style_name = txt_Title.Text;
                style.heading_background_color_html = themeControl_Heading.ThemeBackgroundColorHTML;
                style.heading_font_color_html = themeControl_Heading.ThemeFontColorHTML;
                style.heading_font_name = themeControl_Heading.ThemeFont.Name;
                style.heading_font_size = themeControl_Heading.ThemeFont.Size;

                style.menu_background_color_html = themeControl_Menu.ThemeBackgroundColorHTML;
                style.menu_font_color_html = themeControl_Menu.ThemeFontColorHTML;
                style.menu_font_name = themeControl_Menu.ThemeFont.Name;
                style.menu_font_size = themeControl_Menu.ThemeFont.Size;

                style.left_bar_background_color_html = themeControl_LeftBar.ThemeBackgroundColorHTML;
                style.left_bar_font_color_html = themeControl_LeftBar.ThemeFontColorHTML;
                style.left_bar_font_name = themeControl_LeftBar.ThemeFont.Name;
                style.left_bar_font_size = themeControl_LeftBar.ThemeFont.Size;

                style.right_bar_background_color_html = themeControl_RightBar.ThemeBackgroundColorHTML;
                style.right_bar_font_color_html = themeControl_RightBar.ThemeFontColorHTML;
                style.right_bar_font_name = themeControl_RightBar.ThemeFont.Name;
                style.right_bar_font_size = themeControl_RightBar.ThemeFont.Size;


                style.middle_bar_background_color_html = themeControl_MiddleBar.ThemeBackgroundColorHTML;
                style.middle_bar_font_color_html = themeControl_MiddleBar.ThemeFontColorHTML;
                style.middle_bar_font_name = themeControl_MiddleBar.ThemeFont.Name;
                style.middle_bar_font_size = themeControl_MiddleBar.ThemeFont.Size;


                style.underground_background_color_html = themeControl_Underground.ThemeBackgroundColorHTML;
                style.underground_font_color_html = themeControl_Underground.ThemeFontColorHTML;
                style.underground_font_name = themeControl_Underground.ThemeFont.Name;
                style.underground_font_size = themeControl_Underground.ThemeFont.Size;


                // The same edit flag that skipped creating a record picks the write, so an update
                // always applies to the record given to the edit constructor.
                if (!edit)
                {
                    conn.Insert(style);
                }
                else
                {
                    conn.Update(style);
                }

            }


            // Runs after the using block, so the connection is disposed first; if Insert or Update
            // throws, this line is skipped and the form stays open.
            this.Close();
        }
    }
}
