namespace FreeWebsiteBuilder
{

    /// <summary>
    /// One topic of the left or the right sidebar. As in tbl_page, column names come from the
    /// property names.
    /// </summary>
    public class tbl_sidebar
    {

        int _topic_id;
        [SQLite.PrimaryKey, SQLite.AutoIncrement, SQLite.Indexed]
        public int topic_id
        {
            get
            {
                return _topic_id;
            }
            set
            {
                _topic_id = value;
            }
        }
        /// <summary>
        /// "Left" or "Right", as cls_SiteGenerator compares it.
        /// </summary>
        string _side;
        public string side
        {
            get
            {
                return _side;
            }
            set
            {
                _side = value;
            }
        }
        int _topic_order;
        public int topic_order
        {
            get
            {
                return _topic_order;
            }
            set
            {
                _topic_order = value;
            }
        }
        string _topic_html;
        public string topic_html
        {
            get
            {
                return _topic_html;
            }
            set
            {
                _topic_html = value;
            }
        }
    }
}
