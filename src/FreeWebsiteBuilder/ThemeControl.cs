/*
 * A user control that holds a background colour, a font colour and a font, each exposed through a
 * property whose setter stores the value and raises PropertyChange. The button handlers open a
 * dialog seeded with the current value and assign the result through the same setters only when
 * the user confirms, so dialog picks and code assignments notify listeners alike. The HTML string
 * properties convert with ColorTranslator and route through the Color setters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FreeWebsiteBuilder
{
    /// <summary>
    /// Picks the background colour, the font colour and the font of one region of a style, and
    /// raises PropertyChange whenever one of them changes.
    /// </summary>
    public partial class ThemeControl : UserControl
    {
        public delegate void PropertyChangeDelegate(object sender, ThemeControlPropertiesChangeEventArgs e);
        public event PropertyChangeDelegate PropertyChange;

        Color _ThemeBackgroundColor = Color.White;
        Color _ThemeFontColor = Color.Black;
        /// <summary>
        /// Starts null; ThemeFont must be given a non-null font, since its setter reads the font's
        /// name and size.
        /// </summary>
        Font _ThemeFont;

        public ThemeControl()
        {
            InitializeComponent();
        }

        public Color ThemeBackgroundColor
        {
            get
            {
                return _ThemeBackgroundColor;
            }
            set
            {
                _ThemeBackgroundColor = value;
                // Raised on every assignment, even when the new colour equals the old one.
                OnPropertyChange();
            }
        }

        /// <summary>
        /// The colour as ColorTranslator.ToHtml gives it: "White" or "#3366CC".
        /// </summary>
        public string ThemeBackgroundColorHTML
        {
            get
            {
                return ColorTranslator.ToHtml(ThemeBackgroundColor);
            }
            set
            {
                // For example, "#3366CC" is parsed to a Color and stored through
                // ThemeBackgroundColor, so the change event fires once.
                ThemeBackgroundColor = ColorTranslator.FromHtml(value);
            }
        }

        public Color ThemeFontColor
        {
            get
            {
                return _ThemeFontColor;
            }
            set
            {
                _ThemeFontColor = value;
                OnPropertyChange();
            }
        }

        public string ThemeFontColorHTML
        {
            get
            {
                return ColorTranslator.ToHtml(ThemeFontColor);
            }
            set
            {
                ThemeFontColor = ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// The font button shows the chosen font's name and size.
        /// </summary>
        public Font ThemeFont
        {
            get
            {
                return _ThemeFont;
            }
            set
            {
                _ThemeFont = value;
                // A 12-point Arial font shows as "Arial, 12pt"; this runs before OnPropertyChange,
                // so listeners see the updated label.
                btn_Font.Text = value.Name + ", " + value.Size + "pt";
                OnPropertyChange();
            }
        }

        private void OnPropertyChange()
        {
            if (PropertyChange != null)
            {
                // The arguments carry only the two colours, so a font change raises the event too,
                // but a listener must read ThemeFont from the sender.
                PropertyChange(this, new ThemeControlPropertiesChangeEventArgs(ThemeBackgroundColor, ThemeFontColor));
            }
        }

        private void btn_BackgroundColor_Click(object sender, EventArgs e)
        {
            // One dialog serves both colour buttons, so it is reseeded with this button's colour
            // before each showing.
            colorDialog1.Color = ThemeBackgroundColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ThemeBackgroundColor = colorDialog1.Color;
            }
        }

        private void btn_FontColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = ThemeFontColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ThemeFontColor = colorDialog1.Color;
            }
        }

        private void btn_Font_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = ThemeFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                ThemeFont = fontDialog1.Font;
            }
        }
    }

    /// <summary>
    /// The two colours of a ThemeControl after a change.
    /// </summary>
    public class ThemeControlPropertiesChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Private setters keep both colours fixed after construction.
        /// </summary>
        public Color BackgroundColor { get; private set; }
        public Color FontColor { get; private set; }

        public ThemeControlPropertiesChangeEventArgs(Color backgroundColor, Color fontColor)
        {
            BackgroundColor = backgroundColor;
            FontColor = fontColor;
        }
    }
}
