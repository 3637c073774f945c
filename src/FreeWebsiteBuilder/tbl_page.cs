/*
 * Holds one page record as a plain property bag that the SQLite attributes map onto a table, with
 * page_id as its auto-incremented, indexed primary key. Every property just reads or writes its
 * private backing field with no checks, so nulls, empty strings and any int value are stored as
 * given. Copy builds a separate object field by field, so a caller can edit one instance while the
 * other stays as it was.
 */
using System;

namespace FreeWebsiteBuilder
{

    public class tbl_page
    {

        int _page_id;
        /// <summary>
        /// Left at 0 on a new object; with sqlite-net an AutoIncrement key is assigned by the
        /// database when the row is inserted.
        /// </summary>
        [SQLite.PrimaryKey, SQLite.AutoIncrement, SQLite.Indexed]
        public int page_id
        {
            get
            {
                return _page_id;
            }
            set
            {
                _page_id = value;
            }
        }
        int _page_order;
        public int page_order
        {
            get
            {
                return _page_order;
            }
            set
            {
                _page_order = value;
            }
        }
        string _page_title;
        public string page_title
        {
            get
            {
                return _page_title;
            }
            set
            {
                _page_title = value;
            }
        }
        string _page_file_name;
        public string page_file_name
        {
            get
            {
                return _page_file_name;
            }
            set
            {
                _page_file_name = value;
            }
        }
        string _page_html;
        public string page_html
        {
            get
            {
                return _page_html;
            }
            set
            {
                _page_html = value;
            }
        }
        bool _OnTheWeb;
        public bool OnTheWeb
        {
            get
            {
                return _OnTheWeb;
            }
            set
            {
                _OnTheWeb = value;
            }
        }
        bool _MakeMenuItem;
        public bool MakeMenuItem
        {
            get
            {
                return _MakeMenuItem;
            }
            set
            {
                _MakeMenuItem = value;
            }
        }
        DateTime _LastEdited;
        /// <summary>
        /// Defaults to DateTime.MinValue until set; nothing in this class updates it when other
        /// properties change.
        /// </summary>
        public DateTime LastEdited
        {
            get
            {
                return _LastEdited;
            }
            set
            {
                _LastEdited = value;
            }
        }
        /// <summary>
        /// Each property is assigned by name, page_id included, so the copy keeps the same key as
        /// the original; a property added to the class later stays at its default in the copy
        /// unless it is listed here too.
        /// </summary>
        public tbl_page Copy()
        {
            return new tbl_page()
            {
                page_id = page_id,
                page_order = page_order,
                page_title = page_title,
                page_file_name = page_file_name,
                page_html = page_html,
                OnTheWeb = OnTheWeb,
                MakeMenuItem = MakeMenuItem,
                LastEdited = LastEdited
            };
        }
    }
}
