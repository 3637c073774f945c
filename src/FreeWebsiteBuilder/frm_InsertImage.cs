/*
 * Runs a modal dialog that puts a chosen image file into a website. Selecting a file shows it in
 * the preview and enables Create. Create writes one or two resized copies under the site's Pics
 * folder with new GUID names through cls_Global.ResizeAndSave, stores their paths and the on-page
 * size, and enables OK. OK turns those stored values and the spacing, border and alignment
 * controls into IMG or A markup plus an attribute dictionary for the caller. The two check boxes
 * decide, through AdjustControls, which width and quality boxes are shown and editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FreeWebsiteBuilder
{
	public class frm_InsertImage : Form
	{
		private Button btn_SelectImage;

		private Button btn_CreateWebImage;

		private Button btn_PreviewOriginal;

		private Button btn_PreviewOnPage;

		private Button btn_PreviewOnClick;

		private CheckBox chk_MakeExpandablePicture;

		private CheckBox chk_PlaceOriginalImage;

		private Button btn_OK;

		private Button btn_Cancel;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private ComboBox cmb_Alignment;

		private NumericUpDown num_HorizontalSpacing;

		private NumericUpDown num_VerticalSpacing;

		private NumericUpDown num_Border;

		private Label label5;

		private Label label6;

		private Label label7;

		private TextBox txt_OnPageWidthPixel;

		private Label label8;

		private Label lbl_OriginalPixels;

		private Label lbl_OriginalSize;

		private Label label11;

		private TextBox txt_OnPageQualityPercentage;

		private Label lbl_OnPageSize;

		private Label label13;

		private Label label14;

		private Label lbl_OnClickSize;

		private TextBox txt_OnClickWidthPixel;

		private TextBox txt_OnClickQualityPercentage;

		private PictureBox pic_Image;

		private Label lbl_OriginalPath;

		private Label lbl_OnPagePath;

		private Label lbl_OnClickPath;

		private ToolTip toolTip1;

		private IContainer components = null;

		/// <summary>
		/// Anchor markup that wraps output_html_Img; OK assigns it only when the expandable picture
		/// is chosen.
		/// </summary>
		public string output_html_A = "";

		public string output_html_Img = "";

		/// <summary>
		/// Size that ResizeAndSave returns for the on-page copy; OK writes it as the width and
		/// height.
		/// </summary>
		private Size PicSz = new Size();

		/// <summary>
		/// OK sets this to true for an expandable picture; no shown code sets it back to false.
		/// </summary>
		public bool MakeExpandablePicture = false;

		/// <summary>
		/// OK clears and refills this. An expandable picture gives the anchor's attributes
		/// (onclick, id, class, href); otherwise it gives the IMG attributes, including width and
		/// height.
		/// </summary>
		public Dictionary<string, string> attributes = new Dictionary<string, string>();

		/// <summary>
		/// Path relative to the site, starting with a backslash, such as
		/// "\Pics\Img&lt;guid&gt;.jpg"; it is appended to SitePath with its trailing backslash
		/// trimmed.
		/// </summary>
		private string imgPath = "";

		/// <summary>
		/// Only reassigned when an expandable picture is created, so a plain picture leaves the
		/// earlier value here.
		/// </summary>
		private string imgExPath = "";

		private string imgGuid = "";

		private string imgExGuid = "";

		private string imgExGuidFN = "";

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. The defaults are an on-page width of 200, an
		/// on-click width of 640 and a quality of 80 for both. Create, OK and the three preview
		/// buttons start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_InsertImage));
			this.btn_SelectImage = new Button();
			this.btn_CreateWebImage = new Button();
			this.chk_MakeExpandablePicture = new CheckBox();
			this.chk_PlaceOriginalImage = new CheckBox();
			this.btn_OK = new Button();
			this.btn_Cancel = new Button();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.cmb_Alignment = new ComboBox();
			this.num_HorizontalSpacing = new NumericUpDown();
			this.num_VerticalSpacing = new NumericUpDown();
			this.num_Border = new NumericUpDown();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.txt_OnPageWidthPixel = new TextBox();
			this.label8 = new Label();
			this.lbl_OriginalPixels = new Label();
			this.lbl_OriginalSize = new Label();
			this.label11 = new Label();
			this.txt_OnPageQualityPercentage = new TextBox();
			this.lbl_OnPageSize = new Label();
			this.label13 = new Label();
			this.label14 = new Label();
			this.lbl_OnClickSize = new Label();
			this.txt_OnClickWidthPixel = new TextBox();
			this.txt_OnClickQualityPercentage = new TextBox();
			this.lbl_OriginalPath = new Label();
			this.lbl_OnPagePath = new Label();
			this.lbl_OnClickPath = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.pic_Image = new PictureBox();
			this.btn_PreviewOnClick = new Button();
			this.btn_PreviewOnPage = new Button();
			this.btn_PreviewOriginal = new Button();
			((ISupportInitialize)this.num_HorizontalSpacing).BeginInit();
			((ISupportInitialize)this.num_VerticalSpacing).BeginInit();
			((ISupportInitialize)this.num_Border).BeginInit();
			((ISupportInitialize)this.pic_Image).BeginInit();
			base.SuspendLayout();
			this.btn_SelectImage.Location = new Point(24, 11);
			this.btn_SelectImage.Name = "btn_SelectImage";
			this.btn_SelectImage.Size = new Size(166, 32);
			this.btn_SelectImage.TabIndex = 0;
			this.btn_SelectImage.Text = "Select Image File";
			this.btn_SelectImage.UseVisualStyleBackColor = true;
			this.btn_SelectImage.Click += new EventHandler(this.btn_SelectImage_Click);
			this.btn_CreateWebImage.Enabled = false;
			this.btn_CreateWebImage.Location = new Point(24, 214);
			this.btn_CreateWebImage.Name = "btn_CreateWebImage";
			this.btn_CreateWebImage.Size = new Size(166, 32);
			this.btn_CreateWebImage.TabIndex = 0;
			this.btn_CreateWebImage.Text = "Create Web Image(s)";
			this.btn_CreateWebImage.UseVisualStyleBackColor = true;
			this.btn_CreateWebImage.Click += new EventHandler(this.btn_CreateWebImage_Click);
			this.chk_MakeExpandablePicture.AutoSize = true;
			this.chk_MakeExpandablePicture.Location = new Point(260, 11);
			this.chk_MakeExpandablePicture.Name = "chk_MakeExpandablePicture";
			this.chk_MakeExpandablePicture.Size = new Size(146, 17);
			this.chk_MakeExpandablePicture.TabIndex = 1;
			this.chk_MakeExpandablePicture.Text = "Make expandable picture";
			this.chk_MakeExpandablePicture.UseVisualStyleBackColor = true;
			this.chk_MakeExpandablePicture.CheckedChanged += new EventHandler(this.chk_MakeExpandablePicture_CheckedChanged);
			this.chk_PlaceOriginalImage.AutoSize = true;
			this.chk_PlaceOriginalImage.Location = new Point(260, 29);
			this.chk_PlaceOriginalImage.Name = "chk_PlaceOriginalImage";
			this.chk_PlaceOriginalImage.Size = new Size(154, 17);
			this.chk_PlaceOriginalImage.TabIndex = 1;
			this.chk_PlaceOriginalImage.Text = "Place original image \"as is\"";
			this.chk_PlaceOriginalImage.UseVisualStyleBackColor = true;
			this.chk_PlaceOriginalImage.CheckedChanged += new EventHandler(this.chk_PlaceOriginalImage_CheckedChanged);
			this.btn_OK.Enabled = false;
			this.btn_OK.Location = new Point(357, 406);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new Size(83, 25);
			this.btn_OK.TabIndex = 0;
			this.btn_OK.Text = "&OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
			this.btn_Cancel.Location = new Point(462, 406);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(83, 25);
			this.btn_Cancel.TabIndex = 0;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(43, 285);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Alignment";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(2, 312);
			this.label2.Name = "label2";
			this.label2.Size = new Size(94, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Horizontal spacing";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(14, 342);
			this.label3.Name = "label3";
			this.label3.Size = new Size(82, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Vertical spacing";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(58, 369);
			this.label4.Name = "label4";
			this.label4.Size = new Size(38, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Border";
			this.cmb_Alignment.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_Alignment.FormattingEnabled = true;
			this.cmb_Alignment.Items.AddRange(new object[]
			{
				"left",
				"right",
				"top",
				"middle",
				"bottom"
			});
			this.cmb_Alignment.Location = new Point(102, 282);
			this.cmb_Alignment.Name = "cmb_Alignment";
			this.cmb_Alignment.Size = new Size(55, 21);
			this.cmb_Alignment.TabIndex = 3;
			this.num_HorizontalSpacing.Location = new Point(103, 313);
			this.num_HorizontalSpacing.Name = "num_HorizontalSpacing";
			this.num_HorizontalSpacing.Size = new Size(54, 20);
			this.num_HorizontalSpacing.TabIndex = 4;
			this.num_VerticalSpacing.Location = new Point(102, 340);
			this.num_VerticalSpacing.Name = "num_VerticalSpacing";
			this.num_VerticalSpacing.Size = new Size(54, 20);
			this.num_VerticalSpacing.TabIndex = 4;
			this.num_Border.Location = new Point(102, 367);
			this.num_Border.Name = "num_Border";
			this.num_Border.Size = new Size(54, 20);
			this.num_Border.TabIndex = 4;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.RoyalBlue;
			this.label5.Location = new Point(49, 56);
			this.label5.Name = "label5";
			this.label5.Size = new Size(42, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Original";
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.ForeColor = Color.RoyalBlue;
			this.label6.Location = new Point(49, 83);
			this.label6.Name = "label6";
			this.label6.Size = new Size(48, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "On page";
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.ForeColor = Color.RoyalBlue;
			this.label7.Location = new Point(49, 111);
			this.label7.Name = "label7";
			this.label7.Size = new Size(46, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "On click";
			this.txt_OnPageWidthPixel.Location = new Point(94, 79);
			this.txt_OnPageWidthPixel.Name = "txt_OnPageWidthPixel";
			this.txt_OnPageWidthPixel.Size = new Size(40, 20);
			this.txt_OnPageWidthPixel.TabIndex = 5;
			this.txt_OnPageWidthPixel.Text = "200";
			this.txt_OnPageWidthPixel.TextAlign = HorizontalAlignment.Right;
			this.label8.AutoSize = true;
			this.label8.ForeColor = Color.Gray;
			this.label8.Location = new Point(134, 83);
			this.label8.Name = "label8";
			this.label8.Size = new Size(35, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "x 0 px";
			this.lbl_OriginalPixels.AutoSize = true;
			this.lbl_OriginalPixels.ForeColor = Color.Gray;
			this.lbl_OriginalPixels.Location = new Point(94, 56);
			this.lbl_OriginalPixels.Name = "lbl_OriginalPixels";
			this.lbl_OriginalPixels.Size = new Size(44, 13);
			this.lbl_OriginalPixels.TabIndex = 2;
			this.lbl_OriginalPixels.Text = "0 x 0 px";
			this.lbl_OriginalSize.AutoSize = true;
			this.lbl_OriginalSize.ForeColor = Color.Gray;
			this.lbl_OriginalSize.Location = new Point(225, 56);
			this.lbl_OriginalSize.Name = "lbl_OriginalSize";
			this.lbl_OriginalSize.Size = new Size(26, 13);
			this.lbl_OriginalSize.TabIndex = 2;
			this.lbl_OriginalSize.Text = "0Kb";
			this.label11.AutoSize = true;
			this.label11.ForeColor = Color.Gray;
			this.label11.Location = new Point(211, 83);
			this.label11.Name = "label11";
			this.label11.Size = new Size(15, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "%";
			this.txt_OnPageQualityPercentage.Location = new Point(173, 79);
			this.txt_OnPageQualityPercentage.Name = "txt_OnPageQualityPercentage";
			this.txt_OnPageQualityPercentage.Size = new Size(40, 20);
			this.txt_OnPageQualityPercentage.TabIndex = 5;
			this.txt_OnPageQualityPercentage.Text = "80";
			this.txt_OnPageQualityPercentage.TextAlign = HorizontalAlignment.Right;
			this.lbl_OnPageSize.AutoSize = true;
			this.lbl_OnPageSize.ForeColor = Color.Gray;
			this.lbl_OnPageSize.Location = new Point(225, 83);
			this.lbl_OnPageSize.Name = "lbl_OnPageSize";
			this.lbl_OnPageSize.Size = new Size(26, 13);
			this.lbl_OnPageSize.TabIndex = 2;
			this.lbl_OnPageSize.Text = "0Kb";
			this.label13.AutoSize = true;
			this.label13.ForeColor = Color.Gray;
			this.label13.Location = new Point(134, 111);
			this.label13.Name = "label13";
			this.label13.Size = new Size(35, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "x 0 px";
			this.label14.AutoSize = true;
			this.label14.ForeColor = Color.Gray;
			this.label14.Location = new Point(211, 111);
			this.label14.Name = "label14";
			this.label14.Size = new Size(15, 13);
			this.label14.TabIndex = 2;
			this.label14.Text = "%";
			this.lbl_OnClickSize.AutoSize = true;
			this.lbl_OnClickSize.ForeColor = Color.Gray;
			this.lbl_OnClickSize.Location = new Point(225, 111);
			this.lbl_OnClickSize.Name = "lbl_OnClickSize";
			this.lbl_OnClickSize.Size = new Size(26, 13);
			this.lbl_OnClickSize.TabIndex = 2;
			this.lbl_OnClickSize.Text = "0Kb";
			this.txt_OnClickWidthPixel.Location = new Point(94, 107);
			this.txt_OnClickWidthPixel.Name = "txt_OnClickWidthPixel";
			this.txt_OnClickWidthPixel.Size = new Size(40, 20);
			this.txt_OnClickWidthPixel.TabIndex = 5;
			this.txt_OnClickWidthPixel.Text = "640";
			this.txt_OnClickWidthPixel.TextAlign = HorizontalAlignment.Right;
			this.txt_OnClickQualityPercentage.Location = new Point(173, 107);
			this.txt_OnClickQualityPercentage.Name = "txt_OnClickQualityPercentage";
			this.txt_OnClickQualityPercentage.Size = new Size(40, 20);
			this.txt_OnClickQualityPercentage.TabIndex = 5;
			this.txt_OnClickQualityPercentage.Text = "80";
			this.txt_OnClickQualityPercentage.TextAlign = HorizontalAlignment.Right;
			this.lbl_OriginalPath.AutoSize = true;
			this.lbl_OriginalPath.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl_OriginalPath.ForeColor = Color.RoyalBlue;
			this.lbl_OriginalPath.Location = new Point(257, 56);
			this.lbl_OriginalPath.Name = "lbl_OriginalPath";
			this.lbl_OriginalPath.Size = new Size(67, 13);
			this.lbl_OriginalPath.TabIndex = 2;
			this.lbl_OriginalPath.Text = "Original Path";
			this.lbl_OnPagePath.AutoSize = true;
			this.lbl_OnPagePath.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl_OnPagePath.ForeColor = Color.RoyalBlue;
			this.lbl_OnPagePath.Location = new Point(257, 83);
			this.lbl_OnPagePath.Name = "lbl_OnPagePath";
			this.lbl_OnPagePath.Size = new Size(72, 13);
			this.lbl_OnPagePath.TabIndex = 2;
			this.lbl_OnPagePath.Text = "On page path";
			this.lbl_OnClickPath.AutoSize = true;
			this.lbl_OnClickPath.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lbl_OnClickPath.ForeColor = Color.RoyalBlue;
			this.lbl_OnClickPath.Location = new Point(257, 110);
			this.lbl_OnClickPath.Name = "lbl_OnClickPath";
			this.lbl_OnClickPath.Size = new Size(70, 13);
			this.lbl_OnClickPath.TabIndex = 2;
			this.lbl_OnClickPath.Text = "On click path";
			this.toolTip1.AutoPopDelay = 10000;
			this.toolTip1.InitialDelay = 0;
			this.toolTip1.ReshowDelay = 0;
			this.pic_Image.BorderStyle = BorderStyle.FixedSingle;
			this.pic_Image.Location = new Point(221, 136);
			this.pic_Image.Name = "pic_Image";
			this.pic_Image.Size = new Size(324, 258);
			this.pic_Image.SizeMode = PictureBoxSizeMode.Zoom;
			this.pic_Image.TabIndex = 6;
			this.pic_Image.TabStop = false;
			this.btn_PreviewOnClick.Cursor = Cursors.Hand;
			this.btn_PreviewOnClick.Enabled = false;
			this.btn_PreviewOnClick.Image = (Image)resources.GetObject("btn_PreviewOnClick.Image");
			this.btn_PreviewOnClick.Location = new Point(25, 105);
			this.btn_PreviewOnClick.Name = "btn_PreviewOnClick";
			this.btn_PreviewOnClick.Size = new Size(25, 25);
			this.btn_PreviewOnClick.TabIndex = 0;
			this.btn_PreviewOnClick.UseVisualStyleBackColor = true;
			this.btn_PreviewOnClick.Click += new EventHandler(this.btn_PreviewOnClick_Click);
			this.btn_PreviewOnPage.Cursor = Cursors.Hand;
			this.btn_PreviewOnPage.Enabled = false;
			this.btn_PreviewOnPage.Image = (Image)resources.GetObject("btn_PreviewOnPage.Image");
			this.btn_PreviewOnPage.Location = new Point(25, 77);
			this.btn_PreviewOnPage.Name = "btn_PreviewOnPage";
			this.btn_PreviewOnPage.Size = new Size(25, 25);
			this.btn_PreviewOnPage.TabIndex = 0;
			this.btn_PreviewOnPage.UseVisualStyleBackColor = true;
			this.btn_PreviewOnPage.Click += new EventHandler(this.btn_PreviewOnPage_Click);
			this.btn_PreviewOriginal.Cursor = Cursors.Hand;
			this.btn_PreviewOriginal.Enabled = false;
			this.btn_PreviewOriginal.Image = (Image)resources.GetObject("btn_PreviewOriginal.Image");
			this.btn_PreviewOriginal.Location = new Point(25, 50);
			this.btn_PreviewOriginal.Name = "btn_PreviewOriginal";
			this.btn_PreviewOriginal.Size = new Size(25, 25);
			this.btn_PreviewOriginal.TabIndex = 0;
			this.btn_PreviewOriginal.UseVisualStyleBackColor = true;
			this.btn_PreviewOriginal.Click += new EventHandler(this.btn_PreviewOriginal_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(557, 443);
			base.Controls.Add(this.pic_Image);
			base.Controls.Add(this.num_Border);
			base.Controls.Add(this.num_VerticalSpacing);
			base.Controls.Add(this.num_HorizontalSpacing);
			base.Controls.Add(this.cmb_Alignment);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.chk_PlaceOriginalImage);
			base.Controls.Add(this.chk_MakeExpandablePicture);
			base.Controls.Add(this.btn_Cancel);
			base.Controls.Add(this.btn_OK);
			base.Controls.Add(this.btn_CreateWebImage);
			base.Controls.Add(this.btn_PreviewOnClick);
			base.Controls.Add(this.btn_PreviewOnPage);
			base.Controls.Add(this.btn_PreviewOriginal);
			base.Controls.Add(this.btn_SelectImage);
			base.Controls.Add(this.txt_OnClickQualityPercentage);
			base.Controls.Add(this.txt_OnPageQualityPercentage);
			base.Controls.Add(this.txt_OnClickWidthPixel);
			base.Controls.Add(this.txt_OnPageWidthPixel);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.lbl_OnClickSize);
			base.Controls.Add(this.lbl_OnClickPath);
			base.Controls.Add(this.lbl_OnPagePath);
			base.Controls.Add(this.lbl_OriginalPath);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.lbl_OnPageSize);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.lbl_OriginalSize);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.lbl_OriginalPixels);
			base.Controls.Add(this.label8);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "frm_InsertImage";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Image insert";
			base.Load += new EventHandler(this.frm_InsertImage_Load);
			((ISupportInitialize)this.num_HorizontalSpacing).EndInit();
			((ISupportInitialize)this.num_VerticalSpacing).EndInit();
			((ISupportInitialize)this.num_Border).EndInit();
			((ISupportInitialize)this.pic_Image).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frm_InsertImage()
		{
			this.InitializeComponent();
			// Applies the initial check box state, so the on-click row starts hidden and the
			// border box starts visible.
			this.AdjustControls();
			base.DialogResult = DialogResult.Cancel;
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			this.attributes.Clear();
			if (this.chk_MakeExpandablePicture.Checked)
			{
				this.MakeExpandablePicture = true;
				// The expandable IMG keeps an absolute src and gets width and height from PicSz,
				// but its attributes are not stored; only the anchor's are.
				this.output_html_Img = "<IMG id=" + this.imgGuid
					+ " border=" + int.Parse(this.num_Border.Value.ToString()).ToString()
					+ " hspace=" + int.Parse(this.num_HorizontalSpacing.Value.ToString()).ToString()
					+ " vspace=" + int.Parse(this.num_VerticalSpacing.Value.ToString()).ToString()
					+ " src=\"" + cls_Global.SitePath.TrimEnd('\\') + this.imgPath
					+ "\" align=" + this.cmb_Alignment.Text
					+ " width = " + this.PicSz.Width + " height = " + this.PicSz.Height.ToString() + " >";
				// The href turns backslashes into slashes and drops the leading slash, so
				// "\Pics\Img<guid>e.jpg" becomes "Pics/Img<guid>e.jpg".
				this.output_html_A = "<A onclick=\"return hs.expand(this)\" id=thumb1 class=highslide href=\""
					+ this.imgExPath.Replace("\\", "/").TrimStart('/') + "\">" + this.output_html_Img + "</A>";
				this.attributes.Add("onclick", "return hs.expand(this)");
				this.attributes.Add("id", "thumb1");
				this.attributes.Add("class", "highslide");
				this.attributes.Add("href", this.imgExPath.Replace("\\", "/").TrimStart('/'));
			}
			else
			{
				// The markup string has no width or height, but the attribute dictionary below
				// still carries both from PicSz.
				this.output_html_Img = "<IMG id=" + this.imgGuid
					+ " border=" + int.Parse(this.num_Border.Value.ToString()).ToString()
					+ " hspace=" + int.Parse(this.num_HorizontalSpacing.Value.ToString()).ToString()
					+ " vspace=" + int.Parse(this.num_VerticalSpacing.Value.ToString()).ToString()
					+ " src=\"" + cls_Global.SitePath.TrimEnd('\\') + this.imgPath
					+ "\" align=" + this.cmb_Alignment.Text + ">";
				this.attributes.Add("id", this.imgGuid);
				this.attributes.Add("border", int.Parse(this.num_Border.Value.ToString()).ToString());
				this.attributes.Add("hspace", int.Parse(this.num_HorizontalSpacing.Value.ToString()).ToString());
				this.attributes.Add("vspace", int.Parse(this.num_VerticalSpacing.Value.ToString()).ToString());
				this.attributes.Add("src", cls_Global.SitePath.TrimEnd('\\') + this.imgPath);
				this.attributes.Add("align", this.cmb_Alignment.Text);
				this.attributes.Add("width", this.PicSz.Width.ToString());
				this.attributes.Add("height", this.PicSz.Height.ToString());
			}
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void btn_CreateWebImage_Click(object sender, EventArgs e)
		{
			FileInfo fileInfo = new FileInfo(this.lbl_OriginalPath.Text);
			// The width and quality boxes that this press reads must hold whole numbers: the on-page
			// ones unless a plain picture is placed as is, the on-click ones for a resized large copy.
			// Otherwise nothing is written and the names stay as they were.
			int number;
			// Covers the check box cases. Expandable as is reads only the on-page boxes.
			// Expandable and resized reads both rows. Plain and resized reads only the on-page
			// boxes. Plain as is reads neither.
			bool readsOnPage = this.chk_MakeExpandablePicture.Checked || !this.chk_PlaceOriginalImage.Checked;
			bool readsOnClick = this.chk_MakeExpandablePicture.Checked && !this.chk_PlaceOriginalImage.Checked;
			if ((readsOnPage && !(int.TryParse(this.txt_OnPageWidthPixel.Text, out number) && int.TryParse(this.txt_OnPageQualityPercentage.Text, out number)))
				|| (readsOnClick && !(int.TryParse(this.txt_OnClickWidthPixel.Text, out number) && int.TryParse(this.txt_OnClickQualityPercentage.Text, out number))))
			{
				MessageBox.Show("The width and the quality must be whole numbers.", this.Text);
				return;
			}
			// A new GUID on every press gives new file names each time, and OK later uses the
			// latest names.
			this.imgGuid = Guid.NewGuid().ToString();
			// Extension ".jpg" becomes "jpg", so the copy keeps the source format in its name.
			this.imgPath = "\\Pics\\Img" + this.imgGuid + "." + fileInfo.Extension.Replace(".", "");
			if (this.chk_MakeExpandablePicture.Checked)
			{
				this.imgExGuid = Guid.NewGuid().ToString();
				// The trailing "e" after the GUID sets the large copy apart from the on-page one.
				this.imgExPath = "\\Pics\\Img" + this.imgExGuid + "e." + fileInfo.Extension.Replace(".", "");
				if (this.chk_PlaceOriginalImage.Checked)
				{
					this.PicSz = cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgPath, int.Parse(this.txt_OnPageWidthPixel.Text), int.Parse(this.txt_OnPageQualityPercentage.Text));
					// As is, the large copy keeps the original pixel width at quality 100, while
					// the on-page copy is still resized.
					cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgExPath, this.pic_Image.Image.Width, 100);
				}
				else
				{
					this.PicSz = cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgPath, int.Parse(this.txt_OnPageWidthPixel.Text), int.Parse(this.txt_OnPageQualityPercentage.Text));
					cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgExPath, int.Parse(this.txt_OnClickWidthPixel.Text), int.Parse(this.txt_OnClickQualityPercentage.Text));
				}
				this.btn_PreviewOnClick.Enabled = true;
				this.btn_PreviewOnPage.Enabled = true;
			}
			else
			{
				if (this.chk_PlaceOriginalImage.Checked)
				{
					// A plain picture placed as is is rewritten at its own width and quality 100,
					// so PicSz still gets its size.
					this.PicSz = cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgPath, this.pic_Image.Image.Width, 100);
				}
				else
				{
					this.PicSz = cls_Global.ResizeAndSave(fileInfo.FullName, cls_Global.SitePath + this.imgPath, int.Parse(this.txt_OnPageWidthPixel.Text), int.Parse(this.txt_OnPageQualityPercentage.Text));
				}
				this.btn_PreviewOnPage.Enabled = true;
			}
			this.lbl_OnPagePath.Text = this.imgPath;
			// For a plain picture this shows whatever imgExPath held before, in a label that is
			// hidden in that mode.
			this.lbl_OnClickPath.Text = this.imgExPath;
			this.btn_OK.Enabled = true;
		}

		private void chk_MakeExpandablePicture_CheckedChanged(object sender, EventArgs e)
		{
			// The images made so far no longer match the markup that OK would build, so they
			// must be made again.
			this.btn_OK.Enabled = false;
			this.AdjustControls();
		}

		private void chk_PlaceOriginalImage_CheckedChanged(object sender, EventArgs e)
		{
			this.AdjustControls();
		}

		/// <summary>
		/// With an expandable picture, the on-page boxes stay editable and the on-click boxes are
		/// editable unless the picture is placed as is. Otherwise the on-page boxes are editable
		/// unless it is placed as is, and the on-click boxes follow the as-is box while hidden.
		/// </summary>
		private void AdjustControls()
		{
			this.SetExpandableControlsVisibility(this.chk_MakeExpandablePicture.Checked);
			if (this.chk_MakeExpandablePicture.Checked)
			{
				this.EnableExpandableControls(!this.chk_PlaceOriginalImage.Checked);
				this.EnableOnpageControls(true);
				return;
			}
			this.EnableOnpageControls(!this.chk_PlaceOriginalImage.Checked);
			this.EnableExpandableControls(this.chk_PlaceOriginalImage.Checked);
		}

		private void EnableExpandableControls(bool val)
		{
			this.txt_OnClickWidthPixel.Enabled = val;
			this.txt_OnClickQualityPercentage.Enabled = val;
		}

		private void EnableOnpageControls(bool val)
		{
			this.txt_OnPageWidthPixel.Enabled = val;
			this.txt_OnPageQualityPercentage.Enabled = val;
		}

		/// <summary>
		/// The border box is hidden for expandable pictures, yet OK still reads its value into the
		/// IMG markup.
		/// </summary>
		private void SetExpandableControlsVisibility(bool val)
		{
			this.btn_PreviewOnClick.Visible = val;
			this.label7.Visible = val;
			this.txt_OnClickWidthPixel.Visible = val;
			this.label13.Visible = val;
			this.txt_OnClickQualityPercentage.Visible = val;
			this.label14.Visible = val;
			this.lbl_OnClickSize.Visible = val;
			this.lbl_OnClickPath.Visible = val;
			this.label4.Visible = !val;
			this.num_Border.Visible = !val;
		}

		private void btn_SelectImage_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = "Image Files|*.jpeg;*.png;*.jpg;*.gif;*.bmp";
				openFileDialog.Title = "Select Image file";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					// Image.FromFile holds the file open until disposal, so the preview gets a
					// clone that outlives this block.
					using (Image image = Image.FromFile(openFileDialog.FileName))
					{
						this.pic_Image.Image = (Image)image.Clone();
						this.lbl_OriginalPath.Text = openFileDialog.FileName;
						this.btn_PreviewOriginal.Enabled = true;
						// Shows the full source path on hover for 10 seconds; a new selection
						// replaces the text.
						this.toolTip1.SetToolTip(this.lbl_OriginalPath, openFileDialog.FileName);
						// Shows the file's byte size in the form that cls_Global formats.
						this.lbl_OriginalSize.Text = cls_Global.GetFileSizeString(openFileDialog.FileName);
						this.lbl_OriginalPixels.Text = string.Format("{0} x {1} px", image.Width, image.Height);
						this.btn_CreateWebImage.Enabled = true;
					}
				}
			}
		}

		private void frm_InsertImage_Load(object sender, EventArgs e)
		{
			this.cmb_Alignment.SelectedIndex = 0;
			// Clears the designer's placeholder texts. lbl_OriginalPath later feeds Create and the
			// original preview.
			this.lbl_OriginalPath.Text = "";
			this.lbl_OnPagePath.Text = "";
			this.lbl_OnClickPath.Text = "";
		}

		private void btn_PreviewOriginal_Click(object sender, EventArgs e)
		{
			// Rebuilds the site first, then starts a process on the source file's full path.
			cls_SiteGenerator.BuildWebsite();
			new Process
			{
				StartInfo = 
				{
					FileName = this.lbl_OriginalPath.Text
				}
			}.Start();
		}

		private void btn_PreviewOnPage_Click(object sender, EventArgs e)
		{
			cls_SiteGenerator.BuildWebsite();
			new Process
			{
				StartInfo = 
				{
					FileName = cls_Global.SitePath.TrimEnd('\\') + this.lbl_OnPagePath.Text
				}
			}.Start();
		}

		private void btn_PreviewOnClick_Click(object sender, EventArgs e)
		{
			cls_SiteGenerator.BuildWebsite();
			new Process
			{
				StartInfo = 
				{
					FileName = cls_Global.SitePath.TrimEnd('\\') + this.lbl_OnClickPath.Text
				}
			}.Start();
		}
	}
}
