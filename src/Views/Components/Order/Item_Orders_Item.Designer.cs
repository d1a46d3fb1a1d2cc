namespace ZalreVex.Views.Components.Order
{
    partial class Item_Orders_Item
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
            this.lb_Name = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Qty = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Price = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.lb_Options = new ZalreVex.Views.Components.Public.TransParentLabel();
            this.btn_Reject = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.BackColor = System.Drawing.Color.Transparent;
            this.lb_Name.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Name.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_Name.Location = new System.Drawing.Point(15, 10);
            this.lb_Name.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(42, 25);
            this.lb_Name.TabIndex = 0;
            this.lb_Name.Text = "상품명";
            // 
            // lb_Qty
            // 
            this.lb_Qty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Qty.BackColor = System.Drawing.Color.Transparent;
            this.lb_Qty.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Qty.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_Qty.Location = new System.Drawing.Point(390, 10);
            this.lb_Qty.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Qty.Name = "lb_Qty";
            this.lb_Qty.Size = new System.Drawing.Size(70, 25);
            this.lb_Qty.TabIndex = 1;
            this.lb_Qty.Text = "0개";
            this.lb_Qty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_Price
            // 
            this.lb_Price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Price.BackColor = System.Drawing.Color.Transparent;
            this.lb_Price.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Price.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.lb_Price.Location = new System.Drawing.Point(460, 10);
            this.lb_Price.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Price.Name = "lb_Price";
            this.lb_Price.Size = new System.Drawing.Size(120, 25);
            this.lb_Price.TabIndex = 2;
            this.lb_Price.Text = "0원";
            this.lb_Price.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_Options
            // 
            this.lb_Options.AutoSize = true;
            this.lb_Options.BackColor = System.Drawing.Color.Transparent;
            this.lb_Options.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Options.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.lb_Options.Location = new System.Drawing.Point(30, 40);
            this.lb_Options.Margin = new System.Windows.Forms.Padding(0);
            this.lb_Options.Name = "lb_Options";
            this.lb_Options.Size = new System.Drawing.Size(0, 23);
            this.lb_Options.TabIndex = 3;
            // 
            // btn_Reject
            // 
            this.btn_Reject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Reject.BackColor = System.Drawing.Color.White;
            this.btn_Reject.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Reject.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Reject.Highlight = true;
            this.btn_Reject.Location = new System.Drawing.Point(593, 6);
            this.btn_Reject.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Reject.Name = "btn_Reject";
            this.btn_Reject.Size = new System.Drawing.Size(88, 32);
            this.btn_Reject.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Reject.TabIndex = 4;
            this.btn_Reject.TabStop = false;
            this.btn_Reject.Text = "거절";
            this.btn_Reject.UseCustomBackColor = true;
            this.btn_Reject.UseSelectable = true;
            this.btn_Reject.Click += new System.EventHandler(this.btn_Reject_Click);
            // 
            // Item_Orders_Item
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Reject);
            this.Controls.Add(this.lb_Options);
            this.Controls.Add(this.lb_Price);
            this.Controls.Add(this.lb_Qty);
            this.Controls.Add(this.lb_Name);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Item_Orders_Item";
            this.Size = new System.Drawing.Size(696, 44);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZalreVex.Views.Components.Public.TransParentLabel lb_Name;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Qty;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Price;
        private ZalreVex.Views.Components.Public.TransParentLabel lb_Options;
        private MetroFramework.Controls.MetroButton btn_Reject;
    }
}
