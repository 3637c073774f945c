/*
 * Describes one visual style as a record mapped to a SQLite table, with style_id as its
 * auto-incremented, indexed primary key and style_order and style_name beside it. The remaining
 * properties come in six groups of four, for the heading, menu, left bar, right bar, middle bar
 * and underground areas, each holding a font name, a float font size, a font color string and a
 * background color string, which makes 27 properties in all. Each property is a bare accessor over
 * its private field with no checks. Copy clones all of them into a new instance so a caller can
 * change the clone without altering the original.
 */
namespace FreeWebsiteBuilder
{

    /// <summary>
    /// With sqlite-net and no Table attribute, the table takes the class name, and each public
    /// read/write property becomes a column while the underscore-prefixed private fields are not
    /// mapped.
    /// </summary>
    public class tbl_style
    {

        int _style_id;
        /// <summary>
        /// Left at 0 on a new object; the database assigns the key when sqlite-net inserts the row.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement, SQLite.Indexed]
        public int style_id
        {
            get
            {
                return _style_id;
            }
            set
            {
                _style_id = value;
            }
        }
        int _style_order;
        /// <summary>
        /// Just an int stored as given; nothing here keeps it unique or contiguous, so two styles
        /// can share the same order value.
        /// </summary>
        public int style_order
        {
            get
            {
                return _style_order;
            }
            set
            {
                _style_order = value;
            }
        }
        string _style_name;
        public string style_name
        {
            get
            {
                return _style_name;
            }
            set
            {
                _style_name = value;
            }
        }
        string _heading_font_name;
        public string heading_font_name
        {
            get
            {
                return _heading_font_name;
            }
            set
            {
                _heading_font_name = value;
            }
        }
        float _heading_font_size;
        /// <summary>
        /// Font sizes are floats with no unit or range enforced here; a new object starts at 0f, so
        /// a size that is never set reads as zero.
        /// </summary>
        public float heading_font_size
        {
            get
            {
                return _heading_font_size;
            }
            set
            {
                _heading_font_size = value;
            }
        }
        string _heading_font_color_html;
        /// <summary>
        /// Colors are plain strings that are never parsed or checked in this class, so a malformed,
        /// empty or null value is stored exactly as assigned.
        /// </summary>
        public string heading_font_color_html
        {
            get
            {
                return _heading_font_color_html;
            }
            set
            {
                _heading_font_color_html = value;
            }
        }
        string _heading_background_color_html;
        public string heading_background_color_html
        {
            get
            {
                return _heading_background_color_html;
            }
            set
            {
                _heading_background_color_html = value;
            }
        }
        string _menu_font_name;
        /// <summary>
        /// Same four-field pattern as the heading group; each later area repeats it under its own
        /// prefix.
        /// </summary>
        public string menu_font_name
        {
            get
            {
                return _menu_font_name;
            }
            set
            {
                _menu_font_name = value;
            }
        }
        float _menu_font_size;
        /// <summary>
        /// Like the other sizes this is a float, so a fractional value such as 10.5 is kept rather
        /// than rounded to a whole number.
        /// </summary>
        public float menu_font_size
        {
            get
            {
                return _menu_font_size;
            }
            set
            {
                _menu_font_size = value;
            }
        }
        string _menu_font_color_html;
        public string menu_font_color_html
        {
            get
            {
                return _menu_font_color_html;
            }
            set
            {
                _menu_font_color_html = value;
            }
        }
        string _menu_background_color_html;
        public string menu_background_color_html
        {
            get
            {
                return _menu_background_color_html;
            }
            set
            {
                _menu_background_color_html = value;
            }
        }
        string _left_bar_font_name;
        /// <summary>
        /// The left bar fields follow the same pattern; nothing in this class links them to the bar
        /// widths held in the settings record.
        /// </summary>
        public string left_bar_font_name
        {
            get
            {
                return _left_bar_font_name;
            }
            set
            {
                _left_bar_font_name = value;
            }
        }
        float _left_bar_font_size;
        public float left_bar_font_size
        {
            get
            {
                return _left_bar_font_size;
            }
            set
            {
                _left_bar_font_size = value;
            }
        }
        string _left_bar_font_color_html;
        public string left_bar_font_color_html
        {
            get
            {
                return _left_bar_font_color_html;
            }
            set
            {
                _left_bar_font_color_html = value;
            }
        }
        string _left_bar_background_color_html;
        public string left_bar_background_color_html
        {
            get
            {
                return _left_bar_background_color_html;
            }
            set
            {
                _left_bar_background_color_html = value;
            }
        }
        string _right_bar_font_name;
        public string right_bar_font_name
        {
            get
            {
                return _right_bar_font_name;
            }
            set
            {
                _right_bar_font_name = value;
            }
        }
        float _right_bar_font_size;
        public float right_bar_font_size
        {
            get
            {
                return _right_bar_font_size;
            }
            set
            {
                _right_bar_font_size = value;
            }
        }
        string _right_bar_font_color_html;
        public string right_bar_font_color_html
        {
            get
            {
                return _right_bar_font_color_html;
            }
            set
            {
                _right_bar_font_color_html = value;
            }
        }
        string _right_bar_background_color_html;
        public string right_bar_background_color_html
        {
            get
            {
                return _right_bar_background_color_html;
            }
            set
            {
                _right_bar_background_color_html = value;
            }
        }
        string _middle_bar_font_name;
        public string middle_bar_font_name
        {
            get
            {
                return _middle_bar_font_name;
            }
            set
            {
                _middle_bar_font_name = value;
            }
        }
        float _middle_bar_font_size;
        public float middle_bar_font_size
        {
            get
            {
                return _middle_bar_font_size;
            }
            set
            {
                _middle_bar_font_size = value;
            }
        }
        string _middle_bar_font_color_html;
        public string middle_bar_font_color_html
        {
            get
            {
                return _middle_bar_font_color_html;
            }
            set
            {
                _middle_bar_font_color_html = value;
            }
        }
        string _middle_bar_background_color_html;
        public string middle_bar_background_color_html
        {
            get
            {
                return _middle_bar_background_color_html;
            }
            set
            {
                _middle_bar_background_color_html = value;
            }
        }
        string _underground_font_name;
        /// <summary>
        /// Underground is the sixth and last group; its four fields end the list of properties that
        /// Copy has to mirror.
        /// </summary>
        public string underground_font_name
        {
            get
            {
                return _underground_font_name;
            }
            set
            {
                _underground_font_name = value;
            }
        }
        float _underground_font_size;
        public float underground_font_size
        {
            get
            {
                return _underground_font_size;
            }
            set
            {
                _underground_font_size = value;
            }
        }
        string _underground_font_color_html;
        public string underground_font_color_html
        {
            get
            {
                return _underground_font_color_html;
            }
            set
            {
                _underground_font_color_html = value;
            }
        }
        string _underground_background_color_html;
        public string underground_background_color_html
        {
            get
            {
                return _underground_background_color_html;
            }
            set
            {
                _underground_background_color_html = value;
            }
        }
        /// <summary>
        /// Each of the 27 properties is assigned by name, style_id included, so the clone keeps the
        /// original's key; a property added to the class later is left at its default in the clone
        /// unless it is also listed here.
        /// </summary>
        public tbl_style Copy()
        {
            // The initializer runs after the parameterless constructor and goes through each
            // setter; because strings are immutable and ints and floats are value types, later
            // edits to either object never show up in the other.
            return new tbl_style()
            {
                style_id = style_id,
                style_order = style_order,
                style_name = style_name,
                heading_font_name = heading_font_name,
                heading_font_size = heading_font_size,
                heading_font_color_html = heading_font_color_html,
                heading_background_color_html = heading_background_color_html,
                menu_font_name = menu_font_name,
                menu_font_size = menu_font_size,
                menu_font_color_html = menu_font_color_html,
                menu_background_color_html = menu_background_color_html,
                left_bar_font_name = left_bar_font_name,
                left_bar_font_size = left_bar_font_size,
                left_bar_font_color_html = left_bar_font_color_html,
                left_bar_background_color_html = left_bar_background_color_html,
                right_bar_font_name = right_bar_font_name,
                right_bar_font_size = right_bar_font_size,
                right_bar_font_color_html = right_bar_font_color_html,
                right_bar_background_color_html = right_bar_background_color_html,
                middle_bar_font_name = middle_bar_font_name,
                middle_bar_font_size = middle_bar_font_size,
                middle_bar_font_color_html = middle_bar_font_color_html,
                middle_bar_background_color_html = middle_bar_background_color_html,
                underground_font_name = underground_font_name,
                underground_font_size = underground_font_size,
                underground_font_color_html = underground_font_color_html,
                underground_background_color_html = underground_background_color_html
            };
        }
    }
}
