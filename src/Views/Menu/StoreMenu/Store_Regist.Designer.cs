namespace ZalreVex.Views.Menu.StoreMenu {
    partial class Store_Regist {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Direct = new MetroFramework.Controls.MetroButton();
            this.btn_Search = new MetroFramework.Controls.MetroButton();
            this.btn_Barcode = new MetroFramework.Controls.MetroButton();
            this.pnl_Regist = new System.Windows.Forms.Panel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnl_Regist.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Direct, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Search, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Barcode, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(680, 60);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // btn_Direct
            // 
            this.btn_Direct.BackColor = System.Drawing.Color.White;
            this.btn_Direct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Direct.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Direct.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Direct.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.btn_Direct.Highlight = true;
            this.btn_Direct.Location = new System.Drawing.Point(462, 10);
            this.btn_Direct.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Direct.Name = "btn_Direct";
            this.btn_Direct.Size = new System.Drawing.Size(208, 40);
            this.btn_Direct.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Direct.TabIndex = 16;
            this.btn_Direct.TabStop = false;
            this.btn_Direct.Text = "직접 등록";
            this.btn_Direct.UseCustomBackColor = true;
            this.btn_Direct.UseCustomForeColor = true;
            this.btn_Direct.UseSelectable = true;
            this.btn_Direct.Click += new System.EventHandler(this.btn_Direct_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.White;
            this.btn_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Search.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Search.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Search.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.btn_Search.Highlight = true;
            this.btn_Search.Location = new System.Drawing.Point(236, 10);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(206, 40);
            this.btn_Search.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Search.TabIndex = 15;
            this.btn_Search.TabStop = false;
            this.btn_Search.Text = "검색 등록";
            this.btn_Search.UseCustomBackColor = true;
            this.btn_Search.UseCustomForeColor = true;
            this.btn_Search.UseSelectable = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Barcode
            // 
            this.btn_Barcode.BackColor = System.Drawing.Color.White;
            this.btn_Barcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Barcode.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Barcode.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Barcode.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.btn_Barcode.Highlight = true;
            this.btn_Barcode.Location = new System.Drawing.Point(10, 10);
            this.btn_Barcode.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Barcode.Name = "btn_Barcode";
            this.btn_Barcode.Size = new System.Drawing.Size(206, 40);
            this.btn_Barcode.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Barcode.TabIndex = 14;
            this.btn_Barcode.TabStop = false;
            this.btn_Barcode.Text = "바코드로 등록";
            this.btn_Barcode.UseCustomBackColor = true;
            this.btn_Barcode.UseCustomForeColor = true;
            this.btn_Barcode.UseSelectable = true;
            this.btn_Barcode.Click += new System.EventHandler(this.btn_Barcode_Click);
            // 
            // pnl_Regist
            // 
            this.pnl_Regist.Controls.Add(this.metroLabel1);
            this.pnl_Regist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Regist.Location = new System.Drawing.Point(0, 60);
            this.pnl_Regist.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Regist.Name = "pnl_Regist";
            this.pnl_Regist.Size = new System.Drawing.Size(680, 392);
            this.pnl_Regist.TabIndex = 20;
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.metroLabel1.Location = new System.Drawing.Point(200, 157);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(284, 36);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "등록방식을 선택해주세요.";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // Store_Regist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(680, 452);
            this.Controls.Add(this.pnl_Regist);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Store_Regist";
            this.VisibleChanged += new System.EventHandler(this.Store_Regist_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnl_Regist.ResumeLayout(false);
            this.pnl_Regist.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private MetroFramework.Controls.MetroButton btn_Barcode;
        private MetroFramework.Controls.MetroButton btn_Direct;
        private MetroFramework.Controls.MetroButton btn_Search;
        private System.Windows.Forms.Panel pnl_Regist;
        private MetroFramework.Controls.MetroLabel metroLabel1;
    }
}
