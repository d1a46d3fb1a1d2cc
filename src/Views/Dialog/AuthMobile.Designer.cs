namespace ZalreVex.Views.Dialog {
    partial class AuthMobile {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btn_Complete = new MetroFramework.Controls.MetroTile();
            this.lb_PasswordInfo2 = new System.Windows.Forms.Label();
            this.tlp_phoneLogin = new System.Windows.Forms.TableLayoutPanel();
            this.tb_name = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_expired = new MetroFramework.Controls.MetroLabel();
            this.lb_verify = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.tb_code = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.tb_mobile = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.timer_expired = new System.Windows.Forms.Timer(this.components);
            this.lb_Close = new System.Windows.Forms.Label();
            this.tlp_phoneLogin.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(252, 10);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(137, 36);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "휴대폰 인증";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // btn_Complete
            // 
            this.btn_Complete.ActiveControl = null;
            this.btn_Complete.Location = new System.Drawing.Point(3, 331);
            this.btn_Complete.Name = "btn_Complete";
            this.btn_Complete.Size = new System.Drawing.Size(459, 53);
            this.btn_Complete.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Complete.TabIndex = 4;
            this.btn_Complete.Text = "인증번호 전송";
            this.btn_Complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Complete.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.btn_Complete.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Complete.UseSelectable = true;
            this.btn_Complete.Click += new System.EventHandler(this.btn_Complete_Click);
            // 
            // lb_PasswordInfo2
            // 
            this.lb_PasswordInfo2.AutoSize = true;
            this.lb_PasswordInfo2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_PasswordInfo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_PasswordInfo2.Location = new System.Drawing.Point(88, 325);
            this.lb_PasswordInfo2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lb_PasswordInfo2.Name = "lb_PasswordInfo2";
            this.lb_PasswordInfo2.Size = new System.Drawing.Size(0, 18);
            this.lb_PasswordInfo2.TabIndex = 38;
            this.lb_PasswordInfo2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlp_phoneLogin
            // 
            this.tlp_phoneLogin.AutoSize = true;
            this.tlp_phoneLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_phoneLogin.ColumnCount = 1;
            this.tlp_phoneLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_phoneLogin.Controls.Add(this.tb_name, 0, 7);
            this.tlp_phoneLogin.Controls.Add(this.metroLabel4, 0, 8);
            this.tlp_phoneLogin.Controls.Add(this.panel2, 0, 3);
            this.tlp_phoneLogin.Controls.Add(this.btn_Complete, 0, 9);
            this.tlp_phoneLogin.Controls.Add(this.metroLabel3, 0, 0);
            this.tlp_phoneLogin.Controls.Add(this.tb_code, 0, 5);
            this.tlp_phoneLogin.Controls.Add(this.metroLabel8, 0, 1);
            this.tlp_phoneLogin.Controls.Add(this.tb_mobile, 0, 2);
            this.tlp_phoneLogin.Controls.Add(this.metroLabel9, 0, 4);
            this.tlp_phoneLogin.Controls.Add(this.metroLabel2, 0, 6);
            this.tlp_phoneLogin.Location = new System.Drawing.Point(88, 43);
            this.tlp_phoneLogin.Name = "tlp_phoneLogin";
            this.tlp_phoneLogin.RowCount = 10;
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_phoneLogin.Size = new System.Drawing.Size(465, 387);
            this.tlp_phoneLogin.TabIndex = 39;
            // 
            // tb_name
            // 
            // 
            // 
            // 
            this.tb_name.CustomButton.Image = null;
            this.tb_name.CustomButton.Location = new System.Drawing.Point(414, 1);
            this.tb_name.CustomButton.Name = "";
            this.tb_name.CustomButton.Size = new System.Drawing.Size(41, 41);
            this.tb_name.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_name.CustomButton.TabIndex = 1;
            this.tb_name.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_name.CustomButton.UseSelectable = true;
            this.tb_name.CustomButton.Visible = false;
            this.tb_name.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_name.Lines = new string[0];
            this.tb_name.Location = new System.Drawing.Point(3, 238);
            this.tb_name.MaxLength = 32767;
            this.tb_name.Name = "tb_name";
            this.tb_name.PasswordChar = '\0';
            this.tb_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_name.SelectedText = "";
            this.tb_name.SelectionLength = 0;
            this.tb_name.SelectionStart = 0;
            this.tb_name.ShortcutsEnabled = true;
            this.tb_name.Size = new System.Drawing.Size(456, 43);
            this.tb_name.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_name.TabIndex = 3;
            this.tb_name.UseSelectable = true;
            this.tb_name.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_name.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_mobile_KeyPress);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel4.Location = new System.Drawing.Point(3, 284);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(423, 44);
            this.metroLabel4.TabIndex = 41;
            this.metroLabel4.Text = "휴대폰 번호는 라스트오더 회원의 아이디로 사용되며,\r\n판매관리앱 및 라스트오더앱에서도 휴대폰번호로 로그인이 가능합니다.";
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.lb_expired);
            this.panel2.Controls.Add(this.lb_verify);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 108);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 24);
            this.panel2.TabIndex = 28;
            // 
            // lb_expired
            // 
            this.lb_expired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_expired.AutoSize = true;
            this.lb_expired.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lb_expired.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_expired.Location = new System.Drawing.Point(404, 2);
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
            this.lb_verify.Location = new System.Drawing.Point(276, 2);
            this.lb_verify.Name = "lb_verify";
            this.lb_verify.Size = new System.Drawing.Size(122, 22);
            this.lb_verify.TabIndex = 25;
            this.lb_verify.Text = "인증번호 다시 받기";
            this.lb_verify.Click += new System.EventHandler(this.lb_verify_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel3.Location = new System.Drawing.Point(0, 0);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(236, 22);
            this.metroLabel3.TabIndex = 40;
            this.metroLabel3.Text = "처음 이용시 휴대폰 인증이 필요합니다.";
            // 
            // tb_code
            // 
            // 
            // 
            // 
            this.tb_code.CustomButton.Image = null;
            this.tb_code.CustomButton.Location = new System.Drawing.Point(414, 1);
            this.tb_code.CustomButton.Name = "";
            this.tb_code.CustomButton.Size = new System.Drawing.Size(41, 41);
            this.tb_code.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_code.CustomButton.TabIndex = 1;
            this.tb_code.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_code.CustomButton.UseSelectable = true;
            this.tb_code.CustomButton.Visible = false;
            this.tb_code.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_code.Lines = new string[0];
            this.tb_code.Location = new System.Drawing.Point(3, 162);
            this.tb_code.MaxLength = 32767;
            this.tb_code.Name = "tb_code";
            this.tb_code.PasswordChar = '\0';
            this.tb_code.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_code.SelectedText = "";
            this.tb_code.SelectionLength = 0;
            this.tb_code.SelectionStart = 0;
            this.tb_code.ShortcutsEnabled = true;
            this.tb_code.Size = new System.Drawing.Size(456, 43);
            this.tb_code.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_code.TabIndex = 2;
            this.tb_code.UseSelectable = true;
            this.tb_code.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_code.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_mobile_KeyPress);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(3, 32);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(99, 27);
            this.metroLabel8.TabIndex = 24;
            this.metroLabel8.Text = "휴대폰 번호";
            // 
            // tb_mobile
            // 
            // 
            // 
            // 
            this.tb_mobile.CustomButton.Image = null;
            this.tb_mobile.CustomButton.Location = new System.Drawing.Point(414, 1);
            this.tb_mobile.CustomButton.Name = "";
            this.tb_mobile.CustomButton.Size = new System.Drawing.Size(41, 41);
            this.tb_mobile.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_mobile.CustomButton.TabIndex = 1;
            this.tb_mobile.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_mobile.CustomButton.UseSelectable = true;
            this.tb_mobile.CustomButton.Visible = false;
            this.tb_mobile.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_mobile.Lines = new string[0];
            this.tb_mobile.Location = new System.Drawing.Point(3, 62);
            this.tb_mobile.MaxLength = 32767;
            this.tb_mobile.Name = "tb_mobile";
            this.tb_mobile.PasswordChar = '\0';
            this.tb_mobile.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_mobile.SelectedText = "";
            this.tb_mobile.SelectionLength = 0;
            this.tb_mobile.SelectionStart = 0;
            this.tb_mobile.ShortcutsEnabled = true;
            this.tb_mobile.Size = new System.Drawing.Size(456, 43);
            this.tb_mobile.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_mobile.TabIndex = 1;
            this.tb_mobile.UseSelectable = true;
            this.tb_mobile.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_mobile.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_mobile_KeyPress);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(3, 132);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(83, 27);
            this.metroLabel9.TabIndex = 26;
            this.metroLabel9.Text = "인증 번호";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(3, 208);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(46, 27);
            this.metroLabel2.TabIndex = 29;
            this.metroLabel2.Text = "이름";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel1.Controls.Add(this.lb_Close);
            this.panel1.Controls.Add(this.metroLabel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 50);
            this.panel1.TabIndex = 44;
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
            // timer_expired
            // 
            this.timer_expired.Interval = 1000;
            this.timer_expired.Tick += new System.EventHandler(this.expired_Tick);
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
            this.lb_Close.TabIndex = 28;
            this.lb_Close.Text = "종료";
            this.lb_Close.Click += new System.EventHandler(this.lb_Close_Click);
            // 
            // AuthMobile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlp_phoneLogin);
            this.Controls.Add(this.lb_PasswordInfo2);
            this.Controls.Add(this.metroLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuthMobile";
            this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Load += new System.EventHandler(this.AuthMobile_Load);
            this.tlp_phoneLogin.ResumeLayout(false);
            this.tlp_phoneLogin.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTile btn_Complete;
        private System.Windows.Forms.Label lb_PasswordInfo2;
        private System.Windows.Forms.TableLayoutPanel tlp_phoneLogin;
        private MetroFramework.Controls.MetroTextBox tb_name;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroLabel lb_expired;
        private MetroFramework.Controls.MetroLabel lb_verify;
        private MetroFramework.Controls.MetroTextBox tb_code;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox tb_mobile;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private System.Windows.Forms.Timer timer_expired;
        private System.Windows.Forms.Label lb_Close;
    }
}
