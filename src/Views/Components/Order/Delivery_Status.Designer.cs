namespace ZalreVex.Views.Components.Order
{
    partial class Delivery_Status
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
            this.pnl_Main = new ZalreVex.Views.Components.Public.TransParentPanel();
            this.tlp_DeliveryStatus = new ZalreVex.Views.Components.Public.TransParentTableLayoutPanel();
            this.lb_PickupAt = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.tlp_Message = new ZalreVex.Views.Components.Public.TransParentTableLayoutPanel();
            this.lb_Message1 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Message2 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.pnl_Status = new ZalreVex.Views.Components.Public.TransParentPanel();
            this.lb_Request = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Allocated = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_PickupFinished = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Finished = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Arrow1 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Arrow2 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Arrow3 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Message3 = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Line = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.btn_ReRequest = new MetroFramework.Controls.MetroButton();
            this.pnl_Main.SuspendLayout();
            this.tlp_DeliveryStatus.SuspendLayout();
            this.tlp_Message.SuspendLayout();
            this.pnl_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Main
            // 
            this.pnl_Main.AutoSize = true;
            this.pnl_Main.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_Main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Main.Controls.Add(this.tlp_DeliveryStatus);
            this.pnl_Main.Controls.Add(this.lb_Line);
            this.pnl_Main.Controls.Add(this.btn_ReRequest);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(696, 140);
            this.pnl_Main.TabIndex = 24;
            // 
            // tlp_DeliveryStatus
            // 
            this.tlp_DeliveryStatus.AutoSize = true;
            this.tlp_DeliveryStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_DeliveryStatus.ColumnCount = 1;
            this.tlp_DeliveryStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_DeliveryStatus.Controls.Add(this.lb_PickupAt, 0, 2);
            this.tlp_DeliveryStatus.Controls.Add(this.tlp_Message, 0, 1);
            this.tlp_DeliveryStatus.Controls.Add(this.pnl_Status, 0, 0);
            this.tlp_DeliveryStatus.Controls.Add(this.lb_Message3, 0, 3);
            this.tlp_DeliveryStatus.Location = new System.Drawing.Point(0, 0);
            this.tlp_DeliveryStatus.Name = "tlp_DeliveryStatus";
            this.tlp_DeliveryStatus.RowCount = 4;
            this.tlp_DeliveryStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_DeliveryStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_DeliveryStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_DeliveryStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_DeliveryStatus.Size = new System.Drawing.Size(429, 121);
            this.tlp_DeliveryStatus.TabIndex = 25;
            // 
            // lb_PickupAt
            // 
            this.lb_PickupAt.AutoSize = true;
            this.lb_PickupAt.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_PickupAt.Location = new System.Drawing.Point(15, 70);
            this.lb_PickupAt.Margin = new System.Windows.Forms.Padding(15, 5, 0, 0);
            this.lb_PickupAt.Name = "lb_PickupAt";
            this.lb_PickupAt.Size = new System.Drawing.Size(216, 23);
            this.lb_PickupAt.TabIndex = 25;
            this.lb_PickupAt.Text = "예상 픽업 시간 17:35 (33분 남음)";
            // 
            // tlp_Message
            // 
            this.tlp_Message.AutoSize = true;
            this.tlp_Message.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_Message.ColumnCount = 2;
            this.tlp_Message.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Message.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Message.Controls.Add(this.lb_Message1, 0, 0);
            this.tlp_Message.Controls.Add(this.lb_Message2, 1, 0);
            this.tlp_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Message.Location = new System.Drawing.Point(0, 35);
            this.tlp_Message.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Message.Name = "tlp_Message";
            this.tlp_Message.RowCount = 1;
            this.tlp_Message.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_Message.Size = new System.Drawing.Size(429, 30);
            this.tlp_Message.TabIndex = 25;
            // 
            // lb_Message1
            // 
            this.lb_Message1.AutoSize = true;
            this.lb_Message1.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Message1.Location = new System.Drawing.Point(15, 5);
            this.lb_Message1.Margin = new System.Windows.Forms.Padding(15, 5, 0, 0);
            this.lb_Message1.Name = "lb_Message1";
            this.lb_Message1.Size = new System.Drawing.Size(152, 25);
            this.lb_Message1.TabIndex = 0;
            this.lb_Message1.Text = "라이더 배차 요청완료";
            // 
            // lb_Message2
            // 
            this.lb_Message2.AutoSize = true;
            this.lb_Message2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Message2.Location = new System.Drawing.Point(167, 5);
            this.lb_Message2.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lb_Message2.Name = "lb_Message2";
            this.lb_Message2.Size = new System.Drawing.Size(262, 23);
            this.lb_Message2.TabIndex = 1;
            this.lb_Message2.Text = "배차가 완료되면, 다시 알려드리겠습니다.";
            // 
            // pnl_Status
            // 
            this.pnl_Status.AutoSize = true;
            this.pnl_Status.Controls.Add(this.lb_Request);
            this.pnl_Status.Controls.Add(this.lb_Allocated);
            this.pnl_Status.Controls.Add(this.lb_PickupFinished);
            this.pnl_Status.Controls.Add(this.lb_Finished);
            this.pnl_Status.Controls.Add(this.lb_Arrow1);
            this.pnl_Status.Controls.Add(this.lb_Arrow2);
            this.pnl_Status.Controls.Add(this.lb_Arrow3);
            this.pnl_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Status.Location = new System.Drawing.Point(0, 0);
            this.pnl_Status.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Status.Name = "pnl_Status";
            this.pnl_Status.Size = new System.Drawing.Size(429, 35);
            this.pnl_Status.TabIndex = 25;
            // 
            // lb_Request
            // 
            this.lb_Request.AutoSize = true;
            this.lb_Request.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Request.ForeColor = System.Drawing.Color.Gray;
            this.lb_Request.Location = new System.Drawing.Point(15, 10);
            this.lb_Request.Name = "lb_Request";
            this.lb_Request.Size = new System.Drawing.Size(71, 25);
            this.lb_Request.TabIndex = 25;
            this.lb_Request.Text = "배차요청";
            this.lb_Request.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Allocated
            // 
            this.lb_Allocated.AutoSize = true;
            this.lb_Allocated.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Allocated.ForeColor = System.Drawing.Color.Gray;
            this.lb_Allocated.Location = new System.Drawing.Point(115, 10);
            this.lb_Allocated.Name = "lb_Allocated";
            this.lb_Allocated.Size = new System.Drawing.Size(70, 25);
            this.lb_Allocated.TabIndex = 25;
            this.lb_Allocated.Text = "배차완료";
            this.lb_Allocated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_PickupFinished
            // 
            this.lb_PickupFinished.AutoSize = true;
            this.lb_PickupFinished.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_PickupFinished.ForeColor = System.Drawing.Color.Gray;
            this.lb_PickupFinished.Location = new System.Drawing.Point(215, 10);
            this.lb_PickupFinished.Name = "lb_PickupFinished";
            this.lb_PickupFinished.Size = new System.Drawing.Size(69, 25);
            this.lb_PickupFinished.TabIndex = 25;
            this.lb_PickupFinished.Text = "배달시작";
            this.lb_PickupFinished.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Finished
            // 
            this.lb_Finished.AutoSize = true;
            this.lb_Finished.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Finished.ForeColor = System.Drawing.Color.Gray;
            this.lb_Finished.Location = new System.Drawing.Point(315, 10);
            this.lb_Finished.Name = "lb_Finished";
            this.lb_Finished.Size = new System.Drawing.Size(69, 25);
            this.lb_Finished.TabIndex = 25;
            this.lb_Finished.Text = "배달완료";
            this.lb_Finished.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Arrow1
            // 
            this.lb_Arrow1.AutoSize = true;
            this.lb_Arrow1.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Arrow1.ForeColor = System.Drawing.Color.Gray;
            this.lb_Arrow1.Location = new System.Drawing.Point(90, 10);
            this.lb_Arrow1.Name = "lb_Arrow1";
            this.lb_Arrow1.Size = new System.Drawing.Size(21, 25);
            this.lb_Arrow1.TabIndex = 27;
            this.lb_Arrow1.Text = ">";
            this.lb_Arrow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Arrow2
            // 
            this.lb_Arrow2.AutoSize = true;
            this.lb_Arrow2.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Arrow2.ForeColor = System.Drawing.Color.Gray;
            this.lb_Arrow2.Location = new System.Drawing.Point(190, 10);
            this.lb_Arrow2.Name = "lb_Arrow2";
            this.lb_Arrow2.Size = new System.Drawing.Size(21, 25);
            this.lb_Arrow2.TabIndex = 28;
            this.lb_Arrow2.Text = ">";
            this.lb_Arrow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Arrow3
            // 
            this.lb_Arrow3.AutoSize = true;
            this.lb_Arrow3.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Arrow3.ForeColor = System.Drawing.Color.Gray;
            this.lb_Arrow3.Location = new System.Drawing.Point(290, 10);
            this.lb_Arrow3.Name = "lb_Arrow3";
            this.lb_Arrow3.Size = new System.Drawing.Size(21, 25);
            this.lb_Arrow3.TabIndex = 29;
            this.lb_Arrow3.Text = ">";
            this.lb_Arrow3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Message3
            // 
            this.lb_Message3.AutoSize = true;
            this.lb_Message3.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Message3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.lb_Message3.Location = new System.Drawing.Point(15, 98);
            this.lb_Message3.Margin = new System.Windows.Forms.Padding(15, 5, 0, 0);
            this.lb_Message3.Name = "lb_Message3";
            this.lb_Message3.Size = new System.Drawing.Size(273, 23);
            this.lb_Message3.TabIndex = 2;
            this.lb_Message3.Text = "배달이 끝나면 자동으로 완료로 처리됩니다.";
            // 
            // lb_Line
            // 
            this.lb_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lb_Line.Location = new System.Drawing.Point(15, 130);
            this.lb_Line.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Line.Name = "lb_Line";
            this.lb_Line.Size = new System.Drawing.Size(666, 1);
            this.lb_Line.TabIndex = 26;
            // 
            // btn_ReRequest
            // 
            this.btn_ReRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ReRequest.BackColor = System.Drawing.Color.White;
            this.btn_ReRequest.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_ReRequest.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_ReRequest.Highlight = true;
            this.btn_ReRequest.Location = new System.Drawing.Point(593, 10);
            this.btn_ReRequest.Margin = new System.Windows.Forms.Padding(20, 14, 0, 10);
            this.btn_ReRequest.Name = "btn_ReRequest";
            this.btn_ReRequest.Size = new System.Drawing.Size(88, 32);
            this.btn_ReRequest.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_ReRequest.TabIndex = 25;
            this.btn_ReRequest.TabStop = false;
            this.btn_ReRequest.Text = "배달 재요청";
            this.btn_ReRequest.UseCustomBackColor = true;
            this.btn_ReRequest.UseCustomForeColor = true;
            this.btn_ReRequest.UseSelectable = true;
            this.btn_ReRequest.Visible = false;
            this.btn_ReRequest.Click += new System.EventHandler(this.btn_ReRequest_Click);
            // 
            // Delivery_Status
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl_Main);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Delivery_Status";
            this.Size = new System.Drawing.Size(696, 140);
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            this.tlp_DeliveryStatus.ResumeLayout(false);
            this.tlp_DeliveryStatus.PerformLayout();
            this.tlp_Message.ResumeLayout(false);
            this.tlp_Message.PerformLayout();
            this.pnl_Status.ResumeLayout(false);
            this.pnl_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalreVex.Views.Components.Public.TransParentPanel pnl_Main;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Request;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Allocated;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_PickupFinished;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Finished;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Message1;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Message2;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Message3;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_PickupAt;
        private MetroFramework.Controls.MetroButton btn_ReRequest;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Line;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Arrow1;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Arrow2;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Arrow3;
        private ZalreVex.Views.Components.Public.TransParentTableLayoutPanel tlp_DeliveryStatus;
        private ZalreVex.Views.Components.Public.TransParentPanel pnl_Status;
        private ZalreVex.Views.Components.Public.TransParentTableLayoutPanel tlp_Message;
    }
}
