namespace ZalreVex.Views.Menu
{
    partial class Orders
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
            this.flp_TabMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_standby = new MetroFramework.Controls.MetroTile();
            this.btn_receipt = new MetroFramework.Controls.MetroTile();
            this.btn_complete = new MetroFramework.Controls.MetroTile();
            this.pnl_TopMenu = new System.Windows.Forms.Panel();
            this.cb_Date = new MetroFramework.Controls.MetroComboBox();
            this.cb_CompleteFilter = new MetroFramework.Controls.MetroComboBox();
            this.pnl_List = new ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel();
            this.flp_TabMenu.SuspendLayout();
            this.pnl_TopMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_TabMenu
            // 
            this.flp_TabMenu.Controls.Add(this.btn_standby);
            this.flp_TabMenu.Controls.Add(this.btn_receipt);
            this.flp_TabMenu.Controls.Add(this.btn_complete);
            this.flp_TabMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.flp_TabMenu.Location = new System.Drawing.Point(0, 0);
            this.flp_TabMenu.Name = "flp_TabMenu";
            this.flp_TabMenu.Size = new System.Drawing.Size(88, 444);
            this.flp_TabMenu.TabIndex = 9;
            this.flp_TabMenu.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // btn_standby
            // 
            this.btn_standby.ActiveControl = null;
            this.btn_standby.Location = new System.Drawing.Point(0, 0);
            this.btn_standby.Margin = new System.Windows.Forms.Padding(0);
            this.btn_standby.Name = "btn_standby";
            this.btn_standby.Size = new System.Drawing.Size(88, 148);
            this.btn_standby.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_standby.TabIndex = 1;
            this.btn_standby.TabStop = false;
            this.btn_standby.Text = "대기";
            this.btn_standby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_standby.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_standby.UseSelectable = true;
            this.btn_standby.Click += new System.EventHandler(this.btn_standby_Click);
            // 
            // btn_receipt
            // 
            this.btn_receipt.ActiveControl = null;
            this.btn_receipt.Location = new System.Drawing.Point(0, 148);
            this.btn_receipt.Margin = new System.Windows.Forms.Padding(0);
            this.btn_receipt.Name = "btn_receipt";
            this.btn_receipt.Size = new System.Drawing.Size(88, 148);
            this.btn_receipt.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_receipt.TabIndex = 1;
            this.btn_receipt.TabStop = false;
            this.btn_receipt.Text = "접수";
            this.btn_receipt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_receipt.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_receipt.UseSelectable = true;
            this.btn_receipt.Click += new System.EventHandler(this.btn_receipt_Click);
            // 
            // btn_complete
            // 
            this.btn_complete.ActiveControl = null;
            this.btn_complete.Location = new System.Drawing.Point(0, 296);
            this.btn_complete.Margin = new System.Windows.Forms.Padding(0);
            this.btn_complete.Name = "btn_complete";
            this.btn_complete.Size = new System.Drawing.Size(88, 148);
            this.btn_complete.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_complete.TabIndex = 1;
            this.btn_complete.TabStop = false;
            this.btn_complete.Text = "완료";
            this.btn_complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_complete.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_complete.UseSelectable = true;
            this.btn_complete.Click += new System.EventHandler(this.btn_complete_Click);
            // 
            // pnl_TopMenu
            // 
            this.pnl_TopMenu.Controls.Add(this.cb_Date);
            this.pnl_TopMenu.Controls.Add(this.cb_CompleteFilter);
            this.pnl_TopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_TopMenu.Location = new System.Drawing.Point(88, 0);
            this.pnl_TopMenu.Name = "pnl_TopMenu";
            this.pnl_TopMenu.Size = new System.Drawing.Size(692, 64);
            this.pnl_TopMenu.TabIndex = 27;
            // 
            // cb_Date
            // 
            this.cb_Date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_Date.FormattingEnabled = true;
            this.cb_Date.ItemHeight = 26;
            this.cb_Date.Location = new System.Drawing.Point(537, 16);
            this.cb_Date.Name = "cb_Date";
            this.cb_Date.Size = new System.Drawing.Size(143, 32);
            this.cb_Date.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Date.TabIndex = 14;
            this.cb_Date.UseSelectable = true;
            this.cb_Date.SelectionChangeCommitted += new System.EventHandler(this.cb_Filter_SelectionChangeCommitted);
            // 
            // cb_CompleteFilter
            // 
            this.cb_CompleteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_CompleteFilter.FormattingEnabled = true;
            this.cb_CompleteFilter.ItemHeight = 26;
            this.cb_CompleteFilter.Location = new System.Drawing.Point(388, 16);
            this.cb_CompleteFilter.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cb_CompleteFilter.Name = "cb_CompleteFilter";
            this.cb_CompleteFilter.Size = new System.Drawing.Size(143, 32);
            this.cb_CompleteFilter.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_CompleteFilter.TabIndex = 14;
            this.cb_CompleteFilter.UseSelectable = true;
            this.cb_CompleteFilter.SelectionChangeCommitted += new System.EventHandler(this.cb_Filter_SelectionChangeCommitted);
            // 
            // pnl_List
            // 
            this.pnl_List.AutoScroll = true;
            this.pnl_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_List.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_List.Location = new System.Drawing.Point(88, 64);
            this.pnl_List.Name = "pnl_List";
            this.pnl_List.Size = new System.Drawing.Size(692, 380);
            this.pnl_List.TabIndex = 5;
            this.pnl_List.WrapContents = false;
            this.pnl_List.ScrollEvent += new System.EventHandler(this.pnl_List_ScrollEvent);
            // 
            // Orders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(780, 444);
            this.Controls.Add(this.pnl_List);
            this.Controls.Add(this.pnl_TopMenu);
            this.Controls.Add(this.flp_TabMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Orders";
            this.Text = "Orders";
            this.VisibleChanged += new System.EventHandler(this.Orders_VisibleChanged);
            this.flp_TabMenu.ResumeLayout(false);
            this.pnl_TopMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flp_TabMenu;
        private ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel pnl_List;
        private MetroFramework.Controls.MetroTile btn_standby;
        private MetroFramework.Controls.MetroTile btn_complete;
        private MetroFramework.Controls.MetroTile btn_receipt;
        private System.Windows.Forms.Panel pnl_TopMenu;
        private MetroFramework.Controls.MetroComboBox cb_Date;
        private MetroFramework.Controls.MetroComboBox cb_CompleteFilter;
    }
}
