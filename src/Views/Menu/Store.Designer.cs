namespace ZalreVex.Views.Menu
{
    partial class Store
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
            this.btn_Activate = new MetroFramework.Controls.MetroTile();
            this.btn_Inactivate = new MetroFramework.Controls.MetroTile();
            this.btn_Deleted = new MetroFramework.Controls.MetroTile();
            this.btn_Regist = new MetroFramework.Controls.MetroTile();
            this.pnl_TopMenu = new System.Windows.Forms.Panel();
            this.cb_DeletedAfter = new MetroFramework.Controls.MetroComboBox();
            this.btn_Sale_End = new MetroFramework.Controls.MetroButton();
            this.btn_Help = new MetroFramework.Controls.MetroButton();
            this.cb_Sort = new MetroFramework.Controls.MetroComboBox();
            this.btn_Search = new MetroFramework.Controls.MetroButton();
            this.btn_Sale_SelectAll = new MetroFramework.Controls.MetroButton();
            this.btn_Sale_Inactivate = new MetroFramework.Controls.MetroButton();
            this.btn_Sale_Activate = new MetroFramework.Controls.MetroButton();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.pnl_List = new ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel();
            this.tb_Name = new ZalreVex.Views.Components.Public.PlaceholderTextBox();
            this.flp_TabMenu.SuspendLayout();
            this.pnl_TopMenu.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_TabMenu
            // 
            this.flp_TabMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.flp_TabMenu.Controls.Add(this.btn_Activate);
            this.flp_TabMenu.Controls.Add(this.btn_Inactivate);
            this.flp_TabMenu.Controls.Add(this.btn_Deleted);
            this.flp_TabMenu.Controls.Add(this.btn_Regist);
            this.flp_TabMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.flp_TabMenu.Location = new System.Drawing.Point(0, 0);
            this.flp_TabMenu.Name = "flp_TabMenu";
            this.flp_TabMenu.Size = new System.Drawing.Size(88, 444);
            this.flp_TabMenu.TabIndex = 24;
            this.flp_TabMenu.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // btn_Activate
            // 
            this.btn_Activate.ActiveControl = null;
            this.btn_Activate.Location = new System.Drawing.Point(0, 0);
            this.btn_Activate.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Activate.Name = "btn_Activate";
            this.btn_Activate.Size = new System.Drawing.Size(88, 111);
            this.btn_Activate.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Activate.TabIndex = 2;
            this.btn_Activate.TabStop = false;
            this.btn_Activate.Text = "판매중";
            this.btn_Activate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Activate.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Activate.UseSelectable = true;
            this.btn_Activate.Click += new System.EventHandler(this.btn_Activate_Click);
            // 
            // btn_Inactivate
            // 
            this.btn_Inactivate.ActiveControl = null;
            this.btn_Inactivate.Location = new System.Drawing.Point(0, 111);
            this.btn_Inactivate.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Inactivate.Name = "btn_Inactivate";
            this.btn_Inactivate.Size = new System.Drawing.Size(88, 111);
            this.btn_Inactivate.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Inactivate.TabIndex = 3;
            this.btn_Inactivate.TabStop = false;
            this.btn_Inactivate.Text = "판매중지";
            this.btn_Inactivate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Inactivate.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Inactivate.UseSelectable = true;
            this.btn_Inactivate.Click += new System.EventHandler(this.btn_Inactivate_Click);
            // 
            // btn_Deleted
            // 
            this.btn_Deleted.ActiveControl = null;
            this.btn_Deleted.Location = new System.Drawing.Point(0, 222);
            this.btn_Deleted.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Deleted.Name = "btn_Deleted";
            this.btn_Deleted.Size = new System.Drawing.Size(88, 111);
            this.btn_Deleted.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Deleted.TabIndex = 3;
            this.btn_Deleted.TabStop = false;
            this.btn_Deleted.Text = "판매종료";
            this.btn_Deleted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Deleted.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Deleted.UseSelectable = true;
            this.btn_Deleted.Click += new System.EventHandler(this.btn_Deleted_Click);
            // 
            // btn_Regist
            // 
            this.btn_Regist.ActiveControl = null;
            this.btn_Regist.Location = new System.Drawing.Point(0, 333);
            this.btn_Regist.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Regist.Name = "btn_Regist";
            this.btn_Regist.Size = new System.Drawing.Size(89, 111);
            this.btn_Regist.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Regist.TabIndex = 3;
            this.btn_Regist.TabStop = false;
            this.btn_Regist.Text = "상품등록";
            this.btn_Regist.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Regist.TileImage = global::ZalreVex.Properties.Resources.icon_plus;
            this.btn_Regist.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Regist.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Regist.UseSelectable = true;
            this.btn_Regist.UseTileImage = true;
            this.btn_Regist.Click += new System.EventHandler(this.btn_Regist_Click);
            // 
            // pnl_TopMenu
            // 
            this.pnl_TopMenu.Controls.Add(this.tb_Name);
            this.pnl_TopMenu.Controls.Add(this.cb_DeletedAfter);
            this.pnl_TopMenu.Controls.Add(this.btn_Sale_End);
            this.pnl_TopMenu.Controls.Add(this.btn_Help);
            this.pnl_TopMenu.Controls.Add(this.cb_Sort);
            this.pnl_TopMenu.Controls.Add(this.btn_Search);
            this.pnl_TopMenu.Controls.Add(this.btn_Sale_SelectAll);
            this.pnl_TopMenu.Controls.Add(this.btn_Sale_Inactivate);
            this.pnl_TopMenu.Controls.Add(this.btn_Sale_Activate);
            this.pnl_TopMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_TopMenu.Location = new System.Drawing.Point(88, 0);
            this.pnl_TopMenu.Name = "pnl_TopMenu";
            this.pnl_TopMenu.Size = new System.Drawing.Size(692, 64);
            this.pnl_TopMenu.TabIndex = 26;
            // 
            // cb_DeletedAfter
            // 
            this.cb_DeletedAfter.FormattingEnabled = true;
            this.cb_DeletedAfter.ItemHeight = 26;
            this.cb_DeletedAfter.Location = new System.Drawing.Point(423, 16);
            this.cb_DeletedAfter.Name = "cb_DeletedAfter";
            this.cb_DeletedAfter.Size = new System.Drawing.Size(143, 32);
            this.cb_DeletedAfter.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_DeletedAfter.TabIndex = 14;
            this.cb_DeletedAfter.UseSelectable = true;
            this.cb_DeletedAfter.SelectionChangeCommitted += new System.EventHandler(this.cb_Sort_SelectionChangeCommitted);
            // 
            // btn_Sale_End
            // 
            this.btn_Sale_End.BackColor = System.Drawing.Color.White;
            this.btn_Sale_End.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Sale_End.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Sale_End.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_Sale_End.Highlight = true;
            this.btn_Sale_End.Location = new System.Drawing.Point(172, 16);
            this.btn_Sale_End.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Sale_End.Name = "btn_Sale_End";
            this.btn_Sale_End.Size = new System.Drawing.Size(64, 32);
            this.btn_Sale_End.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Sale_End.TabIndex = 15;
            this.btn_Sale_End.TabStop = false;
            this.btn_Sale_End.Text = "삭제";
            this.btn_Sale_End.UseCustomBackColor = true;
            this.btn_Sale_End.UseCustomForeColor = true;
            this.btn_Sale_End.UseSelectable = true;
            this.btn_Sale_End.Click += new System.EventHandler(this.btn_Sale_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.BackColor = System.Drawing.Color.White;
            this.btn_Help.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Help.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Help.ForeColor = System.Drawing.Color.Black;
            this.btn_Help.Location = new System.Drawing.Point(612, 16);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(72, 32);
            this.btn_Help.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Help.TabIndex = 16;
            this.btn_Help.TabStop = false;
            this.btn_Help.Text = "도움말";
            this.btn_Help.UseCustomBackColor = true;
            this.btn_Help.UseCustomForeColor = true;
            this.btn_Help.UseSelectable = true;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // cb_Sort
            // 
            this.cb_Sort.FormattingEnabled = true;
            this.cb_Sort.ItemHeight = 26;
            this.cb_Sort.Location = new System.Drawing.Point(243, 16);
            this.cb_Sort.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cb_Sort.Name = "cb_Sort";
            this.cb_Sort.Size = new System.Drawing.Size(143, 32);
            this.cb_Sort.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Sort.TabIndex = 14;
            this.cb_Sort.UseSelectable = true;
            this.cb_Sort.SelectionChangeCommitted += new System.EventHandler(this.cb_Sort_SelectionChangeCommitted);
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_Search.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Search.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Location = new System.Drawing.Point(533, 16);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(72, 32);
            this.btn_Search.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Search.TabIndex = 17;
            this.btn_Search.TabStop = false;
            this.btn_Search.Text = "검색";
            this.btn_Search.UseCustomBackColor = true;
            this.btn_Search.UseCustomForeColor = true;
            this.btn_Search.UseSelectable = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Sale_SelectAll
            // 
            this.btn_Sale_SelectAll.BackColor = System.Drawing.Color.White;
            this.btn_Sale_SelectAll.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Sale_SelectAll.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Sale_SelectAll.Highlight = true;
            this.btn_Sale_SelectAll.Location = new System.Drawing.Point(4, 16);
            this.btn_Sale_SelectAll.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_Sale_SelectAll.Name = "btn_Sale_SelectAll";
            this.btn_Sale_SelectAll.Size = new System.Drawing.Size(88, 32);
            this.btn_Sale_SelectAll.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Sale_SelectAll.TabIndex = 19;
            this.btn_Sale_SelectAll.TabStop = false;
            this.btn_Sale_SelectAll.Text = "전체선택";
            this.btn_Sale_SelectAll.UseCustomBackColor = true;
            this.btn_Sale_SelectAll.UseCustomForeColor = true;
            this.btn_Sale_SelectAll.UseSelectable = true;
            this.btn_Sale_SelectAll.Click += new System.EventHandler(this.btn_Sale_SelectAll_Click);
            // 
            // btn_Sale_Inactivate
            // 
            this.btn_Sale_Inactivate.BackColor = System.Drawing.Color.White;
            this.btn_Sale_Inactivate.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Sale_Inactivate.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Sale_Inactivate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.btn_Sale_Inactivate.Highlight = true;
            this.btn_Sale_Inactivate.Location = new System.Drawing.Point(100, 16);
            this.btn_Sale_Inactivate.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Sale_Inactivate.Name = "btn_Sale_Inactivate";
            this.btn_Sale_Inactivate.Size = new System.Drawing.Size(64, 32);
            this.btn_Sale_Inactivate.Style = MetroFramework.MetroColorStyle.Blue;
            this.btn_Sale_Inactivate.TabIndex = 18;
            this.btn_Sale_Inactivate.TabStop = false;
            this.btn_Sale_Inactivate.Text = "중지";
            this.btn_Sale_Inactivate.UseCustomBackColor = true;
            this.btn_Sale_Inactivate.UseCustomForeColor = true;
            this.btn_Sale_Inactivate.UseSelectable = true;
            this.btn_Sale_Inactivate.Click += new System.EventHandler(this.btn_Sale_Click);
            // 
            // btn_Sale_Activate
            // 
            this.btn_Sale_Activate.BackColor = System.Drawing.Color.White;
            this.btn_Sale_Activate.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Sale_Activate.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Sale_Activate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.btn_Sale_Activate.Highlight = true;
            this.btn_Sale_Activate.Location = new System.Drawing.Point(100, 16);
            this.btn_Sale_Activate.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Sale_Activate.Name = "btn_Sale_Activate";
            this.btn_Sale_Activate.Size = new System.Drawing.Size(64, 32);
            this.btn_Sale_Activate.Style = MetroFramework.MetroColorStyle.Blue;
            this.btn_Sale_Activate.TabIndex = 14;
            this.btn_Sale_Activate.TabStop = false;
            this.btn_Sale_Activate.Text = "판매중";
            this.btn_Sale_Activate.UseCustomBackColor = true;
            this.btn_Sale_Activate.UseCustomForeColor = true;
            this.btn_Sale_Activate.UseSelectable = true;
            this.btn_Sale_Activate.Click += new System.EventHandler(this.btn_Sale_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.pnl_List);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(88, 64);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(692, 380);
            this.pnl_Main.TabIndex = 28;
            // 
            // pnl_List
            // 
            this.pnl_List.AutoScroll = true;
            this.pnl_List.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnl_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_List.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_List.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.pnl_List.Location = new System.Drawing.Point(0, 0);
            this.pnl_List.Name = "pnl_List";
            this.pnl_List.Size = new System.Drawing.Size(692, 380);
            this.pnl_List.TabIndex = 27;
            this.pnl_List.WrapContents = false;
            this.pnl_List.ScrollEvent += new System.EventHandler(this.pnl_List_ScrollEvent);
            // 
            // tb_Name
            // 
            this.tb_Name.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16.5F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Name.ForeColor = System.Drawing.Color.Gray;
            this.tb_Name.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tb_Name.Location = new System.Drawing.Point(390, 16);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.PlaceholderText = "상품명 입력";
            this.tb_Name.Size = new System.Drawing.Size(136, 32);
            this.tb_Name.TabIndex = 27;
            this.tb_Name.Text = "상품명 입력";
            this.tb_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Name_KeyPress);
            // 
            // Store
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 444);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl_TopMenu);
            this.Controls.Add(this.flp_TabMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Store";
            this.Text = "Store";
            this.VisibleChanged += new System.EventHandler(this.Store_VisibleChanged);
            this.flp_TabMenu.ResumeLayout(false);
            this.pnl_TopMenu.ResumeLayout(false);
            this.pnl_TopMenu.PerformLayout();
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flp_TabMenu;
        private MetroFramework.Controls.MetroTile btn_Activate;
        private MetroFramework.Controls.MetroTile btn_Inactivate;
        private MetroFramework.Controls.MetroTile btn_Deleted;
        private MetroFramework.Controls.MetroTile btn_Regist;
        private System.Windows.Forms.Panel pnl_TopMenu;
        private MetroFramework.Controls.MetroButton btn_Help;
        private MetroFramework.Controls.MetroButton btn_Search;
        private MetroFramework.Controls.MetroButton btn_Sale_Inactivate;
        private MetroFramework.Controls.MetroComboBox cb_Sort;
        private MetroFramework.Controls.MetroButton btn_Sale_SelectAll;
        private MetroFramework.Controls.MetroButton btn_Sale_Activate;
        private MetroFramework.Controls.MetroButton btn_Sale_End;
        private MetroFramework.Controls.MetroComboBox cb_DeletedAfter;
        private ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel pnl_List;
        private System.Windows.Forms.Panel pnl_Main;
        private ZalreVex.Views.Components.Public.PlaceholderTextBox tb_Name;
    }
}
