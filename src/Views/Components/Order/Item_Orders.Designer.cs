namespace ZalreVex.Views.Components.Order
{
    partial class Item_Orders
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
            this.timer_Approve = new System.Windows.Forms.Timer(this.components);
            this.pnl_Standby = new ZalreVex.Views.Components.Public.TransParentPanel();
            this.lb_ApproveMessage3 = new MetroFramework.Controls.MetroLabel();
            this.lb_ApproveMessage2 = new MetroFramework.Controls.MetroLabel();
            this.btn_OrderConfirm = new MetroFramework.Controls.MetroTile();
            this.pnl_Completed = new ZalreVex.Views.Components.Public.TransParentPanel();
            this.btn_Completed = new MetroFramework.Controls.MetroTile();
            this.pnl_ContentList = new ZalreVex.Views.Components.Public.TransParentFlowLayoutPanel();
            this.panel1 = new ZalreVex.Views.Components.Public.TransParentPanel();
            this.tlp_OrderNumber = new ZalreVex.Views.Components.Public.TransParentTableLayoutPanel();
            this.lb_Purchased = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_OrderNumber = new MetroFramework.Controls.MetroLabel();
            this.label2 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.btn_Receipt = new MetroFramework.Controls.MetroButton();
            this.tlp_OrderInfo = new ZalreVex.Views.Components.Public.TransParentTableLayoutPanel();
            this.lb_PickTime = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.label1 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.pnl_Standby.SuspendLayout();
            this.pnl_Completed.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp_OrderNumber.SuspendLayout();
            this.tlp_OrderInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_Approve
            // 
            this.timer_Approve.Interval = 1000;
            this.timer_Approve.Tick += new System.EventHandler(this.timer_Approve_Tick);
            // 
            // pnl_Standby
            // 
            this.pnl_Standby.Controls.Add(this.lb_ApproveMessage3);
            this.pnl_Standby.Controls.Add(this.lb_ApproveMessage2);
            this.pnl_Standby.Controls.Add(this.btn_OrderConfirm);
            this.pnl_Standby.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Standby.Location = new System.Drawing.Point(0, 165);
            this.pnl_Standby.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Standby.Name = "pnl_Standby";
            this.pnl_Standby.Size = new System.Drawing.Size(696, 65);
            this.pnl_Standby.TabIndex = 5;
            this.pnl_Standby.Visible = false;
            // 
            // lb_ApproveMessage3
            // 
            this.lb_ApproveMessage3.AutoSize = true;
            this.lb_ApproveMessage3.BackColor = System.Drawing.Color.Transparent;
            this.lb_ApproveMessage3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_ApproveMessage3.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_ApproveMessage3.Location = new System.Drawing.Point(80, 19);
            this.lb_ApproveMessage3.Margin = new System.Windows.Forms.Padding(0);
            this.lb_ApproveMessage3.Name = "lb_ApproveMessage3";
            this.lb_ApproveMessage3.Size = new System.Drawing.Size(301, 27);
            this.lb_ApproveMessage3.TabIndex = 13;
            this.lb_ApproveMessage3.Text = "내에 주문처리를 해주시기 바랍니다.";
            this.lb_ApproveMessage3.UseCustomBackColor = true;
            this.lb_ApproveMessage3.UseCustomForeColor = true;
            this.lb_ApproveMessage3.Visible = false;
            // 
            // lb_ApproveMessage2
            // 
            this.lb_ApproveMessage2.AutoSize = true;
            this.lb_ApproveMessage2.BackColor = System.Drawing.Color.Transparent;
            this.lb_ApproveMessage2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_ApproveMessage2.ForeColor = System.Drawing.Color.FromArgb(255, 64, 64);
            this.lb_ApproveMessage2.Location = new System.Drawing.Point(15, 19);
            this.lb_ApproveMessage2.Margin = new System.Windows.Forms.Padding(0);
            this.lb_ApproveMessage2.Name = "lb_ApproveMessage2";
            this.lb_ApproveMessage2.Size = new System.Drawing.Size(70, 27);
            this.lb_ApproveMessage2.TabIndex = 13;
            this.lb_ApproveMessage2.Text = "00:00";
            this.lb_ApproveMessage2.UseCustomBackColor = true;
            this.lb_ApproveMessage2.UseCustomForeColor = true;
            this.lb_ApproveMessage2.Visible = false;
            // 
            // btn_OrderConfirm
            // 
            this.btn_OrderConfirm.ActiveControl = null;
            this.btn_OrderConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OrderConfirm.Location = new System.Drawing.Point(429, 10);
            this.btn_OrderConfirm.Name = "btn_OrderConfirm";
            this.btn_OrderConfirm.Size = new System.Drawing.Size(252, 44);
            this.btn_OrderConfirm.TabIndex = 13;
            this.btn_OrderConfirm.Text = "주문처리하기";
            this.btn_OrderConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OrderConfirm.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_OrderConfirm.UseSelectable = true;
            this.btn_OrderConfirm.Click += new System.EventHandler(this.btn_OrderConfirm_Click);
            // 
            // pnl_Completed
            // 
            this.pnl_Completed.Controls.Add(this.btn_Completed);
            this.pnl_Completed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Completed.Location = new System.Drawing.Point(0, 100);
            this.pnl_Completed.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Completed.Name = "pnl_Completed";
            this.pnl_Completed.Size = new System.Drawing.Size(696, 65);
            this.pnl_Completed.TabIndex = 4;
            this.pnl_Completed.Visible = false;
            // 
            // btn_Completed
            // 
            this.btn_Completed.ActiveControl = null;
            this.btn_Completed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Completed.Location = new System.Drawing.Point(429, 10);
            this.btn_Completed.Name = "btn_Completed";
            this.btn_Completed.Size = new System.Drawing.Size(252, 44);
            this.btn_Completed.TabIndex = 13;
            this.btn_Completed.Text = "상품전달 완료";
            this.btn_Completed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Completed.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Completed.UseSelectable = true;
            this.btn_Completed.Click += new System.EventHandler(this.btn_Completed_Click);
            // 
            // pnl_ContentList
            // 
            this.pnl_ContentList.AutoSize = true;
            this.pnl_ContentList.BackColor = System.Drawing.Color.White;
            this.pnl_ContentList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_ContentList.Location = new System.Drawing.Point(0, 100);
            this.pnl_ContentList.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_ContentList.Name = "pnl_ContentList";
            this.pnl_ContentList.Size = new System.Drawing.Size(696, 0);
            this.pnl_ContentList.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.tlp_OrderNumber);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_Receipt);
            this.panel1.Controls.Add(this.tlp_OrderInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(696, 100);
            this.panel1.TabIndex = 11;
            // 
            // tlp_OrderNumber
            // 
            this.tlp_OrderNumber.AutoSize = true;
            this.tlp_OrderNumber.ColumnCount = 2;
            this.tlp_OrderNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_OrderNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_OrderNumber.Controls.Add(this.lb_Purchased, 1, 0);
            this.tlp_OrderNumber.Controls.Add(this.lb_OrderNumber, 0, 0);
            this.tlp_OrderNumber.Location = new System.Drawing.Point(15, 10);
            this.tlp_OrderNumber.Name = "tlp_OrderNumber";
            this.tlp_OrderNumber.RowCount = 1;
            this.tlp_OrderNumber.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_OrderNumber.Size = new System.Drawing.Size(409, 30);
            this.tlp_OrderNumber.TabIndex = 13;
            // 
            // lb_Purchased
            // 
            this.lb_Purchased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Purchased.AutoSize = true;
            this.lb_Purchased.BackColor = System.Drawing.Color.Transparent;
            this.lb_Purchased.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Purchased.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.lb_Purchased.Location = new System.Drawing.Point(212, 2);
            this.lb_Purchased.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lb_Purchased.Name = "lb_Purchased";
            this.lb_Purchased.Size = new System.Drawing.Size(197, 25);
            this.lb_Purchased.TabIndex = 13;
            this.lb_Purchased.Text = "주문일시 7. 14 (금) 19:29 ";
            // 
            // lb_OrderNumber
            // 
            this.lb_OrderNumber.AutoSize = true;
            this.lb_OrderNumber.BackColor = System.Drawing.Color.Transparent;
            this.lb_OrderNumber.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_OrderNumber.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_OrderNumber.Location = new System.Drawing.Point(0, 0);
            this.lb_OrderNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lb_OrderNumber.Name = "lb_OrderNumber";
            this.lb_OrderNumber.Size = new System.Drawing.Size(212, 27);
            this.lb_OrderNumber.Style = MetroFramework.MetroColorStyle.Red;
            this.lb_OrderNumber.TabIndex = 13;
            this.lb_OrderNumber.Text = "주문번호 70349005   -";
            this.lb_OrderNumber.UseCustomBackColor = true;
            this.lb_OrderNumber.UseCustomForeColor = true;
            this.lb_OrderNumber.UseStyleColors = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.label2.Location = new System.Drawing.Point(15, 95);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(666, 1);
            this.label2.TabIndex = 7;
            // 
            // btn_Receipt
            // 
            this.btn_Receipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Receipt.BackColor = System.Drawing.Color.White;
            this.btn_Receipt.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Receipt.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Receipt.Highlight = true;
            this.btn_Receipt.Location = new System.Drawing.Point(593, 10);
            this.btn_Receipt.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_Receipt.Name = "btn_Receipt";
            this.btn_Receipt.Size = new System.Drawing.Size(88, 32);
            this.btn_Receipt.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Receipt.TabIndex = 20;
            this.btn_Receipt.TabStop = false;
            this.btn_Receipt.Text = "영수증 출력";
            this.btn_Receipt.UseCustomBackColor = true;
            this.btn_Receipt.UseCustomForeColor = true;
            this.btn_Receipt.UseSelectable = true;
            this.btn_Receipt.Click += new System.EventHandler(this.btn_Receipt_Click);
            // 
            // tlp_OrderInfo
            // 
            this.tlp_OrderInfo.AutoSize = true;
            this.tlp_OrderInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_OrderInfo.ColumnCount = 2;
            this.tlp_OrderInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_OrderInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_OrderInfo.Controls.Add(this.lb_PickTime, 1, 0);
            this.tlp_OrderInfo.Controls.Add(this.label1, 0, 0);
            this.tlp_OrderInfo.Location = new System.Drawing.Point(15, 44);
            this.tlp_OrderInfo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tlp_OrderInfo.Name = "tlp_OrderInfo";
            this.tlp_OrderInfo.RowCount = 1;
            this.tlp_OrderInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_OrderInfo.Size = new System.Drawing.Size(114, 28);
            this.tlp_OrderInfo.TabIndex = 13;
            // 
            // lb_PickTime
            // 
            this.lb_PickTime.AutoSize = true;
            this.lb_PickTime.BackColor = System.Drawing.Color.Transparent;
            this.lb_PickTime.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_PickTime.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_PickTime.Location = new System.Drawing.Point(72, 0);
            this.lb_PickTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lb_PickTime.Name = "lb_PickTime";
            this.lb_PickTime.Size = new System.Drawing.Size(42, 25);
            this.lb_PickTime.TabIndex = 15;
            this.lb_PickTime.Text = "배달";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 25);
            this.label1.TabIndex = 14;
            this.label1.Text = "이용방법";
            // 
            // Item_Orders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Standby);
            this.Controls.Add(this.pnl_Completed);
            this.Controls.Add(this.pnl_ContentList);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 16);
            this.Name = "Item_Orders";
            this.Size = new System.Drawing.Size(696, 221);
            this.pnl_Standby.ResumeLayout(false);
            this.pnl_Standby.PerformLayout();
            this.pnl_Completed.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tlp_OrderNumber.ResumeLayout(false);
            this.tlp_OrderNumber.PerformLayout();
            this.tlp_OrderInfo.ResumeLayout(false);
            this.tlp_OrderInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalreVex.Views.Components.Public.TransParentPanel pnl_Completed;
        private System.Windows.Forms.Timer timer_Approve;
        private ZalreVex.Views.Components.Public.TransParentPanel pnl_Standby;
        private ZalreVex.Views.Components.Public.TransParentLabel label2;
        private ZalreVex.Views.Components.Public.TransParentPanel panel1;
        private ZalreVex.Views.Components.Public.TransParentFlowLayoutPanel pnl_ContentList;
        private MetroFramework.Controls.MetroTile btn_OrderConfirm;
        private MetroFramework.Controls.MetroLabel lb_ApproveMessage2;
        private MetroFramework.Controls.MetroLabel lb_ApproveMessage3;
        private MetroFramework.Controls.MetroTile btn_Completed;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Purchased;
        private MetroFramework.Controls.MetroLabel lb_OrderNumber;
        private ZalreVex.Views.Components.Public.TransParentTableLayoutPanel tlp_OrderInfo;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_PickTime;
        private ZalreVex.Views.Components.Public.TransParentLabel label1;
        private MetroFramework.Controls.MetroButton btn_Receipt;
        private ZalreVex.Views.Components.Public.TransParentTableLayoutPanel tlp_OrderNumber;
    }
}
