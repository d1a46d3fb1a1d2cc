namespace ZalreVex.Views.Components.Store
{
    partial class Item_Store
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cb_Check = new System.Windows.Forms.CheckBox();
            this.pb_Thumbnail = new System.Windows.Forms.PictureBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.lb_Price = new System.Windows.Forms.Label();
            this.lb_Info = new System.Windows.Forms.Label();
            this.btn_Qty = new MetroFramework.Controls.MetroButton();
            this.btn_Modify = new MetroFramework.Controls.MetroButton();
            this.btn_Cart = new MetroFramework.Controls.MetroButton();
            this.btn_Remove = new MetroFramework.Controls.MetroButton();
            this.itemStoreQty = new ZalreVex.Views.Components.Store.Item_Store_Qty();
            this.nud_Quantity = new System.Windows.Forms.NumericUpDown();
            this.dtp_EndAt = new System.Windows.Forms.DateTimePicker();
            this.cms_Step = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Quantity)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_Check
            // 
            this.cb_Check.Location = new System.Drawing.Point(10, 38);
            this.cb_Check.Name = "cb_Check";
            this.cb_Check.Size = new System.Drawing.Size(20, 20);
            this.cb_Check.TabIndex = 0;
            // 
            // pb_Thumbnail
            // 
            this.pb_Thumbnail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pb_Thumbnail.Location = new System.Drawing.Point(36, 8);
            this.pb_Thumbnail.Name = "pb_Thumbnail";
            this.pb_Thumbnail.Size = new System.Drawing.Size(80, 80);
            this.pb_Thumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Thumbnail.TabStop = false;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoEllipsis = true;
            this.lb_Name.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Name.Location = new System.Drawing.Point(126, 8);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(330, 26);
            // 
            // lb_Price
            // 
            this.lb_Price.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Price.Location = new System.Drawing.Point(126, 36);
            this.lb_Price.Name = "lb_Price";
            this.lb_Price.Size = new System.Drawing.Size(330, 24);
            // 
            // lb_Info
            // 
            this.lb_Info.AutoEllipsis = true;
            this.lb_Info.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.lb_Info.Location = new System.Drawing.Point(126, 62);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new System.Drawing.Size(330, 24);
            // 
            // btn_Qty
            // 
            this.btn_Qty.BackColor = System.Drawing.Color.White;
            this.btn_Qty.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Qty.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Qty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Qty.Location = new System.Drawing.Point(466, 8);
            this.btn_Qty.Name = "btn_Qty";
            this.btn_Qty.Size = new System.Drawing.Size(84, 36);
            this.btn_Qty.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Qty.TabStop = false;
            this.btn_Qty.Text = "재고수정";
            this.btn_Qty.UseCustomBackColor = true;
            this.btn_Qty.UseSelectable = true;
            this.btn_Qty.Click += new System.EventHandler(this.btn_Qty_Click);
            // 
            // btn_Modify
            // 
            this.btn_Modify.BackColor = System.Drawing.Color.White;
            this.btn_Modify.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Modify.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Modify.Location = new System.Drawing.Point(556, 8);
            this.btn_Modify.Name = "btn_Modify";
            this.btn_Modify.Size = new System.Drawing.Size(84, 36);
            this.btn_Modify.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Modify.TabStop = false;
            this.btn_Modify.Text = "수정";
            this.btn_Modify.UseCustomBackColor = true;
            this.btn_Modify.UseSelectable = true;
            this.btn_Modify.Click += new System.EventHandler(this.btn_Modify_Click);
            // 
            // btn_Cart
            // 
            this.btn_Cart.BackColor = System.Drawing.Color.White;
            this.btn_Cart.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Cart.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Cart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cart.Location = new System.Drawing.Point(556, 30);
            this.btn_Cart.Name = "btn_Cart";
            this.btn_Cart.Size = new System.Drawing.Size(84, 36);
            this.btn_Cart.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Cart.TabStop = false;
            this.btn_Cart.Text = "담기";
            this.btn_Cart.UseCustomBackColor = true;
            this.btn_Cart.UseSelectable = true;
            this.btn_Cart.Click += new System.EventHandler(this.btn_Cart_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.Color.White;
            this.btn_Remove.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Remove.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Remove.Location = new System.Drawing.Point(556, 8);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(84, 36);
            this.btn_Remove.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Remove.TabStop = false;
            this.btn_Remove.Text = "삭제";
            this.btn_Remove.UseCustomBackColor = true;
            this.btn_Remove.UseSelectable = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // itemStoreQty
            // 
            this.itemStoreQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.itemStoreQty.Location = new System.Drawing.Point(405, 50);
            this.itemStoreQty.Name = "itemStoreQty";
            this.itemStoreQty.Visible = false;
            this.itemStoreQty.Success += new System.EventHandler(this.itemStoreQty_Success);
            // 
            // nud_Quantity
            // 
            this.nud_Quantity.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nud_Quantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nud_Quantity.Location = new System.Drawing.Point(466, 12);
            this.nud_Quantity.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nud_Quantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_Quantity.Name = "nud_Quantity";
            this.nud_Quantity.Size = new System.Drawing.Size(80, 30);
            this.nud_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dtp_EndAt
            // 
            this.dtp_EndAt.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtp_EndAt.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dtp_EndAt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_EndAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_EndAt.Location = new System.Drawing.Point(460, 54);
            this.dtp_EndAt.Name = "dtp_EndAt";
            this.dtp_EndAt.ShowUpDown = true;
            this.dtp_EndAt.Size = new System.Drawing.Size(180, 30);
            // 
            // cms_Step
            // 
            this.cms_Step.Name = "cms_Step";
            this.cms_Step.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cms_Step_ItemClicked);
            // 
            // Item_Store
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.itemStoreQty);
            this.Controls.Add(this.cb_Check);
            this.Controls.Add(this.pb_Thumbnail);
            this.Controls.Add(this.lb_Name);
            this.Controls.Add(this.lb_Price);
            this.Controls.Add(this.lb_Info);
            this.Controls.Add(this.btn_Qty);
            this.Controls.Add(this.btn_Modify);
            this.Controls.Add(this.btn_Cart);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.nud_Quantity);
            this.Controls.Add(this.dtp_EndAt);
            this.Name = "Item_Store";
            this.Size = new System.Drawing.Size(650, 96);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Quantity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cb_Check;
        private System.Windows.Forms.PictureBox pb_Thumbnail;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label lb_Price;
        private System.Windows.Forms.Label lb_Info;
        private MetroFramework.Controls.MetroButton btn_Qty;
        private MetroFramework.Controls.MetroButton btn_Modify;
        private MetroFramework.Controls.MetroButton btn_Cart;
        private MetroFramework.Controls.MetroButton btn_Remove;
        private Item_Store_Qty itemStoreQty;
        private System.Windows.Forms.NumericUpDown nud_Quantity;
        private System.Windows.Forms.DateTimePicker dtp_EndAt;
        private System.Windows.Forms.ContextMenuStrip cms_Step;
    }
}
