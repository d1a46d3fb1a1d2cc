namespace ZalreVex.Views
{
	partial class Login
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
			this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lb_Close = new System.Windows.Forms.Label();
			this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
			this.tlp_phoneLogin = new System.Windows.Forms.TableLayoutPanel();
			this.btn_verify = new MetroFramework.Controls.MetroTile();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lb_expired = new MetroFramework.Controls.MetroLabel();
			this.lb_verify = new MetroFramework.Controls.MetroLabel();
			this.tb_code = new MetroFramework.Controls.MetroTextBox();
			this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
			this.tb_mobile = new MetroFramework.Controls.MetroTextBox();
			this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
			this.timer_expired = new System.Windows.Forms.Timer(this.components);
			this.btn_idLogin = new MetroFramework.Controls.MetroButton();
			this.btn_phoneLogin = new MetroFramework.Controls.MetroButton();
			this.tlp_idLogin = new System.Windows.Forms.TableLayoutPanel();
			this.btn_login = new MetroFramework.Controls.MetroTile();
			this.panel3 = new System.Windows.Forms.Panel();
			this.tb_password = new MetroFramework.Controls.MetroTextBox();
			this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
			this.tb_username = new MetroFramework.Controls.MetroTextBox();
			this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
			this.panel1.SuspendLayout();
			this.tlp_phoneLogin.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tlp_idLogin.SuspendLayout();
			this.SuspendLayout();
			// 
			// metroLabel1
			// 
			this.metroLabel1.AutoSize = true;
			this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
			this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
			this.metroLabel1.Location = new System.Drawing.Point(180, 42);
			this.metroLabel1.Name = "metroLabel1";
			this.metroLabel1.Size = new System.Drawing.Size(280, 36);
			this.metroLabel1.TabIndex = 22;
			this.metroLabel1.Text = "라스트오더 스토어 로그인";
			// 
			// metroLabel4
			// 
			this.metroLabel4.AutoSize = true;
			this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Small;
			this.metroLabel4.Location = new System.Drawing.Point(475, 8);
			this.metroLabel4.Name = "metroLabel4";
			this.metroLabel4.Size = new System.Drawing.Size(162, 22);
			this.metroLabel4.TabIndex = 25;
			this.metroLabel4.Text = "고객센터 02-0000-0000";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.panel1.Controls.Add(this.lb_Close);
			this.panel1.Controls.Add(this.metroLabel5);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 430);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(640, 50);
			this.panel1.TabIndex = 26;
			// 
			// lb_Close
			// 
			this.lb_Close.AutoSize = true;
			this.lb_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_Close.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lb_Close.ForeColor = System.Drawing.Color.Black;
			this.lb_Close.Location = new System.Drawing.Point(586, 13);
			this.lb_Close.Name = "lb_Close";
			this.lb_Close.Size = new System.Drawing.Size(41, 25);
			this.lb_Close.TabIndex = 27;
			this.lb_Close.Text = "종료";
			this.lb_Close.Click += new System.EventHandler(this.lb_Close_Click);
			// 
			// metroLabel5
			// 
			this.metroLabel5.BackColor = System.Drawing.Color.Transparent;
			this.metroLabel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Small;
			this.metroLabel5.Location = new System.Drawing.Point(0, 0);
			this.metroLabel5.Name = "metroLabel5";
			this.metroLabel5.Size = new System.Drawing.Size(127, 50);
			this.metroLabel5.TabIndex = 25;
			this.metroLabel5.Text = "© TORTERO Corp.";
			this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.metroLabel5.UseCustomBackColor = true;
			// 
			// tlp_phoneLogin
			// 
			this.tlp_phoneLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlp_phoneLogin.ColumnCount = 1;
			this.tlp_phoneLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_phoneLogin.Controls.Add(this.btn_verify, 0, 5);
			this.tlp_phoneLogin.Controls.Add(this.panel2, 0, 2);
			this.tlp_phoneLogin.Controls.Add(this.tb_code, 0, 4);
			this.tlp_phoneLogin.Controls.Add(this.metroLabel8, 0, 0);
			this.tlp_phoneLogin.Controls.Add(this.tb_mobile, 0, 1);
			this.tlp_phoneLogin.Controls.Add(this.metroLabel9, 0, 3);
			this.tlp_phoneLogin.Location = new System.Drawing.Point(110, 192);
			this.tlp_phoneLogin.Name = "tlp_phoneLogin";
			this.tlp_phoneLogin.RowCount = 6;
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_phoneLogin.Size = new System.Drawing.Size(420, 235);
			this.tlp_phoneLogin.TabIndex = 27;
			this.tlp_phoneLogin.Visible = false;
			// 
			// btn_verify
			// 
			this.btn_verify.ActiveControl = null;
			this.btn_verify.Location = new System.Drawing.Point(3, 179);
			this.btn_verify.Name = "btn_verify";
			this.btn_verify.Size = new System.Drawing.Size(414, 53);
			this.btn_verify.Style = MetroFramework.MetroColorStyle.Red;
			this.btn_verify.TabIndex = 29;
			this.btn_verify.Text = "인증번호 전송";
			this.btn_verify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_verify.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
			this.btn_verify.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
			this.btn_verify.UseSelectable = true;
			this.btn_verify.Click += new System.EventHandler(this.btn_verify_Click);
			// 
			// panel2
			// 
			this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel2.Controls.Add(this.lb_expired);
			this.panel2.Controls.Add(this.lb_verify);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 76);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(420, 24);
			this.panel2.TabIndex = 28;
			// 
			// lb_expired
			// 
			this.lb_expired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_expired.AutoSize = true;
			this.lb_expired.FontSize = MetroFramework.MetroLabelSize.Small;
			this.lb_expired.ForeColor = System.Drawing.Color.FromArgb(255, 64, 64);
			this.lb_expired.Location = new System.Drawing.Point(359, 2);
			this.lb_expired.Name = "lb_expired";
			this.lb_expired.Size = new System.Drawing.Size(48, 22);
			this.lb_expired.TabIndex = 25;
			this.lb_expired.Text = "04:59";
			this.lb_expired.UseCustomForeColor = true;
			// 
			// lb_verify
			// 
			this.lb_verify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lb_verify.AutoSize = true;
			this.lb_verify.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lb_verify.FontSize = MetroFramework.MetroLabelSize.Small;
			this.lb_verify.Location = new System.Drawing.Point(231, 2);
			this.lb_verify.Name = "lb_verify";
			this.lb_verify.Size = new System.Drawing.Size(122, 22);
			this.lb_verify.TabIndex = 25;
			this.lb_verify.Text = "인증번호 다시 받기";
			this.lb_verify.Click += new System.EventHandler(this.lb_verify_Click);
			// 
			// tb_code
			// 
			this.tb_code.CustomButton.Image = null;
			this.tb_code.CustomButton.Location = new System.Drawing.Point(372, 1);
			this.tb_code.CustomButton.Name = "";
			this.tb_code.CustomButton.Size = new System.Drawing.Size(41, 41);
			this.tb_code.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.tb_code.CustomButton.TabIndex = 1;
			this.tb_code.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.tb_code.CustomButton.UseSelectable = true;
			this.tb_code.CustomButton.Visible = false;
			this.tb_code.FontSize = MetroFramework.MetroTextBoxSize.Tall;
			this.tb_code.Lines = new string[0];
			this.tb_code.Location = new System.Drawing.Point(3, 130);
			this.tb_code.MaxLength = 32767;
			this.tb_code.Name = "tb_code";
			this.tb_code.PasswordChar = '\0';
			this.tb_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.tb_code.SelectedText = "";
			this.tb_code.SelectionLength = 0;
			this.tb_code.SelectionStart = 0;
			this.tb_code.ShortcutsEnabled = true;
			this.tb_code.Size = new System.Drawing.Size(414, 43);
			this.tb_code.Style = MetroFramework.MetroColorStyle.Red;
			this.tb_code.TabIndex = 27;
			this.tb_code.UseSelectable = true;
			this.tb_code.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.tb_code.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tb_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_mobile_code_KeyPress);
			// 
			// metroLabel8
			// 
			this.metroLabel8.AutoSize = true;
			this.metroLabel8.Location = new System.Drawing.Point(3, 0);
			this.metroLabel8.Name = "metroLabel8";
			this.metroLabel8.Size = new System.Drawing.Size(99, 27);
			this.metroLabel8.TabIndex = 24;
			this.metroLabel8.Text = "휴대폰 번호";
			// 
			// tb_mobile
			// 
			this.tb_mobile.CustomButton.Image = null;
			this.tb_mobile.CustomButton.Location = new System.Drawing.Point(372, 1);
			this.tb_mobile.CustomButton.Name = "";
			this.tb_mobile.CustomButton.Size = new System.Drawing.Size(41, 41);
			this.tb_mobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.tb_mobile.CustomButton.TabIndex = 1;
			this.tb_mobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.tb_mobile.CustomButton.UseSelectable = true;
			this.tb_mobile.CustomButton.Visible = false;
			this.tb_mobile.FontSize = MetroFramework.MetroTextBoxSize.Tall;
			this.tb_mobile.Lines = new string[] {
        "01000000000"};
			this.tb_mobile.Location = new System.Drawing.Point(3, 30);
			this.tb_mobile.MaxLength = 32767;
			this.tb_mobile.Name = "tb_mobile";
			this.tb_mobile.PasswordChar = '\0';
			this.tb_mobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.tb_mobile.SelectedText = "";
			this.tb_mobile.SelectionLength = 0;
			this.tb_mobile.SelectionStart = 0;
			this.tb_mobile.ShortcutsEnabled = true;
			this.tb_mobile.Size = new System.Drawing.Size(414, 43);
			this.tb_mobile.Style = MetroFramework.MetroColorStyle.Red;
			this.tb_mobile.TabIndex = 25;
			this.tb_mobile.Text = "01000000000";
			this.tb_mobile.UseSelectable = true;
			this.tb_mobile.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.tb_mobile.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tb_mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_mobile_code_KeyPress);
			// 
			// metroLabel9
			// 
			this.metroLabel9.AutoSize = true;
			this.metroLabel9.Location = new System.Drawing.Point(3, 100);
			this.metroLabel9.Name = "metroLabel9";
			this.metroLabel9.Size = new System.Drawing.Size(83, 27);
			this.metroLabel9.TabIndex = 26;
			this.metroLabel9.Text = "인증 번호";
			// 
			// timer_expired
			// 
			this.timer_expired.Interval = 1000;
			this.timer_expired.Tick += new System.EventHandler(this.expired_Tick);
			// 
			// btn_idLogin
			// 
			this.btn_idLogin.BackColor = System.Drawing.Color.White;
			this.btn_idLogin.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.btn_idLogin.FontWeight = MetroFramework.MetroButtonWeight.Regular;
			this.btn_idLogin.ForeColor = System.Drawing.Color.Red;
			this.btn_idLogin.Highlight = true;
			this.btn_idLogin.Location = new System.Drawing.Point(110, 142);
			this.btn_idLogin.Margin = new System.Windows.Forms.Padding(1);
			this.btn_idLogin.Name = "btn_idLogin";
			this.btn_idLogin.Size = new System.Drawing.Size(210, 40);
			this.btn_idLogin.Style = MetroFramework.MetroColorStyle.Red;
			this.btn_idLogin.TabIndex = 28;
			this.btn_idLogin.TabStop = false;
			this.btn_idLogin.Text = "아이디로 로그인";
			this.btn_idLogin.UseCustomBackColor = true;
			this.btn_idLogin.UseCustomForeColor = true;
			this.btn_idLogin.UseSelectable = true;
			this.btn_idLogin.Click += new System.EventHandler(this.btn_idLogin_Click);
			// 
			// btn_phoneLogin
			// 
			this.btn_phoneLogin.BackColor = System.Drawing.Color.White;
			this.btn_phoneLogin.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.btn_phoneLogin.FontWeight = MetroFramework.MetroButtonWeight.Regular;
			this.btn_phoneLogin.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
			this.btn_phoneLogin.Highlight = true;
			this.btn_phoneLogin.Location = new System.Drawing.Point(320, 142);
			this.btn_phoneLogin.Margin = new System.Windows.Forms.Padding(1);
			this.btn_phoneLogin.Name = "btn_phoneLogin";
			this.btn_phoneLogin.Size = new System.Drawing.Size(210, 40);
			this.btn_phoneLogin.Style = MetroFramework.MetroColorStyle.Silver;
			this.btn_phoneLogin.TabIndex = 28;
			this.btn_phoneLogin.TabStop = false;
			this.btn_phoneLogin.Text = "휴대폰으로 로그인";
			this.btn_phoneLogin.UseCustomBackColor = true;
			this.btn_phoneLogin.UseCustomForeColor = true;
			this.btn_phoneLogin.UseSelectable = true;
			this.btn_phoneLogin.Click += new System.EventHandler(this.btn_phoneLogin_Click);
			// 
			// tlp_idLogin
			// 
			this.tlp_idLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlp_idLogin.ColumnCount = 1;
			this.tlp_idLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_idLogin.Controls.Add(this.btn_login, 0, 5);
			this.tlp_idLogin.Controls.Add(this.panel3, 0, 2);
			this.tlp_idLogin.Controls.Add(this.tb_password, 0, 4);
			this.tlp_idLogin.Controls.Add(this.metroLabel7, 0, 0);
			this.tlp_idLogin.Controls.Add(this.tb_username, 0, 1);
			this.tlp_idLogin.Controls.Add(this.metroLabel10, 0, 3);
			this.tlp_idLogin.Location = new System.Drawing.Point(110, 192);
			this.tlp_idLogin.Name = "tlp_idLogin";
			this.tlp_idLogin.RowCount = 6;
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlp_idLogin.Size = new System.Drawing.Size(420, 211);
			this.tlp_idLogin.TabIndex = 29;
			// 
			// btn_login
			// 
			this.btn_login.ActiveControl = null;
			this.btn_login.Location = new System.Drawing.Point(3, 155);
			this.btn_login.Name = "btn_login";
			this.btn_login.Size = new System.Drawing.Size(414, 53);
			this.btn_login.Style = MetroFramework.MetroColorStyle.Red;
			this.btn_login.TabIndex = 29;
			this.btn_login.Text = "로그인";
			this.btn_login.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_login.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
			this.btn_login.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
			this.btn_login.UseSelectable = true;
			this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
			// 
			// panel3
			// 
			this.panel3.AutoSize = true;
			this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 76);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(420, 1);
			this.panel3.TabIndex = 28;
			// 
			// tb_password
			// 
			this.tb_password.CustomButton.Image = null;
			this.tb_password.CustomButton.Location = new System.Drawing.Point(372, 1);
			this.tb_password.CustomButton.Name = "";
			this.tb_password.CustomButton.Size = new System.Drawing.Size(41, 41);
			this.tb_password.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.tb_password.CustomButton.TabIndex = 1;
			this.tb_password.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.tb_password.CustomButton.UseSelectable = true;
			this.tb_password.CustomButton.Visible = false;
			this.tb_password.FontSize = MetroFramework.MetroTextBoxSize.Tall;
			this.tb_password.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tb_password.Lines = new string[0];
			this.tb_password.Location = new System.Drawing.Point(3, 106);
			this.tb_password.MaxLength = 32767;
			this.tb_password.Name = "tb_password";
			this.tb_password.PasswordChar = '●';
			this.tb_password.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.tb_password.SelectedText = "";
			this.tb_password.SelectionLength = 0;
			this.tb_password.SelectionStart = 0;
			this.tb_password.ShortcutsEnabled = true;
			this.tb_password.Size = new System.Drawing.Size(414, 43);
			this.tb_password.Style = MetroFramework.MetroColorStyle.Red;
			this.tb_password.TabIndex = 27;
			this.tb_password.UseSelectable = true;
			this.tb_password.UseSystemPasswordChar = true;
			this.tb_password.WaterMark = "비밀번호 입력";
			this.tb_password.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.tb_password.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tb_password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_password_KeyPress);
			// 
			// metroLabel7
			// 
			this.metroLabel7.AutoSize = true;
			this.metroLabel7.Location = new System.Drawing.Point(3, 0);
			this.metroLabel7.Name = "metroLabel7";
			this.metroLabel7.Size = new System.Drawing.Size(62, 27);
			this.metroLabel7.TabIndex = 24;
			this.metroLabel7.Text = "아이디";
			// 
			// tb_username
			// 
			this.tb_username.CustomButton.Image = null;
			this.tb_username.CustomButton.Location = new System.Drawing.Point(372, 1);
			this.tb_username.CustomButton.Name = "";
			this.tb_username.CustomButton.Size = new System.Drawing.Size(41, 41);
			this.tb_username.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.tb_username.CustomButton.TabIndex = 1;
			this.tb_username.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.tb_username.CustomButton.UseSelectable = true;
			this.tb_username.CustomButton.Visible = false;
			this.tb_username.FontSize = MetroFramework.MetroTextBoxSize.Tall;
			this.tb_username.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.tb_username.Lines = new string[0];
			this.tb_username.Location = new System.Drawing.Point(3, 30);
			this.tb_username.MaxLength = 32767;
			this.tb_username.Name = "tb_username";
			this.tb_username.PasswordChar = '\0';
			this.tb_username.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.tb_username.SelectedText = "";
			this.tb_username.SelectionLength = 0;
			this.tb_username.SelectionStart = 0;
			this.tb_username.ShortcutsEnabled = true;
			this.tb_username.Size = new System.Drawing.Size(414, 43);
			this.tb_username.Style = MetroFramework.MetroColorStyle.Red;
			this.tb_username.TabIndex = 25;
			this.tb_username.UseSelectable = true;
			this.tb_username.WaterMark = "아이디 입력";
			this.tb_username.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.tb_username.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			// 
			// metroLabel10
			// 
			this.metroLabel10.AutoSize = true;
			this.metroLabel10.Location = new System.Drawing.Point(3, 76);
			this.metroLabel10.Name = "metroLabel10";
			this.metroLabel10.Size = new System.Drawing.Size(79, 27);
			this.metroLabel10.TabIndex = 26;
			this.metroLabel10.Text = "비밀번호";
			// 
			// metroLabel2
			// 
			this.metroLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.metroLabel2.AutoSize = true;
			this.metroLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Small;
			this.metroLabel2.Location = new System.Drawing.Point(33, 81);
			this.metroLabel2.Name = "metroLabel2";
			this.metroLabel2.Size = new System.Drawing.Size(575, 44);
			this.metroLabel2.TabIndex = 30;
			this.metroLabel2.Text = "아이디와 비밀번호는 사전에 발급되어 별도 안내됩니다. 관련 문의는 고객센터로 연락주세요.\r\n직원은 ‘휴대폰으로 로그인’을 이용해주시기 바랍니다. (사장님이 앱에서 직원 등록 먼저 해주세요.)";
			this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Login
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.metroLabel2);
			this.Controls.Add(this.btn_phoneLogin);
			this.Controls.Add(this.btn_idLogin);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.metroLabel4);
			this.Controls.Add(this.metroLabel1);
			this.Controls.Add(this.tlp_idLogin);
			this.Controls.Add(this.tlp_phoneLogin);
			this.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.ForeColor = System.Drawing.Color.White;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
			this.Resizable = false;
			this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
			this.Style = MetroFramework.MetroColorStyle.Red;
			this.Activated += new System.EventHandler(this.Login_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
			this.Shown += new System.EventHandler(this.Login_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tlp_phoneLogin.ResumeLayout(false);
			this.tlp_phoneLogin.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tlp_idLogin.ResumeLayout(false);
			this.tlp_idLogin.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private MetroFramework.Controls.MetroLabel metroLabel1;
		private MetroFramework.Controls.MetroLabel metroLabel4;
		private System.Windows.Forms.Panel panel1;
		private MetroFramework.Controls.MetroLabel metroLabel5;
		private System.Windows.Forms.TableLayoutPanel tlp_phoneLogin;
		private MetroFramework.Controls.MetroTile btn_verify;
		private System.Windows.Forms.Panel panel2;
		private MetroFramework.Controls.MetroLabel lb_expired;
		private MetroFramework.Controls.MetroLabel lb_verify;
		private MetroFramework.Controls.MetroTextBox tb_code;
		private MetroFramework.Controls.MetroLabel metroLabel8;
		private MetroFramework.Controls.MetroTextBox tb_mobile;
		private MetroFramework.Controls.MetroLabel metroLabel9;
		private System.Windows.Forms.Timer timer_expired;
		private MetroFramework.Controls.MetroButton btn_idLogin;
		private MetroFramework.Controls.MetroButton btn_phoneLogin;
		private System.Windows.Forms.TableLayoutPanel tlp_idLogin;
		private MetroFramework.Controls.MetroTile btn_login;
		private System.Windows.Forms.Panel panel3;
		private MetroFramework.Controls.MetroTextBox tb_password;
		private MetroFramework.Controls.MetroLabel metroLabel7;
		private MetroFramework.Controls.MetroTextBox tb_username;
		private MetroFramework.Controls.MetroLabel metroLabel10;
		private MetroFramework.Controls.MetroLabel metroLabel2;
		private System.Windows.Forms.Label lb_Close;
	}
}
