namespace FreeWebsiteBuilder
{
    partial class frm_FreeWebSiteBuilder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_Pages = new System.Windows.Forms.TabPage();
            this.tab_Sidebar = new System.Windows.Forms.TabPage();
            this.tab_Styles = new System.Windows.Forms.TabPage();
            this.tab_Settings = new System.Windows.Forms.TabPage();
            this.lst_Pages = new System.Windows.Forms.ListBox();
            this.btn_AddPage = new System.Windows.Forms.Button();
            this.btn_DeletePage = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_PageTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_PageFileName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_PageOrder = new System.Windows.Forms.NumericUpDown();
            this.chk_OnTheWeb = new System.Windows.Forms.CheckBox();
            this.chk_MakeMenuItem = new System.Windows.Forms.CheckBox();
            this.txt_PageHtml = new System.Windows.Forms.TextBox();
            this.btn_InsertImage = new System.Windows.Forms.Button();
            this.btn_SavePage = new System.Windows.Forms.Button();
            this.lst_Topics = new System.Windows.Forms.ListBox();
            this.btn_AddTopic = new System.Windows.Forms.Button();
            this.btn_DeleteTopic = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_Side = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.num_TopicOrder = new System.Windows.Forms.NumericUpDown();
            this.txt_TopicHtml = new System.Windows.Forms.TextBox();
            this.btn_SaveTopic = new System.Windows.Forms.Button();
            this.lst_Styles = new System.Windows.Forms.ListBox();
            this.btn_AddStyle = new System.Windows.Forms.Button();
            this.btn_EditStyle = new System.Windows.Forms.Button();
            this.btn_UseStyle = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_WebsiteTitle = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_HeadingHtml = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.num_LeftBarWidth = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_RightBarWidth = new System.Windows.Forms.NumericUpDown();
            this.btn_SaveSettings = new System.Windows.Forms.Button();
            this.btn_BuildWebsite = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tab_Pages.SuspendLayout();
            this.tab_Sidebar.SuspendLayout();
            this.tab_Styles.SuspendLayout();
            this.tab_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_PageOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopicOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_LeftBarWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RightBarWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_Pages);
            this.tabControl1.Controls.Add(this.tab_Sidebar);
            this.tabControl1.Controls.Add(this.tab_Styles);
            this.tabControl1.Controls.Add(this.tab_Settings);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(760, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tab_Pages
            // 
            this.tab_Pages.Controls.Add(this.btn_SavePage);
            this.tab_Pages.Controls.Add(this.btn_InsertImage);
            this.tab_Pages.Controls.Add(this.txt_PageHtml);
            this.tab_Pages.Controls.Add(this.chk_MakeMenuItem);
            this.tab_Pages.Controls.Add(this.chk_OnTheWeb);
            this.tab_Pages.Controls.Add(this.num_PageOrder);
            this.tab_Pages.Controls.Add(this.label3);
            this.tab_Pages.Controls.Add(this.txt_PageFileName);
            this.tab_Pages.Controls.Add(this.label2);
            this.tab_Pages.Controls.Add(this.txt_PageTitle);
            this.tab_Pages.Controls.Add(this.label1);
            this.tab_Pages.Controls.Add(this.btn_DeletePage);
            this.tab_Pages.Controls.Add(this.btn_AddPage);
            this.tab_Pages.Controls.Add(this.lst_Pages);
            this.tab_Pages.Location = new System.Drawing.Point(4, 22);
            this.tab_Pages.Name = "tab_Pages";
            this.tab_Pages.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Pages.Size = new System.Drawing.Size(752, 474);
            this.tab_Pages.TabIndex = 1;
            this.tab_Pages.Text = "Pages";
            this.tab_Pages.UseVisualStyleBackColor = true;
            // 
            // tab_Sidebar
            // 
            this.tab_Sidebar.Controls.Add(this.btn_SaveTopic);
            this.tab_Sidebar.Controls.Add(this.txt_TopicHtml);
            this.tab_Sidebar.Controls.Add(this.num_TopicOrder);
            this.tab_Sidebar.Controls.Add(this.label5);
            this.tab_Sidebar.Controls.Add(this.cmb_Side);
            this.tab_Sidebar.Controls.Add(this.label4);
            this.tab_Sidebar.Controls.Add(this.btn_DeleteTopic);
            this.tab_Sidebar.Controls.Add(this.btn_AddTopic);
            this.tab_Sidebar.Controls.Add(this.lst_Topics);
            this.tab_Sidebar.Location = new System.Drawing.Point(4, 22);
            this.tab_Sidebar.Name = "tab_Sidebar";
            this.tab_Sidebar.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Sidebar.Size = new System.Drawing.Size(752, 474);
            this.tab_Sidebar.TabIndex = 2;
            this.tab_Sidebar.Text = "Sidebar topics";
            this.tab_Sidebar.UseVisualStyleBackColor = true;
            // 
            // tab_Styles
            // 
            this.tab_Styles.Controls.Add(this.btn_UseStyle);
            this.tab_Styles.Controls.Add(this.btn_EditStyle);
            this.tab_Styles.Controls.Add(this.btn_AddStyle);
            this.tab_Styles.Controls.Add(this.lst_Styles);
            this.tab_Styles.Location = new System.Drawing.Point(4, 22);
            this.tab_Styles.Name = "tab_Styles";
            this.tab_Styles.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Styles.Size = new System.Drawing.Size(752, 474);
            this.tab_Styles.TabIndex = 3;
            this.tab_Styles.Text = "Styles";
            this.tab_Styles.UseVisualStyleBackColor = true;
            // 
            // tab_Settings
            // 
            this.tab_Settings.Controls.Add(this.btn_SaveSettings);
            this.tab_Settings.Controls.Add(this.num_RightBarWidth);
            this.tab_Settings.Controls.Add(this.label9);
            this.tab_Settings.Controls.Add(this.num_LeftBarWidth);
            this.tab_Settings.Controls.Add(this.label8);
            this.tab_Settings.Controls.Add(this.txt_HeadingHtml);
            this.tab_Settings.Controls.Add(this.label7);
            this.tab_Settings.Controls.Add(this.txt_WebsiteTitle);
            this.tab_Settings.Controls.Add(this.label6);
            this.tab_Settings.Location = new System.Drawing.Point(4, 22);
            this.tab_Settings.Name = "tab_Settings";
            this.tab_Settings.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Settings.Size = new System.Drawing.Size(752, 474);
            this.tab_Settings.TabIndex = 4;
            this.tab_Settings.Text = "Site settings";
            this.tab_Settings.UseVisualStyleBackColor = true;
            // 
            // lst_Pages
            // 
            this.lst_Pages.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lst_Pages.FormattingEnabled = true;
            this.lst_Pages.Location = new System.Drawing.Point(6, 6);
            this.lst_Pages.Name = "lst_Pages";
            this.lst_Pages.Size = new System.Drawing.Size(200, 420);
            this.lst_Pages.TabIndex = 5;
            this.lst_Pages.SelectedIndexChanged += new System.EventHandler(this.lst_Pages_SelectedIndexChanged);
            // 
            // btn_AddPage
            // 
            this.btn_AddPage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_AddPage.Location = new System.Drawing.Point(6, 440);
            this.btn_AddPage.Name = "btn_AddPage";
            this.btn_AddPage.Size = new System.Drawing.Size(95, 25);
            this.btn_AddPage.TabIndex = 6;
            this.btn_AddPage.Text = "Add page";
            this.btn_AddPage.UseVisualStyleBackColor = true;
            this.btn_AddPage.Click += new System.EventHandler(this.btn_AddPage_Click);
            // 
            // btn_DeletePage
            // 
            this.btn_DeletePage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_DeletePage.Enabled = false;
            this.btn_DeletePage.Location = new System.Drawing.Point(111, 440);
            this.btn_DeletePage.Name = "btn_DeletePage";
            this.btn_DeletePage.Size = new System.Drawing.Size(95, 25);
            this.btn_DeletePage.TabIndex = 7;
            this.btn_DeletePage.Text = "Delete page";
            this.btn_DeletePage.UseVisualStyleBackColor = true;
            this.btn_DeletePage.Click += new System.EventHandler(this.btn_DeletePage_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(215, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Title";
            // 
            // txt_PageTitle
            // 
            this.txt_PageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_PageTitle.Location = new System.Drawing.Point(300, 6);
            this.txt_PageTitle.Name = "txt_PageTitle";
            this.txt_PageTitle.Size = new System.Drawing.Size(445, 20);
            this.txt_PageTitle.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "File name (.htm)";
            // 
            // txt_PageFileName
            // 
            this.txt_PageFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_PageFileName.Location = new System.Drawing.Point(300, 32);
            this.txt_PageFileName.Name = "txt_PageFileName";
            this.txt_PageFileName.Size = new System.Drawing.Size(445, 20);
            this.txt_PageFileName.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(215, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Order";
            // 
            // num_PageOrder
            // 
            this.num_PageOrder.Location = new System.Drawing.Point(300, 59);
            this.num_PageOrder.Name = "num_PageOrder";
            this.num_PageOrder.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.num_PageOrder.Size = new System.Drawing.Size(60, 20);
            this.num_PageOrder.TabIndex = 13;
            // 
            // chk_OnTheWeb
            // 
            this.chk_OnTheWeb.AutoSize = true;
            this.chk_OnTheWeb.Location = new System.Drawing.Point(380, 60);
            this.chk_OnTheWeb.Name = "chk_OnTheWeb";
            this.chk_OnTheWeb.Size = new System.Drawing.Size(90, 17);
            this.chk_OnTheWeb.TabIndex = 14;
            this.chk_OnTheWeb.Text = "On the web";
            this.chk_OnTheWeb.UseVisualStyleBackColor = true;
            // 
            // chk_MakeMenuItem
            // 
            this.chk_MakeMenuItem.AutoSize = true;
            this.chk_MakeMenuItem.Location = new System.Drawing.Point(480, 60);
            this.chk_MakeMenuItem.Name = "chk_MakeMenuItem";
            this.chk_MakeMenuItem.Size = new System.Drawing.Size(90, 17);
            this.chk_MakeMenuItem.TabIndex = 15;
            this.chk_MakeMenuItem.Text = "Menu item";
            this.chk_MakeMenuItem.UseVisualStyleBackColor = true;
            // 
            // txt_PageHtml
            // 
            this.txt_PageHtml.AcceptsReturn = true;
            this.txt_PageHtml.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_PageHtml.Location = new System.Drawing.Point(215, 86);
            this.txt_PageHtml.Name = "txt_PageHtml";
            this.txt_PageHtml.Multiline = true;
            this.txt_PageHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_PageHtml.Size = new System.Drawing.Size(530, 348);
            this.txt_PageHtml.TabIndex = 16;
            this.txt_PageHtml.WordWrap = false;
            // 
            // btn_InsertImage
            // 
            this.btn_InsertImage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_InsertImage.Location = new System.Drawing.Point(215, 440);
            this.btn_InsertImage.Name = "btn_InsertImage";
            this.btn_InsertImage.Size = new System.Drawing.Size(110, 25);
            this.btn_InsertImage.TabIndex = 17;
            this.btn_InsertImage.Text = "Insert image";
            this.btn_InsertImage.UseVisualStyleBackColor = true;
            this.btn_InsertImage.Click += new System.EventHandler(this.btn_InsertImage_Click);
            // 
            // btn_SavePage
            // 
            this.btn_SavePage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_SavePage.Enabled = false;
            this.btn_SavePage.Location = new System.Drawing.Point(635, 440);
            this.btn_SavePage.Name = "btn_SavePage";
            this.btn_SavePage.Size = new System.Drawing.Size(110, 25);
            this.btn_SavePage.TabIndex = 18;
            this.btn_SavePage.Text = "Save page";
            this.btn_SavePage.UseVisualStyleBackColor = true;
            this.btn_SavePage.Click += new System.EventHandler(this.btn_SavePage_Click);
            // 
            // lst_Topics
            // 
            this.lst_Topics.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lst_Topics.FormattingEnabled = true;
            this.lst_Topics.Location = new System.Drawing.Point(6, 6);
            this.lst_Topics.Name = "lst_Topics";
            this.lst_Topics.Size = new System.Drawing.Size(200, 420);
            this.lst_Topics.TabIndex = 19;
            this.lst_Topics.SelectedIndexChanged += new System.EventHandler(this.lst_Topics_SelectedIndexChanged);
            // 
            // btn_AddTopic
            // 
            this.btn_AddTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_AddTopic.Location = new System.Drawing.Point(6, 440);
            this.btn_AddTopic.Name = "btn_AddTopic";
            this.btn_AddTopic.Size = new System.Drawing.Size(95, 25);
            this.btn_AddTopic.TabIndex = 20;
            this.btn_AddTopic.Text = "Add topic";
            this.btn_AddTopic.UseVisualStyleBackColor = true;
            this.btn_AddTopic.Click += new System.EventHandler(this.btn_AddTopic_Click);
            // 
            // btn_DeleteTopic
            // 
            this.btn_DeleteTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_DeleteTopic.Enabled = false;
            this.btn_DeleteTopic.Location = new System.Drawing.Point(111, 440);
            this.btn_DeleteTopic.Name = "btn_DeleteTopic";
            this.btn_DeleteTopic.Size = new System.Drawing.Size(95, 25);
            this.btn_DeleteTopic.TabIndex = 21;
            this.btn_DeleteTopic.Text = "Delete topic";
            this.btn_DeleteTopic.UseVisualStyleBackColor = true;
            this.btn_DeleteTopic.Click += new System.EventHandler(this.btn_DeleteTopic_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(215, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Side";
            // 
            // cmb_Side
            // 
            this.cmb_Side.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmb_Side.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Side.FormattingEnabled = true;
            this.cmb_Side.Location = new System.Drawing.Point(300, 6);
            this.cmb_Side.Name = "cmb_Side";
            this.cmb_Side.Size = new System.Drawing.Size(100, 21);
            this.cmb_Side.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(215, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Order";
            // 
            // num_TopicOrder
            // 
            this.num_TopicOrder.Location = new System.Drawing.Point(300, 33);
            this.num_TopicOrder.Name = "num_TopicOrder";
            this.num_TopicOrder.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.num_TopicOrder.Size = new System.Drawing.Size(60, 20);
            this.num_TopicOrder.TabIndex = 25;
            // 
            // txt_TopicHtml
            // 
            this.txt_TopicHtml.AcceptsReturn = true;
            this.txt_TopicHtml.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_TopicHtml.Location = new System.Drawing.Point(215, 60);
            this.txt_TopicHtml.Name = "txt_TopicHtml";
            this.txt_TopicHtml.Multiline = true;
            this.txt_TopicHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_TopicHtml.Size = new System.Drawing.Size(530, 374);
            this.txt_TopicHtml.TabIndex = 26;
            this.txt_TopicHtml.WordWrap = false;
            // 
            // btn_SaveTopic
            // 
            this.btn_SaveTopic.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_SaveTopic.Enabled = false;
            this.btn_SaveTopic.Location = new System.Drawing.Point(635, 440);
            this.btn_SaveTopic.Name = "btn_SaveTopic";
            this.btn_SaveTopic.Size = new System.Drawing.Size(110, 25);
            this.btn_SaveTopic.TabIndex = 27;
            this.btn_SaveTopic.Text = "Save topic";
            this.btn_SaveTopic.UseVisualStyleBackColor = true;
            this.btn_SaveTopic.Click += new System.EventHandler(this.btn_SaveTopic_Click);
            // 
            // lst_Styles
            // 
            this.lst_Styles.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lst_Styles.FormattingEnabled = true;
            this.lst_Styles.Location = new System.Drawing.Point(6, 6);
            this.lst_Styles.Name = "lst_Styles";
            this.lst_Styles.Size = new System.Drawing.Size(400, 420);
            this.lst_Styles.TabIndex = 28;
            this.lst_Styles.SelectedIndexChanged += new System.EventHandler(this.lst_Styles_SelectedIndexChanged);
            // 
            // btn_AddStyle
            // 
            this.btn_AddStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btn_AddStyle.Location = new System.Drawing.Point(415, 6);
            this.btn_AddStyle.Name = "btn_AddStyle";
            this.btn_AddStyle.Size = new System.Drawing.Size(140, 25);
            this.btn_AddStyle.TabIndex = 29;
            this.btn_AddStyle.Text = "Add style";
            this.btn_AddStyle.UseVisualStyleBackColor = true;
            this.btn_AddStyle.Click += new System.EventHandler(this.btn_AddStyle_Click);
            // 
            // btn_EditStyle
            // 
            this.btn_EditStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btn_EditStyle.Enabled = false;
            this.btn_EditStyle.Location = new System.Drawing.Point(415, 37);
            this.btn_EditStyle.Name = "btn_EditStyle";
            this.btn_EditStyle.Size = new System.Drawing.Size(140, 25);
            this.btn_EditStyle.TabIndex = 30;
            this.btn_EditStyle.Text = "Edit style";
            this.btn_EditStyle.UseVisualStyleBackColor = true;
            this.btn_EditStyle.Click += new System.EventHandler(this.btn_EditStyle_Click);
            // 
            // btn_UseStyle
            // 
            this.btn_UseStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btn_UseStyle.Enabled = false;
            this.btn_UseStyle.Location = new System.Drawing.Point(415, 68);
            this.btn_UseStyle.Name = "btn_UseStyle";
            this.btn_UseStyle.Size = new System.Drawing.Size(140, 25);
            this.btn_UseStyle.TabIndex = 31;
            this.btn_UseStyle.Text = "Use for the site";
            this.btn_UseStyle.UseVisualStyleBackColor = true;
            this.btn_UseStyle.Click += new System.EventHandler(this.btn_UseStyle_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Website title";
            // 
            // txt_WebsiteTitle
            // 
            this.txt_WebsiteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_WebsiteTitle.Location = new System.Drawing.Point(120, 6);
            this.txt_WebsiteTitle.Name = "txt_WebsiteTitle";
            this.txt_WebsiteTitle.Size = new System.Drawing.Size(625, 20);
            this.txt_WebsiteTitle.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Heading HTML";
            // 
            // txt_HeadingHtml
            // 
            this.txt_HeadingHtml.AcceptsReturn = true;
            this.txt_HeadingHtml.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txt_HeadingHtml.Location = new System.Drawing.Point(120, 32);
            this.txt_HeadingHtml.Name = "txt_HeadingHtml";
            this.txt_HeadingHtml.Multiline = true;
            this.txt_HeadingHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_HeadingHtml.Size = new System.Drawing.Size(625, 150);
            this.txt_HeadingHtml.TabIndex = 35;
            this.txt_HeadingHtml.WordWrap = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 193);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Left bar width %";
            // 
            // num_LeftBarWidth
            // 
            this.num_LeftBarWidth.Location = new System.Drawing.Point(120, 191);
            this.num_LeftBarWidth.Name = "num_LeftBarWidth";
            this.num_LeftBarWidth.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.num_LeftBarWidth.Size = new System.Drawing.Size(60, 20);
            this.num_LeftBarWidth.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 219);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "Right bar width %";
            // 
            // num_RightBarWidth
            // 
            this.num_RightBarWidth.Location = new System.Drawing.Point(120, 217);
            this.num_RightBarWidth.Name = "num_RightBarWidth";
            this.num_RightBarWidth.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.num_RightBarWidth.Size = new System.Drawing.Size(60, 20);
            this.num_RightBarWidth.TabIndex = 39;
            // 
            // btn_SaveSettings
            // 
            this.btn_SaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btn_SaveSettings.Location = new System.Drawing.Point(120, 250);
            this.btn_SaveSettings.Name = "btn_SaveSettings";
            this.btn_SaveSettings.Size = new System.Drawing.Size(110, 25);
            this.btn_SaveSettings.TabIndex = 40;
            this.btn_SaveSettings.Text = "Save settings";
            this.btn_SaveSettings.UseVisualStyleBackColor = true;
            this.btn_SaveSettings.Click += new System.EventHandler(this.btn_SaveSettings_Click);
            // 
            // btn_BuildWebsite
            // 
            this.btn_BuildWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_BuildWebsite.Location = new System.Drawing.Point(12, 524);
            this.btn_BuildWebsite.Name = "btn_BuildWebsite";
            this.btn_BuildWebsite.Size = new System.Drawing.Size(140, 25);
            this.btn_BuildWebsite.TabIndex = 41;
            this.btn_BuildWebsite.Text = "Build website";
            this.btn_BuildWebsite.UseVisualStyleBackColor = true;
            this.btn_BuildWebsite.Click += new System.EventHandler(this.btn_BuildWebsite_Click);
            // 
            // frm_FreeWebSiteBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btn_BuildWebsite);
            this.Controls.Add(this.tabControl1);
            this.Name = "frm_FreeWebSiteBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Free Website Builder";
            this.tabControl1.ResumeLayout(false);
            this.tab_Pages.ResumeLayout(false);
            this.tab_Pages.PerformLayout();
            this.tab_Sidebar.ResumeLayout(false);
            this.tab_Sidebar.PerformLayout();
            this.tab_Styles.ResumeLayout(false);
            this.tab_Styles.PerformLayout();
            this.tab_Settings.ResumeLayout(false);
            this.tab_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_PageOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_TopicOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_LeftBarWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_RightBarWidth)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_Pages;
        private System.Windows.Forms.TabPage tab_Sidebar;
        private System.Windows.Forms.TabPage tab_Styles;
        private System.Windows.Forms.TabPage tab_Settings;
        private System.Windows.Forms.ListBox lst_Pages;
        private System.Windows.Forms.Button btn_AddPage;
        private System.Windows.Forms.Button btn_DeletePage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_PageTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_PageFileName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_PageOrder;
        private System.Windows.Forms.CheckBox chk_OnTheWeb;
        private System.Windows.Forms.CheckBox chk_MakeMenuItem;
        private System.Windows.Forms.TextBox txt_PageHtml;
        private System.Windows.Forms.Button btn_InsertImage;
        private System.Windows.Forms.Button btn_SavePage;
        private System.Windows.Forms.ListBox lst_Topics;
        private System.Windows.Forms.Button btn_AddTopic;
        private System.Windows.Forms.Button btn_DeleteTopic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_Side;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_TopicOrder;
        private System.Windows.Forms.TextBox txt_TopicHtml;
        private System.Windows.Forms.Button btn_SaveTopic;
        private System.Windows.Forms.ListBox lst_Styles;
        private System.Windows.Forms.Button btn_AddStyle;
        private System.Windows.Forms.Button btn_EditStyle;
        private System.Windows.Forms.Button btn_UseStyle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_WebsiteTitle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_HeadingHtml;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown num_LeftBarWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown num_RightBarWidth;
        private System.Windows.Forms.Button btn_SaveSettings;
        private System.Windows.Forms.Button btn_BuildWebsite;
    }
}
