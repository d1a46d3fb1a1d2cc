namespace ZalreVex.Views
{
    partial class Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.StoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pb_Thumbnail = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Logout = new System.Windows.Forms.Label();
            this.lb_SocketStatus2 = new System.Windows.Forms.Label();
            this.lb_SocketStatus1 = new System.Windows.Forms.Label();
            this.lb_Name = new MetroFramework.Controls.MetroLabel();
            this.btn_Holiday = new MetroFramework.Controls.MetroButton();
            this.lb_Datetime = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Thumbnail)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StoreToolStripMenuItem,
            this.OrdersToolStripMenuItem,
            this.SalesToolStripMenuItem,
            this.ShopToolStripMenuItem,
            this.ConfigToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(10, 86);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip.Size = new System.Drawing.Size(780, 56);
            this.menuStrip.TabIndex = 5;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            this.menuStrip.Resize += new System.EventHandler(this.menuStrip_Resize);
            // 
            // StoreToolStripMenuItem
            // 
            this.StoreToolStripMenuItem.AutoSize = false;
            this.StoreToolStripMenuItem.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.StoreToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.StoreToolStripMenuItem.Image = global::ZalreVex.Properties.Resources.icon_1_2;
            this.StoreToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.StoreToolStripMenuItem.Name = "StoreToolStripMenuItem";
            this.StoreToolStripMenuItem.Size = new System.Drawing.Size(156, 56);
            this.StoreToolStripMenuItem.Text = "상품관리";
            this.StoreToolStripMenuItem.Click += new System.EventHandler(this.StoreToolStripMenuItem_Click);
            // 
            // OrdersToolStripMenuItem
            // 
            this.OrdersToolStripMenuItem.AutoSize = false;
            this.OrdersToolStripMenuItem.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.OrdersToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.OrdersToolStripMenuItem.Image = global::ZalreVex.Properties.Resources.icon_2_2;
            this.OrdersToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OrdersToolStripMenuItem.Name = "OrdersToolStripMenuItem";
            this.OrdersToolStripMenuItem.Size = new System.Drawing.Size(156, 56);
            this.OrdersToolStripMenuItem.Text = "주문관리";
            this.OrdersToolStripMenuItem.Click += new System.EventHandler(this.OrdersToolStripMenuItem_Click);
            // 
            // SalesToolStripMenuItem
            // 
            this.SalesToolStripMenuItem.AutoSize = false;
            this.SalesToolStripMenuItem.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.SalesToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.SalesToolStripMenuItem.Image = global::ZalreVex.Properties.Resources.icon_3_2;
            this.SalesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SalesToolStripMenuItem.Name = "SalesToolStripMenuItem";
            this.SalesToolStripMenuItem.Size = new System.Drawing.Size(156, 56);
            this.SalesToolStripMenuItem.Text = "매출내역";
            this.SalesToolStripMenuItem.Click += new System.EventHandler(this.SalesToolStripMenuItem_Click);
            // 
            // ShopToolStripMenuItem
            // 
            this.ShopToolStripMenuItem.AutoSize = false;
            this.ShopToolStripMenuItem.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ShopToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.ShopToolStripMenuItem.Image = global::ZalreVex.Properties.Resources.icon_4_2;
            this.ShopToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShopToolStripMenuItem.Name = "ShopToolStripMenuItem";
            this.ShopToolStripMenuItem.Size = new System.Drawing.Size(156, 56);
            this.ShopToolStripMenuItem.Text = "가게관리";
            this.ShopToolStripMenuItem.Click += new System.EventHandler(this.ShopToolStripMenuItem_Click);
            // 
            // ConfigToolStripMenuItem
            // 
            this.ConfigToolStripMenuItem.AutoSize = false;
            this.ConfigToolStripMenuItem.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ConfigToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.ConfigToolStripMenuItem.Image = global::ZalreVex.Properties.Resources.icon_5_2;
            this.ConfigToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConfigToolStripMenuItem.Name = "ConfigToolStripMenuItem";
            this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(156, 56);
            this.ConfigToolStripMenuItem.Text = "환경설정";
            this.ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pb_Thumbnail, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Holiday, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_Datetime, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 30);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 56);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // pb_Thumbnail
            // 
            this.pb_Thumbnail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pb_Thumbnail.BackColor = System.Drawing.Color.Transparent;
            this.pb_Thumbnail.ErrorImage = null;
            this.pb_Thumbnail.InitialImage = null;
            this.pb_Thumbnail.Location = new System.Drawing.Point(20, 8);
            this.pb_Thumbnail.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pb_Thumbnail.Name = "pb_Thumbnail";
            this.pb_Thumbnail.Size = new System.Drawing.Size(40, 40);
            this.pb_Thumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Thumbnail.TabIndex = 14;
            this.pb_Thumbnail.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.lb_Logout);
            this.panel1.Controls.Add(this.lb_SocketStatus2);
            this.panel1.Controls.Add(this.lb_SocketStatus1);
            this.panel1.Controls.Add(this.lb_Name);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(60, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(173, 56);
            this.panel1.TabIndex = 14;
            // 
            // lb_Logout
            // 
            this.lb_Logout.AutoSize = true;
            this.lb_Logout.BackColor = System.Drawing.Color.Transparent;
            this.lb_Logout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Logout.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 8.999999F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Logout.Location = new System.Drawing.Point(118, 28);
            this.lb_Logout.Name = "lb_Logout";
            this.lb_Logout.Size = new System.Drawing.Size(52, 18);
            this.lb_Logout.TabIndex = 14;
            this.lb_Logout.Text = "로그아웃";
            this.lb_Logout.Click += new System.EventHandler(this.lb_Logout_Click);
            // 
            // lb_SocketStatus2
            // 
            this.lb_SocketStatus2.AutoSize = true;
            this.lb_SocketStatus2.BackColor = System.Drawing.Color.Transparent;
            this.lb_SocketStatus2.Font = new System.Drawing.Font("SpoqaHanSans-Light", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_SocketStatus2.Location = new System.Drawing.Point(29, 28);
            this.lb_SocketStatus2.Name = "lb_SocketStatus2";
            this.lb_SocketStatus2.Size = new System.Drawing.Size(83, 18);
            this.lb_SocketStatus2.TabIndex = 13;
            this.lb_SocketStatus2.Text = "연결 상태 끊김";
            // 
            // lb_SocketStatus1
            // 
            this.lb_SocketStatus1.AutoSize = true;
            this.lb_SocketStatus1.Font = new System.Drawing.Font("Dotum", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_SocketStatus1.Location = new System.Drawing.Point(16, 34);
            this.lb_SocketStatus1.Name = "lb_SocketStatus1";
            this.lb_SocketStatus1.Size = new System.Drawing.Size(13, 8);
            this.lb_SocketStatus1.TabIndex = 13;
            this.lb_SocketStatus1.Text = "●";
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.BackColor = System.Drawing.Color.Transparent;
            this.lb_Name.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lb_Name.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lb_Name.Location = new System.Drawing.Point(16, 9);
            this.lb_Name.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(60, 22);
            this.lb_Name.TabIndex = 10;
            this.lb_Name.Text = "가게이름";
            // 
            // btn_Holiday
            // 
            this.btn_Holiday.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Holiday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.btn_Holiday.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Holiday.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Holiday.Location = new System.Drawing.Point(638, 10);
            this.btn_Holiday.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.btn_Holiday.Name = "btn_Holiday";
            this.btn_Holiday.Size = new System.Drawing.Size(122, 36);
            this.btn_Holiday.TabIndex = 12;
            this.btn_Holiday.TabStop = false;
            this.btn_Holiday.Text = "오늘만 휴무하기";
            this.btn_Holiday.UseCustomBackColor = true;
            this.btn_Holiday.UseCustomForeColor = true;
            this.btn_Holiday.UseSelectable = true;
            this.btn_Holiday.Click += new System.EventHandler(this.btn_Holiday_Click);
            // 
            // lb_Datetime
            // 
            this.lb_Datetime.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lb_Datetime.AutoSize = true;
            this.lb_Datetime.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lb_Datetime.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lb_Datetime.Location = new System.Drawing.Point(503, 17);
            this.lb_Datetime.Margin = new System.Windows.Forms.Padding(0, 0, 16, 0);
            this.lb_Datetime.Name = "lb_Datetime";
            this.lb_Datetime.Size = new System.Drawing.Size(119, 22);
            this.lb_Datetime.TabIndex = 10;
            this.lb_Datetime.Text = "00.00 (월) 00:00";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 142);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(780, 4);
            this.tableLayoutPanel2.TabIndex = 11;
            this.tableLayoutPanel2.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DisplayHeader = false;
            this.Font = new System.Drawing.Font("Malgun Gothic", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Main";
            this.Padding = new System.Windows.Forms.Padding(10, 30, 10, 10);
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Text = "라스트오더";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Thumbnail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem OrdersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroLabel lb_Datetime;
        private MetroFramework.Controls.MetroLabel lb_Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MetroFramework.Controls.MetroButton btn_Holiday;
        private System.Windows.Forms.PictureBox pb_Thumbnail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_SocketStatus1;
        private System.Windows.Forms.Label lb_SocketStatus2;
        private System.Windows.Forms.Label lb_Logout;
    }
}
