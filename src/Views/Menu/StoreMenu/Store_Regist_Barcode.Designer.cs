using System.Windows.Forms;

namespace ZalreVex.Views.Menu.StoreMenu
{
    partial class Store_Regist_Barcode
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_List_Regist_Barcode = new ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tb_Barcode = new MetroFramework.Controls.MetroTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ClearPackaged = new MetroFramework.Controls.MetroButton();
            this.btn_Packaged = new MetroFramework.Controls.MetroTile();
            this.lb_TotalCount = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_List_Regist_Barcode
            // 
            this.pnl_List_Regist_Barcode.AutoScroll = true;
            this.pnl_List_Regist_Barcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_List_Regist_Barcode.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_List_Regist_Barcode.Location = new System.Drawing.Point(0, 57);
            this.pnl_List_Regist_Barcode.Name = "pnl_List_Regist_Barcode";
            this.pnl_List_Regist_Barcode.Size = new System.Drawing.Size(680, 240);
            this.pnl_List_Regist_Barcode.TabIndex = 3;
            this.pnl_List_Regist_Barcode.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tb_Barcode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(680, 57);
            this.panel2.TabIndex = 4;
            // 
            // tb_Barcode
            // 
            this.tb_Barcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Barcode.CustomButton.Visible = false;
            this.tb_Barcode.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Barcode.Location = new System.Drawing.Point(11, 6);
            this.tb_Barcode.MaxLength = 32767;
            this.tb_Barcode.Name = "tb_Barcode";
            this.tb_Barcode.Size = new System.Drawing.Size(660, 43);
            this.tb_Barcode.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Barcode.TabIndex = 1;
            this.tb_Barcode.UseSelectable = true;
            this.tb_Barcode.WaterMark = "상품 바코드 또는 가격표 바코드를 스캔하세요";
            this.tb_Barcode.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_Barcode.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Barcode_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_ClearPackaged);
            this.panel1.Controls.Add(this.btn_Packaged);
            this.panel1.Controls.Add(this.lb_TotalCount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 297);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 95);
            this.panel1.TabIndex = 20;
            // 
            // btn_ClearPackaged
            // 
            this.btn_ClearPackaged.BackColor = System.Drawing.Color.White;
            this.btn_ClearPackaged.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_ClearPackaged.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_ClearPackaged.Highlight = true;
            this.btn_ClearPackaged.Location = new System.Drawing.Point(7, 6);
            this.btn_ClearPackaged.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ClearPackaged.Name = "btn_ClearPackaged";
            this.btn_ClearPackaged.Size = new System.Drawing.Size(120, 36);
            this.btn_ClearPackaged.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_ClearPackaged.TabIndex = 18;
            this.btn_ClearPackaged.TabStop = false;
            this.btn_ClearPackaged.Text = "비우고 다시담기";
            this.btn_ClearPackaged.UseCustomBackColor = true;
            this.btn_ClearPackaged.UseCustomForeColor = true;
            this.btn_ClearPackaged.UseSelectable = true;
            this.btn_ClearPackaged.Click += new System.EventHandler(this.btn_ClearPackaged_Click);
            // 
            // btn_Packaged
            // 
            this.btn_Packaged.ActiveControl = null;
            this.btn_Packaged.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Packaged.Location = new System.Drawing.Point(7, 49);
            this.btn_Packaged.Margin = new System.Windows.Forms.Padding(7);
            this.btn_Packaged.Name = "btn_Packaged";
            this.btn_Packaged.Size = new System.Drawing.Size(666, 39);
            this.btn_Packaged.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Packaged.TabIndex = 17;
            this.btn_Packaged.Text = "담은 상품 보기";
            this.btn_Packaged.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Packaged.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btn_Packaged.UseSelectable = true;
            this.btn_Packaged.Click += new System.EventHandler(this.btn_Packaged_Click);
            // 
            // lb_TotalCount
            // 
            this.lb_TotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_TotalCount.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_TotalCount.Location = new System.Drawing.Point(442, 19);
            this.lb_TotalCount.Name = "lb_TotalCount";
            this.lb_TotalCount.Size = new System.Drawing.Size(231, 23);
            this.lb_TotalCount.TabIndex = 16;
            this.lb_TotalCount.Text = "담은 상품 총 0개";
            this.lb_TotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Store_Regist_Barcode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(680, 392);
            this.Controls.Add(this.pnl_List_Regist_Barcode);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Store_Regist_Barcode";
            this.Text = "Store_Regist_Barcode";
            this.VisibleChanged += new System.EventHandler(this.Store_Regist_Barcode_VisibleChanged);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Components.Public.DoubleBufferFlowLayoutPanel pnl_List_Regist_Barcode;
        private Panel panel2;
        private MetroFramework.Controls.MetroTextBox tb_Barcode;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroButton btn_ClearPackaged;
        private MetroFramework.Controls.MetroTile btn_Packaged;
        private System.Windows.Forms.Label lb_TotalCount;
    }
}
