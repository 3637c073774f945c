namespace FreeWebsiteBuilder
{
    partial class ThemeControl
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
            this.btn_BackgroundColor = new System.Windows.Forms.Button();
            this.btn_FontColor = new System.Windows.Forms.Button();
            this.btn_Font = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // btn_BackgroundColor
            // 
            this.btn_BackgroundColor.Location = new System.Drawing.Point(3, 3);
            this.btn_BackgroundColor.Name = "btn_BackgroundColor";
            this.btn_BackgroundColor.Size = new System.Drawing.Size(88, 23);
            this.btn_BackgroundColor.TabIndex = 0;
            this.btn_BackgroundColor.Text = "Background";
            this.btn_BackgroundColor.UseVisualStyleBackColor = true;
            this.btn_BackgroundColor.Click += new System.EventHandler(this.btn_BackgroundColor_Click);
            // 
            // btn_FontColor
            // 
            this.btn_FontColor.Location = new System.Drawing.Point(95, 3);
            this.btn_FontColor.Name = "btn_FontColor";
            this.btn_FontColor.Size = new System.Drawing.Size(88, 23);
            this.btn_FontColor.TabIndex = 1;
            this.btn_FontColor.Text = "Font color";
            this.btn_FontColor.UseVisualStyleBackColor = true;
            this.btn_FontColor.Click += new System.EventHandler(this.btn_FontColor_Click);
            // 
            // btn_Font
            // 
            this.btn_Font.Location = new System.Drawing.Point(3, 28);
            this.btn_Font.Name = "btn_Font";
            this.btn_Font.Size = new System.Drawing.Size(180, 23);
            this.btn_Font.TabIndex = 2;
            this.btn_Font.Text = "Font";
            this.btn_Font.UseVisualStyleBackColor = true;
            this.btn_Font.Click += new System.EventHandler(this.btn_Font_Click);
            // 
            // ThemeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btn_Font);
            this.Controls.Add(this.btn_FontColor);
            this.Controls.Add(this.btn_BackgroundColor);
            this.Name = "ThemeControl";
            this.Size = new System.Drawing.Size(188, 53);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_BackgroundColor;
        private System.Windows.Forms.Button btn_FontColor;
        private System.Windows.Forms.Button btn_Font;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
