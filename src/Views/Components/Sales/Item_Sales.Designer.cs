namespace ZalreVex.Views.Components.Sales
{
    partial class Item_Sales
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
            this.lb_Date = new System.Windows.Forms.Label();
            this.lb_PriceCount = new System.Windows.Forms.Label();
            this.btn_Detail = new MetroFramework.Controls.MetroButton();
            this.lb_Detail = new System.Windows.Forms.Label();
            this.lb_Line = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_Date
            // 
            this.lb_Date.AutoSize = true;
            this.lb_Date.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Date.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_Date.Location = new System.Drawing.Point(15, 12);
            this.lb_Date.Name = "lb_Date";
            this.lb_Date.Size = new System.Drawing.Size(100, 25);
            this.lb_Date.TabIndex = 0;
            this.lb_Date.Text = "2020-01-01";
            // 
            // lb_PriceCount
            // 
            this.lb_PriceCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_PriceCount.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_PriceCount.Location = new System.Drawing.Point(196, 12);
            this.lb_PriceCount.Name = "lb_PriceCount";
            this.lb_PriceCount.Size = new System.Drawing.Size(380, 25);
            this.lb_PriceCount.TabIndex = 1;
            this.lb_PriceCount.Text = "총 0원 (0 주문)";
            this.lb_PriceCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_Detail
            // 
            this.btn_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Detail.BackColor = System.Drawing.Color.White;
            this.btn_Detail.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Detail.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Detail.Highlight = true;
            this.btn_Detail.Location = new System.Drawing.Point(591, 9);
            this.btn_Detail.Name = "btn_Detail";
            this.btn_Detail.Size = new System.Drawing.Size(78, 32);
            this.btn_Detail.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Detail.TabIndex = 2;
            this.btn_Detail.TabStop = false;
            this.btn_Detail.Text = "상세";
            this.btn_Detail.UseCustomBackColor = true;
            this.btn_Detail.UseSelectable = true;
            this.btn_Detail.Click += new System.EventHandler(this.btn_Detail_Click);
            // 
            // lb_Detail
            // 
            this.lb_Detail.AutoSize = true;
            this.lb_Detail.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Detail.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.lb_Detail.Location = new System.Drawing.Point(30, 50);
            this.lb_Detail.Name = "lb_Detail";
            this.lb_Detail.Size = new System.Drawing.Size(0, 23);
            this.lb_Detail.TabIndex = 3;
            this.lb_Detail.Visible = false;
            // 
            // lb_Line
            // 
            this.lb_Line.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lb_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_Line.Location = new System.Drawing.Point(0, 50);
            this.lb_Line.Name = "lb_Line";
            this.lb_Line.Size = new System.Drawing.Size(684, 1);
            this.lb_Line.TabIndex = 4;
            // 
            // Item_Sales
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lb_Line);
            this.Controls.Add(this.lb_Detail);
            this.Controls.Add(this.btn_Detail);
            this.Controls.Add(this.lb_PriceCount);
            this.Controls.Add(this.lb_Date);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Item_Sales";
            this.Size = new System.Drawing.Size(684, 51);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_Date;
        private System.Windows.Forms.Label lb_PriceCount;
        private MetroFramework.Controls.MetroButton btn_Detail;
        private System.Windows.Forms.Label lb_Detail;
        private System.Windows.Forms.Label lb_Line;
    }
}
