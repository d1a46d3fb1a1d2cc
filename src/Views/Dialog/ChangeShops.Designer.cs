namespace ZalreVex.Views.Dialog {
    partial class ChangeShops {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Name = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_Mobile = new System.Windows.Forms.Label();
            this.btn_Complete = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Close = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(241, 27);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(159, 36);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "회원정보 확인";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(86, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 30);
            this.label1.TabIndex = 38;
            this.label1.Text = "이름";
            // 
            // tb_Name
            // 
            this.tb_Name.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.tb_Name.Location = new System.Drawing.Point(91, 155);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(459, 45);
            this.tb_Name.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_Name.TabIndex = 1;
            this.tb_Name.UseSelectable = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(86, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 30);
            this.label2.TabIndex = 38;
            this.label2.Text = "휴대폰 번호";
            // 
            // lb_Mobile
            // 
            this.lb_Mobile.AutoSize = true;
            this.lb_Mobile.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Mobile.Location = new System.Drawing.Point(88, 266);
            this.lb_Mobile.Name = "lb_Mobile";
            this.lb_Mobile.Size = new System.Drawing.Size(0, 30);
            this.lb_Mobile.TabIndex = 38;
            // 
            // btn_Complete
            // 
            this.btn_Complete.ActiveControl = null;
            this.btn_Complete.Location = new System.Drawing.Point(91, 346);
            this.btn_Complete.Name = "btn_Complete";
            this.btn_Complete.Size = new System.Drawing.Size(459, 53);
            this.btn_Complete.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Complete.TabIndex = 2;
            this.btn_Complete.Text = "확인";
            this.btn_Complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Complete.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.btn_Complete.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Complete.UseSelectable = true;
            this.btn_Complete.Click += new System.EventHandler(this.btn_Complete_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel1.Controls.Add(this.lb_Close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 50);
            this.panel1.TabIndex = 43;
            // 
            // lb_Close
            // 
            this.lb_Close.AutoSize = true;
            this.lb_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Close.Font = new System.Drawing.Font("SpoqaHanSans-Bold", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lb_Close.ForeColor = System.Drawing.Color.Black;
            this.lb_Close.Location = new System.Drawing.Point(586, 13);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new System.Drawing.Size(41, 25);
            this.lb_Close.TabIndex = 28;
            this.lb_Close.Text = "종료";
            this.lb_Close.Click += new System.EventHandler(this.lb_Close_Click);
            // 
            // ChangeShops
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_Complete);
            this.Controls.Add(this.lb_Mobile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroLabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeShops";
            this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Load += new System.EventHandler(this.ChangeShops_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTextBox tb_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_Mobile;
        private MetroFramework.Controls.MetroTile btn_Complete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lb_Close;
    }
}
