namespace ZalreVex.Views.Dialog {
    partial class SelectShop {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lb_Title = new MetroFramework.Controls.MetroLabel();
            this.cb_ShopList = new MetroFramework.Controls.MetroComboBox();
            this.btn_Complete = new MetroFramework.Controls.MetroTile();
            this.lb_Info = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lb_Close = new System.Windows.Forms.Label();
            this.lb_Quit = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_Title.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_Title.Location = new System.Drawing.Point(263, 61);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(114, 36);
            this.lb_Title.TabIndex = 0;
            this.lb_Title.Text = "가게 선택";
            this.lb_Title.UseCustomBackColor = true;
            this.lb_Title.UseCustomForeColor = true;
            // 
            // cb_ShopList
            // 
            this.cb_ShopList.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_ShopList.FormattingEnabled = true;
            this.cb_ShopList.ItemHeight = 31;
            this.cb_ShopList.Location = new System.Drawing.Point(134, 219);
            this.cb_ShopList.Name = "cb_ShopList";
            this.cb_ShopList.Size = new System.Drawing.Size(373, 37);
            this.cb_ShopList.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_ShopList.TabIndex = 1;
            this.cb_ShopList.UseSelectable = true;
            // 
            // btn_Complete
            // 
            this.btn_Complete.ActiveControl = null;
            this.btn_Complete.Location = new System.Drawing.Point(134, 262);
            this.btn_Complete.Name = "btn_Complete";
            this.btn_Complete.Size = new System.Drawing.Size(373, 53);
            this.btn_Complete.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Complete.TabIndex = 30;
            this.btn_Complete.Text = "확인";
            this.btn_Complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Complete.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.btn_Complete.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Complete.UseSelectable = true;
            this.btn_Complete.Click += new System.EventHandler(this.btn_Complete_Click);
            // 
            // lb_Info
            // 
            this.lb_Info.AutoSize = true;
            this.lb_Info.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lb_Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.lb_Info.Location = new System.Drawing.Point(47, 109);
            this.lb_Info.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new System.Drawing.Size(546, 66);
            this.lb_Info.TabIndex = 31;
            this.lb_Info.Text = "목록에 가게가 없는 경우, 라스트오더에 가게 정보가 생성되지 않은 상태입니다.\r\n영업 담당자 또는 라스트오더 고객센터(02-0000-0000)로 문의 바랍니다.\r\n가게 추가(신규입점, 점포/지점 추가)는 고객센터로 연락주시면, 확인 후 안내해드리겠습니다.";
            this.lb_Info.UseCustomForeColor = true;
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
            this.panel1.TabIndex = 32;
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
            // lb_Quit
            // 
            this.lb_Quit.AutoSize = true;
            this.lb_Quit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Quit.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Quit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(255)))));
            this.lb_Quit.Location = new System.Drawing.Point(255, 363);
            this.lb_Quit.Name = "lb_Quit";
            this.lb_Quit.Size = new System.Drawing.Size(130, 23);
            this.lb_Quit.TabIndex = 33;
            this.lb_Quit.Text = "처음으로 (로그아웃)";
            this.lb_Quit.Click += new System.EventHandler(this.lb_Quit_Click);
            // 
            // SelectShop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lb_Quit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lb_Info);
            this.Controls.Add(this.btn_Complete);
            this.Controls.Add(this.cb_ShopList);
            this.Controls.Add(this.lb_Title);
            this.Name = "SelectShop";
            this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Load += new System.EventHandler(this.SelectShop_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lb_Title;
        private MetroFramework.Controls.MetroComboBox cb_ShopList;
        private MetroFramework.Controls.MetroTile btn_Complete;
        private MetroFramework.Controls.MetroLabel lb_Info;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private System.Windows.Forms.Label lb_Close;
        private System.Windows.Forms.Label lb_Quit;
    }
}
