namespace FreeWebsiteBuilder
{
    partial class frm_StyleEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_StyleEditor));
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnl_Underground = new System.Windows.Forms.Panel();
            this.themeControl_Underground = new FreeWebsiteBuilder.ThemeControl();
            this.lbl_Underground = new System.Windows.Forms.Label();
            this.pnl_MiddleBar = new System.Windows.Forms.Panel();
            this.themeControl_MiddleBar = new FreeWebsiteBuilder.ThemeControl();
            this.lbl_MiddleBar = new System.Windows.Forms.Label();
            this.pnl_RightBar = new System.Windows.Forms.Panel();
            this.themeControl_RightBar = new FreeWebsiteBuilder.ThemeControl();
            this.lbl_RightBar = new System.Windows.Forms.Label();
            this.pnl_LeftBar = new System.Windows.Forms.Panel();
            this.themeControl_LeftBar = new FreeWebsiteBuilder.ThemeControl();
            this.lbl_LeftBar = new System.Windows.Forms.Label();
            this.pnl_Menu = new System.Windows.Forms.Panel();
            this.themeControl_Menu = new FreeWebsiteBuilder.ThemeControl();
            this.lbl_Menu = new System.Windows.Forms.Label();
            this.pnl_Heading = new System.Windows.Forms.Panel();
            this.lbl_Heading = new System.Windows.Forms.Label();
            this.themeControl_Heading = new FreeWebsiteBuilder.ThemeControl();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.pnl_Underground.SuspendLayout();
            this.pnl_MiddleBar.SuspendLayout();
            this.pnl_RightBar.SuspendLayout();
            this.pnl_LeftBar.SuspendLayout();
            this.pnl_Menu.SuspendLayout();
            this.pnl_Heading.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_Title
            // 
            this.txt_Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Title.Location = new System.Drawing.Point(52, 20);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(272, 20);
            this.txt_Title.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "Title";
            // 
            // pnl_Underground
            // 
            this.pnl_Underground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Underground.BackColor = System.Drawing.Color.White;
            this.pnl_Underground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Underground.Controls.Add(this.themeControl_Underground);
            this.pnl_Underground.Controls.Add(this.lbl_Underground);
            this.pnl_Underground.Controls.Add(this.pnl_MiddleBar);
            this.pnl_Underground.Controls.Add(this.pnl_RightBar);
            this.pnl_Underground.Controls.Add(this.pnl_LeftBar);
            this.pnl_Underground.Controls.Add(this.pnl_Menu);
            this.pnl_Underground.Controls.Add(this.pnl_Heading);
            this.pnl_Underground.Location = new System.Drawing.Point(12, 53);
            this.pnl_Underground.Name = "pnl_Underground";
            this.pnl_Underground.Size = new System.Drawing.Size(678, 403);
            this.pnl_Underground.TabIndex = 6;
            // 
            // themeControl_Underground
            // 
            this.themeControl_Underground.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.themeControl_Underground.BackColor = System.Drawing.Color.White;
            this.themeControl_Underground.Location = new System.Drawing.Point(80, 346);
            this.themeControl_Underground.Name = "themeControl_Underground";
            this.themeControl_Underground.Size = new System.Drawing.Size(188, 53);
            this.themeControl_Underground.TabIndex = 1;
            this.themeControl_Underground.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_Underground.ThemeBackgroundColorHTML = "White";
            this.themeControl_Underground.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_Underground.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_Underground.ThemeFontColorHTML = "Black";
            this.themeControl_Underground.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_Underground_PropertyChange);
            // 
            // lbl_Underground
            // 
            this.lbl_Underground.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lbl_Underground.AutoSize = true;
            this.lbl_Underground.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Underground.Location = new System.Drawing.Point(293, 376);
            this.lbl_Underground.Name = "lbl_Underground";
            this.lbl_Underground.Size = new System.Drawing.Size(91, 15);
            this.lbl_Underground.TabIndex = 0;
            this.lbl_Underground.Text = "Underground";
            // 
            // pnl_MiddleBar
            // 
            this.pnl_MiddleBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_MiddleBar.BackColor = System.Drawing.Color.White;
            this.pnl_MiddleBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_MiddleBar.Controls.Add(this.themeControl_MiddleBar);
            this.pnl_MiddleBar.Controls.Add(this.lbl_MiddleBar);
            this.pnl_MiddleBar.Location = new System.Drawing.Point(234, 174);
            this.pnl_MiddleBar.Name = "pnl_MiddleBar";
            this.pnl_MiddleBar.Size = new System.Drawing.Size(209, 164);
            this.pnl_MiddleBar.TabIndex = 8;
            // 
            // themeControl_MiddleBar
            // 
            this.themeControl_MiddleBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.themeControl_MiddleBar.BackColor = System.Drawing.Color.White;
            this.themeControl_MiddleBar.Location = new System.Drawing.Point(3, 58);
            this.themeControl_MiddleBar.Name = "themeControl_MiddleBar";
            this.themeControl_MiddleBar.Size = new System.Drawing.Size(188, 53);
            this.themeControl_MiddleBar.TabIndex = 1;
            this.themeControl_MiddleBar.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_MiddleBar.ThemeBackgroundColorHTML = "White";
            this.themeControl_MiddleBar.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_MiddleBar.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_MiddleBar.ThemeFontColorHTML = "Black";
            this.themeControl_MiddleBar.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_MiddleBar_PropertyChange);
            // 
            // lbl_MiddleBar
            // 
            this.lbl_MiddleBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_MiddleBar.AutoSize = true;
            this.lbl_MiddleBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MiddleBar.Location = new System.Drawing.Point(65, 9);
            this.lbl_MiddleBar.Name = "lbl_MiddleBar";
            this.lbl_MiddleBar.Size = new System.Drawing.Size(76, 15);
            this.lbl_MiddleBar.TabIndex = 0;
            this.lbl_MiddleBar.Text = "Middle bar";
            // 
            // pnl_RightBar
            // 
            this.pnl_RightBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_RightBar.BackColor = System.Drawing.Color.White;
            this.pnl_RightBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_RightBar.Controls.Add(this.themeControl_RightBar);
            this.pnl_RightBar.Controls.Add(this.lbl_RightBar);
            this.pnl_RightBar.Location = new System.Drawing.Point(448, 174);
            this.pnl_RightBar.Name = "pnl_RightBar";
            this.pnl_RightBar.Size = new System.Drawing.Size(201, 164);
            this.pnl_RightBar.TabIndex = 8;
            // 
            // themeControl_RightBar
            // 
            this.themeControl_RightBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.themeControl_RightBar.BackColor = System.Drawing.Color.White;
            this.themeControl_RightBar.Location = new System.Drawing.Point(3, 58);
            this.themeControl_RightBar.Name = "themeControl_RightBar";
            this.themeControl_RightBar.Size = new System.Drawing.Size(188, 53);
            this.themeControl_RightBar.TabIndex = 1;
            this.themeControl_RightBar.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_RightBar.ThemeBackgroundColorHTML = "White";
            this.themeControl_RightBar.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_RightBar.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_RightBar.ThemeFontColorHTML = "Black";
            this.themeControl_RightBar.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_RightBar_PropertyChange);
            // 
            // lbl_RightBar
            // 
            this.lbl_RightBar.AutoSize = true;
            this.lbl_RightBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RightBar.Location = new System.Drawing.Point(66, 9);
            this.lbl_RightBar.Name = "lbl_RightBar";
            this.lbl_RightBar.Size = new System.Drawing.Size(66, 15);
            this.lbl_RightBar.TabIndex = 0;
            this.lbl_RightBar.Text = "Right bar";
            // 
            // pnl_LeftBar
            // 
            this.pnl_LeftBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_LeftBar.BackColor = System.Drawing.Color.White;
            this.pnl_LeftBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_LeftBar.Controls.Add(this.themeControl_LeftBar);
            this.pnl_LeftBar.Controls.Add(this.lbl_LeftBar);
            this.pnl_LeftBar.Location = new System.Drawing.Point(28, 174);
            this.pnl_LeftBar.Name = "pnl_LeftBar";
            this.pnl_LeftBar.Size = new System.Drawing.Size(201, 164);
            this.pnl_LeftBar.TabIndex = 8;
            // 
            // themeControl_LeftBar
            // 
            this.themeControl_LeftBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.themeControl_LeftBar.BackColor = System.Drawing.Color.White;
            this.themeControl_LeftBar.Location = new System.Drawing.Point(5, 58);
            this.themeControl_LeftBar.Name = "themeControl_LeftBar";
            this.themeControl_LeftBar.Size = new System.Drawing.Size(188, 53);
            this.themeControl_LeftBar.TabIndex = 1;
            this.themeControl_LeftBar.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_LeftBar.ThemeBackgroundColorHTML = "White";
            this.themeControl_LeftBar.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_LeftBar.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_LeftBar.ThemeFontColorHTML = "Black";
            this.themeControl_LeftBar.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_LeftBar_PropertyChange);
            // 
            // lbl_LeftBar
            // 
            this.lbl_LeftBar.AutoSize = true;
            this.lbl_LeftBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LeftBar.Location = new System.Drawing.Point(71, 9);
            this.lbl_LeftBar.Name = "lbl_LeftBar";
            this.lbl_LeftBar.Size = new System.Drawing.Size(56, 15);
            this.lbl_LeftBar.TabIndex = 0;
            this.lbl_LeftBar.Text = "Left bar";
            // 
            // pnl_Menu
            // 
            this.pnl_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Menu.BackColor = System.Drawing.Color.White;
            this.pnl_Menu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Menu.Controls.Add(this.themeControl_Menu);
            this.pnl_Menu.Controls.Add(this.lbl_Menu);
            this.pnl_Menu.Location = new System.Drawing.Point(28, 98);
            this.pnl_Menu.Name = "pnl_Menu";
            this.pnl_Menu.Size = new System.Drawing.Size(621, 70);
            this.pnl_Menu.TabIndex = 7;
            // 
            // themeControl_Menu
            // 
            this.themeControl_Menu.BackColor = System.Drawing.Color.White;
            this.themeControl_Menu.Location = new System.Drawing.Point(51, 12);
            this.themeControl_Menu.Name = "themeControl_Menu";
            this.themeControl_Menu.Size = new System.Drawing.Size(466, 53);
            this.themeControl_Menu.TabIndex = 1;
            this.themeControl_Menu.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_Menu.ThemeBackgroundColorHTML = "White";
            this.themeControl_Menu.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_Menu.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_Menu.ThemeFontColorHTML = "Black";
            this.themeControl_Menu.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_Menu_PropertyChange);
            // 
            // lbl_Menu
            // 
            this.lbl_Menu.AutoSize = true;
            this.lbl_Menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Menu.Location = new System.Drawing.Point(4, 26);
            this.lbl_Menu.Name = "lbl_Menu";
            this.lbl_Menu.Size = new System.Drawing.Size(43, 15);
            this.lbl_Menu.TabIndex = 0;
            this.lbl_Menu.Text = "Menu";
            // 
            // pnl_Heading
            // 
            this.pnl_Heading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Heading.BackColor = System.Drawing.Color.White;
            this.pnl_Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Heading.Controls.Add(this.lbl_Heading);
            this.pnl_Heading.Controls.Add(this.themeControl_Heading);
            this.pnl_Heading.Location = new System.Drawing.Point(28, 22);
            this.pnl_Heading.Name = "pnl_Heading";
            this.pnl_Heading.Size = new System.Drawing.Size(621, 70);
            this.pnl_Heading.TabIndex = 7;
            // 
            // lbl_Heading
            // 
            this.lbl_Heading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Heading.AutoSize = true;
            this.lbl_Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Heading.Location = new System.Drawing.Point(260, 4);
            this.lbl_Heading.Name = "lbl_Heading";
            this.lbl_Heading.Size = new System.Drawing.Size(99, 25);
            this.lbl_Heading.TabIndex = 0;
            this.lbl_Heading.Text = "Heading";
            // 
            // themeControl_Heading
            // 
            this.themeControl_Heading.BackColor = System.Drawing.Color.White;
            this.themeControl_Heading.Location = new System.Drawing.Point(51, 16);
            this.themeControl_Heading.Name = "themeControl_Heading";
            this.themeControl_Heading.Size = new System.Drawing.Size(466, 53);
            this.themeControl_Heading.TabIndex = 1;
            this.themeControl_Heading.ThemeBackgroundColor = System.Drawing.Color.White;
            this.themeControl_Heading.ThemeBackgroundColorHTML = "White";
            this.themeControl_Heading.ThemeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.themeControl_Heading.ThemeFontColor = System.Drawing.Color.Black;
            this.themeControl_Heading.ThemeFontColorHTML = "Black";
            this.themeControl_Heading.PropertyChange += new FreeWebsiteBuilder.ThemeControl.PropertyChangeDelegate(this.themeControl_Heading_PropertyChange);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Location = new System.Drawing.Point(617, 464);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(73, 27);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "&Cancel";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(528, 464);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(73, 27);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frm_StyleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 500);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.pnl_Underground);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_StyleEditor";
            this.Text = "Style / Add";
            this.pnl_Underground.ResumeLayout(false);
            this.pnl_Underground.PerformLayout();
            this.pnl_MiddleBar.ResumeLayout(false);
            this.pnl_MiddleBar.PerformLayout();
            this.pnl_RightBar.ResumeLayout(false);
            this.pnl_RightBar.PerformLayout();
            this.pnl_LeftBar.ResumeLayout(false);
            this.pnl_LeftBar.PerformLayout();
            this.pnl_Menu.ResumeLayout(false);
            this.pnl_Menu.PerformLayout();
            this.pnl_Heading.ResumeLayout(false);
            this.pnl_Heading.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnl_Underground;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Panel pnl_MiddleBar;
        private System.Windows.Forms.Panel pnl_RightBar;
        private System.Windows.Forms.Panel pnl_LeftBar;
        private System.Windows.Forms.Panel pnl_Menu;
        private System.Windows.Forms.Panel pnl_Heading;
        private System.Windows.Forms.Label lbl_MiddleBar;
        private System.Windows.Forms.Label lbl_RightBar;
        private System.Windows.Forms.Label lbl_LeftBar;
        private System.Windows.Forms.Label lbl_Menu;
        private System.Windows.Forms.Label lbl_Heading;
        private System.Windows.Forms.Label lbl_Underground;
        private ThemeControl themeControl_Underground;
        private ThemeControl themeControl_MiddleBar;
        private ThemeControl themeControl_RightBar;
        private ThemeControl themeControl_LeftBar;
        private ThemeControl themeControl_Menu;
        private ThemeControl themeControl_Heading;
    }
}
