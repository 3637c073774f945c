/*
 * Holds the site-wide settings as one record mapped to a SQLite table, with setting_id as the
 * auto-incremented, indexed primary key. Each property is a bare get/set over a private field with
 * no validation, so widths may be zero or negative and any string may be null or empty. Unlike the
 * page and style records, this class has no Copy method, so code that passes an instance around
 * shares that same object rather than a clone.
 */
using System;

namespace FreeWebsiteBuilder
{
    public class tbl_site_settings
    {

        int _setting_id;
        /// <summary>
        /// The attributes are listed in a different order than on the other records, which makes no
        /// difference to how sqlite-net maps the key.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.Indexed, SQLite.AutoIncrement]
        public int setting_id
        {
            get
            {
                return _setting_id;
            }
            set
            {
                _setting_id = value;
            }
        }
        int _selected_style_id;
        public int selected_style_id
        {
            get
            {
                return _selected_style_id;
            }
            set
            {
                _selected_style_id = value;
            }
        }
        string _website_title;
        public string website_title
        {
            get
            {
                return _website_title;
            }
            set
            {
                _website_title = value;
            }
        }
        int _left_bar_width;
        /// <summary>
        /// A plain int with no range check; a new object starts at 0, and the same holds for
        /// right_bar_width.
        /// </summary>
        public int left_bar_width
        {
            get
            {
                return _left_bar_width;
            }
            set
            {
                _left_bar_width = value;
            }
        }
        int _right_bar_width;
        public int right_bar_width
        {
            get
            {
                return _right_bar_width;
            }
            set
            {
                _right_bar_width = value;
            }
        }
        string _char_set;
        public string char_set
        {
            get
            {
                return _char_set;
            }
            set
            {
                _char_set = value;
            }
        }
        string _encoding;
        public string encoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                _encoding = value;
            }
        }
        string _heading_html;
        public string heading_html
        {
            get
            {
                return _heading_html;
            }
            set
            {
                _heading_html = value;
            }
        }
        string _website_address;
        public string website_address
        {
            get
            {
                return _website_address;
            }
            set
            {
                _website_address = value;
            }
        }
        DateTime _last_uploaded;
        /// <summary>
        /// Starts as DateTime.MinValue on a new object; nothing in this class sets it on its own.
        /// </summary>
        public DateTime last_uploaded
        {
            get
            {
                return _last_uploaded;
            }
            set
            {
                _last_uploaded = value;
            }
        }
        string _ftp_host;
        public string ftp_host
        {
            get
            {
                return _ftp_host;
            }
            set
            {
                _ftp_host = value;
            }
        }
        string _ftp_user;
        public string ftp_user
        {
            get
            {
                return _ftp_user;
            }
            set
            {
                _ftp_user = value;
            }
        }
        string _ftp_password;
        public string ftp_password
        {
            get
            {
                return _ftp_password;
            }
            set
            {
                _ftp_password = value;
            }
        }
        bool _remember_password;
        /// <summary>
        /// Setting this flag does not touch ftp_password; in this class the two are independent
        /// fields that are stored and read separately.
        /// </summary>
        public bool remember_password
        {
            get
            {
                return _remember_password;
            }
            set
            {
                _remember_password = value;
            }
        }
        string _ftp_subfolder;
        /// <summary>
        /// Stored exactly as assigned, with no trimming or slash handling, so a null or empty value
        /// is kept as is.
        /// </summary>
        public string ftp_subfolder
        {
            get
            {
                return _ftp_subfolder;
            }
            set
            {
                _ftp_subfolder = value;
            }
        }
    }
}
