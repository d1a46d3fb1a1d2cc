namespace ZalreVex.Views.Popups
{
	partial class ModifyStoreItem
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyStoreItem));
            this.lb_Name = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_EndTime_Regist = new System.Windows.Forms.DateTimePicker();
            this.lb_OriginalPrice = new System.Windows.Forms.Label();
            this.lb_Image = new System.Windows.Forms.Label();
            this.dtp_EndDate_Regist = new MetroFramework.Controls.MetroDateTime();
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.tb_Quantity = new MetroFramework.Controls.MetroTextBox();
            this.tb_Price = new MetroFramework.Controls.MetroTextBox();
            this.lb_ImageInfo = new System.Windows.Forms.Label();
            this.btn_OK = new MetroFramework.Controls.MetroButton();
            this.btn_Cancel = new MetroFramework.Controls.MetroButton();
            this.pb_Image4 = new System.Windows.Forms.PictureBox();
            this.pb_Image3 = new System.Windows.Forms.PictureBox();
            this.pb_Image2 = new System.Windows.Forms.PictureBox();
            this.pb_Image1 = new System.Windows.Forms.PictureBox();
            this.pb_Image5 = new System.Windows.Forms.PictureBox();
            this.btn_AddImage = new MetroFramework.Controls.MetroButton();
            this.lb_Price = new System.Windows.Forms.Label();
            this.tb_OriginalPrice = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image5)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Name.Location = new System.Drawing.Point(40, 62);
            this.lb_Name.MaximumSize = new System.Drawing.Size(425, 0);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(64, 30);
            this.lb_Name.TabIndex = 5;
            this.lb_Name.Text = "상품명";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(40, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 25);
            this.label2.TabIndex = 6;
            this.label2.Text = "수량";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(40, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 25);
            this.label3.TabIndex = 8;
            this.label3.Text = "판매종료일시";
            // 
            // dtp_EndTime_Regist
            // 
            this.dtp_EndTime_Regist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_EndTime_Regist.CalendarFont = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtp_EndTime_Regist.CustomFormat = "HH:mm";
            this.dtp_EndTime_Regist.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dtp_EndTime_Regist.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_EndTime_Regist.Location = new System.Drawing.Point(426, 141);
            this.dtp_EndTime_Regist.Name = "dtp_EndTime_Regist";
            this.dtp_EndTime_Regist.ShowUpDown = true;
            this.dtp_EndTime_Regist.Size = new System.Drawing.Size(118, 39);
            this.dtp_EndTime_Regist.TabIndex = 9;
            this.dtp_EndTime_Regist.ValueChanged += new System.EventHandler(this.dtp_EndTime_Regist_ValueChanged);
            // 
            // lb_OriginalPrice
            // 
            this.lb_OriginalPrice.AutoSize = true;
            this.lb_OriginalPrice.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_OriginalPrice.Location = new System.Drawing.Point(41, 197);
            this.lb_OriginalPrice.Name = "lb_OriginalPrice";
            this.lb_OriginalPrice.Size = new System.Drawing.Size(42, 25);
            this.lb_OriginalPrice.TabIndex = 80;
            this.lb_OriginalPrice.Text = "원가";
            this.lb_OriginalPrice.Visible = false;
            // 
            // lb_Image
            // 
            this.lb_Image.AutoSize = true;
            this.lb_Image.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Image.Location = new System.Drawing.Point(40, 288);
            this.lb_Image.Name = "lb_Image";
            this.lb_Image.Size = new System.Drawing.Size(77, 25);
            this.lb_Image.TabIndex = 79;
            this.lb_Image.Text = "상품 사진";
            this.lb_Image.Visible = false;
            // 
            // dtp_EndDate_Regist
            // 
            this.dtp_EndDate_Regist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_EndDate_Regist.FontSize = MetroFramework.MetroDateTimeSize.Tall;
            this.dtp_EndDate_Regist.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_EndDate_Regist.Location = new System.Drawing.Point(267, 142);
            this.dtp_EndDate_Regist.MinimumSize = new System.Drawing.Size(0, 37);
            this.dtp_EndDate_Regist.Name = "dtp_EndDate_Regist";
            this.dtp_EndDate_Regist.Size = new System.Drawing.Size(153, 37);
            this.dtp_EndDate_Regist.Style = MetroFramework.MetroColorStyle.Red;
            this.dtp_EndDate_Regist.TabIndex = 82;
            this.dtp_EndDate_Regist.ValueChanged += new System.EventHandler(this.dtp_EndDate_Regist_ValueChanged);
            // 
            // btn_Down
            // 
            this.btn_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Down.Font = new System.Drawing.Font("Dotum", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Down.Location = new System.Drawing.Point(390, 98);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(36, 36);
            this.btn_Down.TabIndex = 84;
            this.btn_Down.TabStop = false;
            this.btn_Down.Text = "-";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Up.Font = new System.Drawing.Font("Dotum", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Up.Location = new System.Drawing.Point(508, 98);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(36, 36);
            this.btn_Up.TabIndex = 85;
            this.btn_Up.TabStop = false;
            this.btn_Up.Text = "+";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // tb_Quantity
            // 
            this.tb_Quantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.tb_Quantity.CustomButton.Image = null;
            this.tb_Quantity.CustomButton.Location = new System.Drawing.Point(51, 2);
            this.tb_Quantity.CustomButton.Name = "";
            this.tb_Quantity.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.tb_Quantity.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Quantity.CustomButton.TabIndex = 1;
            this.tb_Quantity.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Quantity.CustomButton.UseSelectable = true;
            this.tb_Quantity.CustomButton.Visible = false;
            this.tb_Quantity.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_Quantity.Lines = new string[0];
            this.tb_Quantity.Location = new System.Drawing.Point(425, 98);
            this.tb_Quantity.Margin = new System.Windows.Forms.Padding(0);
            this.tb_Quantity.MaxLength = 32767;
            this.tb_Quantity.Name = "tb_Quantity";
            this.tb_Quantity.PasswordChar = '\0';
            this.tb_Quantity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Quantity.SelectedText = "";
            this.tb_Quantity.SelectionLength = 0;
            this.tb_Quantity.SelectionStart = 0;
            this.tb_Quantity.ShortcutsEnabled = true;
            this.tb_Quantity.Size = new System.Drawing.Size(85, 36);
            this.tb_Quantity.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Quantity.TabIndex = 83;
            this.tb_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Quantity.UseSelectable = true;
            this.tb_Quantity.WaterMark = "수량 입력";
            this.tb_Quantity.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_Quantity.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Decimal_KeyPress);
            // 
            // tb_Price
            // 
            this.tb_Price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.tb_Price.CustomButton.Image = null;
            this.tb_Price.CustomButton.Location = new System.Drawing.Point(243, 2);
            this.tb_Price.CustomButton.Name = "";
            this.tb_Price.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.tb_Price.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_Price.CustomButton.TabIndex = 1;
            this.tb_Price.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_Price.CustomButton.UseSelectable = true;
            this.tb_Price.CustomButton.Visible = false;
            this.tb_Price.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_Price.Lines = new string[0];
            this.tb_Price.Location = new System.Drawing.Point(267, 236);
            this.tb_Price.Margin = new System.Windows.Forms.Padding(40, 0, 0, 10);
            this.tb_Price.MaxLength = 32767;
            this.tb_Price.Name = "tb_Price";
            this.tb_Price.PasswordChar = '\0';
            this.tb_Price.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_Price.SelectedText = "";
            this.tb_Price.SelectionLength = 0;
            this.tb_Price.SelectionStart = 0;
            this.tb_Price.ShortcutsEnabled = true;
            this.tb_Price.Size = new System.Drawing.Size(277, 36);
            this.tb_Price.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Price.TabIndex = 86;
            this.tb_Price.UseSelectable = true;
            this.tb_Price.Visible = false;
            this.tb_Price.WaterMark = "판매가 입력";
            this.tb_Price.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_Price.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Decimal_KeyPress);
            // 
            // lb_ImageInfo
            // 
            this.lb_ImageInfo.AutoSize = true;
            this.lb_ImageInfo.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_ImageInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.lb_ImageInfo.Location = new System.Drawing.Point(140, 288);
            this.lb_ImageInfo.Margin = new System.Windows.Forms.Padding(20, 8, 0, 0);
            this.lb_ImageInfo.Name = "lb_ImageInfo";
            this.lb_ImageInfo.Size = new System.Drawing.Size(443, 44);
            this.lb_ImageInfo.TabIndex = 88;
            this.lb_ImageInfo.Text = "보여지는 상품 사진과 다른 경우, 삭제 후 다른 사진으로 등록하실 수 있습니다.\r\n(사진은 최대 5장까지 등록이 가능하며. 정사각형의 사진을 권장합니다.)";
            this.lb_ImageInfo.Visible = false;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_OK.BackColor = System.Drawing.Color.White;
            this.btn_OK.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.btn_OK.Highlight = true;
            this.btn_OK.Location = new System.Drawing.Point(302, 190);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(8, 15, 0, 0);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(122, 44);
            this.btn_OK.Style = MetroFramework.MetroColorStyle.Blue;
            this.btn_OK.TabIndex = 90;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "저장";
            this.btn_OK.UseCustomBackColor = true;
            this.btn_OK.UseCustomForeColor = true;
            this.btn_OK.UseSelectable = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Cancel.BackColor = System.Drawing.Color.White;
            this.btn_Cancel.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Cancel.Highlight = true;
            this.btn_Cancel.Location = new System.Drawing.Point(167, 190);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(8, 15, 15, 0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(122, 44);
            this.btn_Cancel.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Cancel.TabIndex = 91;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "취소";
            this.btn_Cancel.UseCustomBackColor = true;
            this.btn_Cancel.UseCustomForeColor = true;
            this.btn_Cancel.UseSelectable = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pb_Image4
            // 
            this.pb_Image4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image4.BackgroundImage")));
            this.pb_Image4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image4.Location = new System.Drawing.Point(348, 371);
            this.pb_Image4.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image4.Name = "pb_Image4";
            this.pb_Image4.Size = new System.Drawing.Size(88, 88);
            this.pb_Image4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image4.TabIndex = 93;
            this.pb_Image4.TabStop = false;
            this.pb_Image4.Visible = false;
            // 
            // pb_Image3
            // 
            this.pb_Image3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image3.BackgroundImage")));
            this.pb_Image3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image3.Location = new System.Drawing.Point(240, 371);
            this.pb_Image3.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image3.Name = "pb_Image3";
            this.pb_Image3.Size = new System.Drawing.Size(88, 88);
            this.pb_Image3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image3.TabIndex = 94;
            this.pb_Image3.TabStop = false;
            this.pb_Image3.Visible = false;
            // 
            // pb_Image2
            // 
            this.pb_Image2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image2.BackgroundImage")));
            this.pb_Image2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image2.Location = new System.Drawing.Point(132, 371);
            this.pb_Image2.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image2.Name = "pb_Image2";
            this.pb_Image2.Size = new System.Drawing.Size(88, 88);
            this.pb_Image2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image2.TabIndex = 95;
            this.pb_Image2.TabStop = false;
            this.pb_Image2.Visible = false;
            // 
            // pb_Image1
            // 
            this.pb_Image1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image1.BackgroundImage")));
            this.pb_Image1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image1.Location = new System.Drawing.Point(24, 371);
            this.pb_Image1.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image1.Name = "pb_Image1";
            this.pb_Image1.Size = new System.Drawing.Size(88, 88);
            this.pb_Image1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image1.TabIndex = 96;
            this.pb_Image1.TabStop = false;
            this.pb_Image1.Visible = false;
            // 
            // pb_Image5
            // 
            this.pb_Image5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Image5.BackgroundImage")));
            this.pb_Image5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Image5.Location = new System.Drawing.Point(456, 371);
            this.pb_Image5.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.pb_Image5.Name = "pb_Image5";
            this.pb_Image5.Size = new System.Drawing.Size(88, 88);
            this.pb_Image5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Image5.TabIndex = 97;
            this.pb_Image5.TabStop = false;
            this.pb_Image5.Visible = false;
            // 
            // btn_AddImage
            // 
            this.btn_AddImage.BackColor = System.Drawing.Color.White;
            this.btn_AddImage.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_AddImage.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_AddImage.Highlight = true;
            this.btn_AddImage.Location = new System.Drawing.Point(24, 325);
            this.btn_AddImage.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.btn_AddImage.Name = "btn_AddImage";
            this.btn_AddImage.Size = new System.Drawing.Size(88, 36);
            this.btn_AddImage.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_AddImage.TabIndex = 92;
            this.btn_AddImage.TabStop = false;
            this.btn_AddImage.Text = "사진추가";
            this.btn_AddImage.UseCustomBackColor = true;
            this.btn_AddImage.UseCustomForeColor = true;
            this.btn_AddImage.UseSelectable = true;
            this.btn_AddImage.Visible = false;
            this.btn_AddImage.Click += new System.EventHandler(this.btn_AddImage_Click);
            // 
            // lb_Price
            // 
            this.lb_Price.AutoSize = true;
            this.lb_Price.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Price.Location = new System.Drawing.Point(41, 243);
            this.lb_Price.Name = "lb_Price";
            this.lb_Price.Size = new System.Drawing.Size(57, 25);
            this.lb_Price.TabIndex = 80;
            this.lb_Price.Text = "판매가";
            this.lb_Price.Visible = false;
            // 
            // tb_OriginalPrice
            // 
            this.tb_OriginalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.tb_OriginalPrice.CustomButton.Image = null;
            this.tb_OriginalPrice.CustomButton.Location = new System.Drawing.Point(243, 2);
            this.tb_OriginalPrice.CustomButton.Name = "";
            this.tb_OriginalPrice.CustomButton.Size = new System.Drawing.Size(31, 31);
            this.tb_OriginalPrice.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OriginalPrice.CustomButton.TabIndex = 1;
            this.tb_OriginalPrice.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OriginalPrice.CustomButton.UseSelectable = true;
            this.tb_OriginalPrice.CustomButton.Visible = false;
            this.tb_OriginalPrice.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_OriginalPrice.Lines = new string[0];
            this.tb_OriginalPrice.Location = new System.Drawing.Point(267, 190);
            this.tb_OriginalPrice.Margin = new System.Windows.Forms.Padding(40, 0, 0, 10);
            this.tb_OriginalPrice.MaxLength = 32767;
            this.tb_OriginalPrice.Name = "tb_OriginalPrice";
            this.tb_OriginalPrice.PasswordChar = '\0';
            this.tb_OriginalPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OriginalPrice.SelectedText = "";
            this.tb_OriginalPrice.SelectionLength = 0;
            this.tb_OriginalPrice.SelectionStart = 0;
            this.tb_OriginalPrice.ShortcutsEnabled = true;
            this.tb_OriginalPrice.Size = new System.Drawing.Size(277, 36);
            this.tb_OriginalPrice.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OriginalPrice.TabIndex = 86;
            this.tb_OriginalPrice.UseSelectable = true;
            this.tb_OriginalPrice.Visible = false;
            this.tb_OriginalPrice.WaterMark = "원가 입력";
            this.tb_OriginalPrice.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_OriginalPrice.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_OriginalPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Decimal_KeyPress);
            // 
            // ModifyStoreItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(594, 250);
            this.ControlBox = false;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.pb_Image4);
            this.Controls.Add(this.pb_Image3);
            this.Controls.Add(this.pb_Image2);
            this.Controls.Add(this.pb_Image1);
            this.Controls.Add(this.pb_Image5);
            this.Controls.Add(this.btn_AddImage);
            this.Controls.Add(this.lb_ImageInfo);
            this.Controls.Add(this.tb_OriginalPrice);
            this.Controls.Add(this.tb_Price);
            this.Controls.Add(this.dtp_EndDate_Regist);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.lb_Price);
            this.Controls.Add(this.tb_Quantity);
            this.Controls.Add(this.lb_OriginalPrice);
            this.Controls.Add(this.lb_Image);
            this.Controls.Add(this.dtp_EndTime_Regist);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lb_Name);
            this.Name = "ModifyStoreItem";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Text = "상품 수정";
            this.Load += new System.EventHandler(this.ModifyStoreItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtp_EndTime_Regist;
        private System.Windows.Forms.Label lb_OriginalPrice;
        private System.Windows.Forms.Label lb_Image;
        public MetroFramework.Controls.MetroDateTime dtp_EndDate_Regist;
        private System.Windows.Forms.Button btn_Down;
        private System.Windows.Forms.Button btn_Up;
        private MetroFramework.Controls.MetroTextBox tb_Quantity;
        public MetroFramework.Controls.MetroTextBox tb_Price;
        private System.Windows.Forms.Label lb_ImageInfo;
        private MetroFramework.Controls.MetroButton btn_OK;
        private MetroFramework.Controls.MetroButton btn_Cancel;
        public System.Windows.Forms.PictureBox pb_Image4;
        public System.Windows.Forms.PictureBox pb_Image3;
        public System.Windows.Forms.PictureBox pb_Image2;
        public System.Windows.Forms.PictureBox pb_Image1;
        public System.Windows.Forms.PictureBox pb_Image5;
        private MetroFramework.Controls.MetroButton btn_AddImage;
        private System.Windows.Forms.Label lb_Price;
        public MetroFramework.Controls.MetroTextBox tb_OriginalPrice;
    }
}
