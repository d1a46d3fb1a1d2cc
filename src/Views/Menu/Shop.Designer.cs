namespace ZalreVex.Views.Menu
{
    partial class Shop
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

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.lb_ShopName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btn_ChangeShop = new MetroFramework.Controls.MetroTile();
            this.SuspendLayout();
            // 
            // lb_ShopName
            // 
            this.lb_ShopName.AutoSize = true;
            this.lb_ShopName.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_ShopName.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_ShopName.Location = new System.Drawing.Point(36, 36);
            this.lb_ShopName.Name = "lb_ShopName";
            this.lb_ShopName.Size = new System.Drawing.Size(136, 36);
            this.lb_ShopName.TabIndex = 0;
            this.lb_ShopName.Text = "가게명";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(36, 86);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(560, 27);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "여러개의 가게를 운영중이신 경우 가게를 전환하면서 사용하실 수 있습니다.";
            // 
            // btn_ChangeShop
            // 
            this.btn_ChangeShop.ActiveControl = null;
            this.btn_ChangeShop.Location = new System.Drawing.Point(36, 136);
            this.btn_ChangeShop.Name = "btn_ChangeShop";
            this.btn_ChangeShop.Size = new System.Drawing.Size(252, 44);
            this.btn_ChangeShop.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_ChangeShop.TabIndex = 2;
            this.btn_ChangeShop.Text = "가게 전환";
            this.btn_ChangeShop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ChangeShop.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_ChangeShop.UseSelectable = true;
            this.btn_ChangeShop.Click += new System.EventHandler(this.btn_ChangeShop_Click);
            // 
            // Shop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 444);
            this.Controls.Add(this.btn_ChangeShop);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.lb_ShopName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Shop";
            this.Text = "Shop";
            this.Load += new System.EventHandler(this.Shop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private MetroFramework.Controls.MetroLabel lb_ShopName;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTile btn_ChangeShop;
    }
}
