namespace ZalreVex.Views.Menu
{
    partial class Config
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.flp_PrintList = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.btn_AddPrint = new MetroFramework.Controls.MetroButton();
            this.rb_Interval0 = new MetroFramework.Controls.MetroRadioButton();
            this.rb_Interval120 = new MetroFramework.Controls.MetroRadioButton();
            this.rb_Interval60 = new MetroFramework.Controls.MetroRadioButton();
            this.rb_Interval30 = new MetroFramework.Controls.MetroRadioButton();
            this.rb_Interval15 = new MetroFramework.Controls.MetroRadioButton();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.tr_Volume = new MetroFramework.Controls.MetroTrackBar();
            this.tg_Widget = new MetroFramework.Controls.MetroToggle();
            this.SuspendLayout();
            // 
            // flp_PrintList
            // 
            this.flp_PrintList.Location = new System.Drawing.Point(261, 332);
            this.flp_PrintList.Name = "flp_PrintList";
            this.flp_PrintList.Size = new System.Drawing.Size(506, 110);
            this.flp_PrintList.TabIndex = 37;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(36, 359);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(101, 27);
            this.metroLabel4.TabIndex = 36;
            this.metroLabel4.Text = "프린터 설정";
            // 
            // btn_AddPrint
            // 
            this.btn_AddPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_AddPrint.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_AddPrint.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_AddPrint.ForeColor = System.Drawing.Color.Black;
            this.btn_AddPrint.Location = new System.Drawing.Point(148, 359);
            this.btn_AddPrint.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_AddPrint.Name = "btn_AddPrint";
            this.btn_AddPrint.Size = new System.Drawing.Size(48, 27);
            this.btn_AddPrint.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_AddPrint.TabIndex = 35;
            this.btn_AddPrint.TabStop = false;
            this.btn_AddPrint.Text = "추가";
            this.btn_AddPrint.UseCustomBackColor = true;
            this.btn_AddPrint.UseCustomForeColor = true;
            this.btn_AddPrint.UseSelectable = true;
            this.btn_AddPrint.Click += new System.EventHandler(this.btn_AddPrint_Click);
            // 
            // rb_Interval0
            // 
            this.rb_Interval0.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Interval0.Location = new System.Drawing.Point(525, 214);
            this.rb_Interval0.Name = "rb_Interval0";
            this.rb_Interval0.Size = new System.Drawing.Size(116, 30);
            this.rb_Interval0.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Interval0.TabIndex = 27;
            this.rb_Interval0.Tag = "0";
            this.rb_Interval0.Text = "반복알림 끄기";
            this.rb_Interval0.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Interval0.UseSelectable = true;
            this.rb_Interval0.CheckedChanged += new System.EventHandler(this.rb_Interval_CheckedChanged);
            // 
            // rb_Interval120
            // 
            this.rb_Interval120.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Interval120.Location = new System.Drawing.Point(459, 214);
            this.rb_Interval120.Name = "rb_Interval120";
            this.rb_Interval120.Size = new System.Drawing.Size(60, 30);
            this.rb_Interval120.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Interval120.TabIndex = 27;
            this.rb_Interval120.Tag = "120";
            this.rb_Interval120.Text = "2분";
            this.rb_Interval120.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Interval120.UseSelectable = true;
            this.rb_Interval120.CheckedChanged += new System.EventHandler(this.rb_Interval_CheckedChanged);
            // 
            // rb_Interval60
            // 
            this.rb_Interval60.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Interval60.Location = new System.Drawing.Point(393, 214);
            this.rb_Interval60.Name = "rb_Interval60";
            this.rb_Interval60.Size = new System.Drawing.Size(60, 30);
            this.rb_Interval60.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Interval60.TabIndex = 27;
            this.rb_Interval60.Tag = "60";
            this.rb_Interval60.Text = "1분";
            this.rb_Interval60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Interval60.UseSelectable = true;
            this.rb_Interval60.CheckedChanged += new System.EventHandler(this.rb_Interval_CheckedChanged);
            // 
            // rb_Interval30
            // 
            this.rb_Interval30.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Interval30.Location = new System.Drawing.Point(327, 214);
            this.rb_Interval30.Name = "rb_Interval30";
            this.rb_Interval30.Size = new System.Drawing.Size(60, 30);
            this.rb_Interval30.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Interval30.TabIndex = 27;
            this.rb_Interval30.Tag = "30";
            this.rb_Interval30.Text = "30초";
            this.rb_Interval30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Interval30.UseSelectable = true;
            this.rb_Interval30.CheckedChanged += new System.EventHandler(this.rb_Interval_CheckedChanged);
            // 
            // rb_Interval15
            // 
            this.rb_Interval15.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rb_Interval15.Location = new System.Drawing.Point(261, 214);
            this.rb_Interval15.Name = "rb_Interval15";
            this.rb_Interval15.Size = new System.Drawing.Size(60, 30);
            this.rb_Interval15.Style = MetroFramework.MetroColorStyle.Red;
            this.rb_Interval15.TabIndex = 27;
            this.rb_Interval15.Tag = "15";
            this.rb_Interval15.Text = "15초";
            this.rb_Interval15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.rb_Interval15.UseSelectable = true;
            this.rb_Interval15.CheckedChanged += new System.EventHandler(this.rb_Interval_CheckedChanged);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel6.Location = new System.Drawing.Point(457, 36);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(61, 22);
            this.metroLabel6.TabIndex = 26;
            this.metroLabel6.Text = "10(최대)";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(125)))), ((int)(((byte)(180)))));
            this.metroLabel9.Location = new System.Drawing.Point(261, 248);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(481, 66);
            this.metroLabel9.TabIndex = 26;
            this.metroLabel9.Text = "신규 주문 발생시, 소리 알림을 반복하는 간격을 설정합니다.\r\n우측 하단의 알림창을 클릭하거나, 주문 접수를 완료하면 반복 알림은 사라집니다.\r\n‘반복 알림 끄기’로 설정하" +
    "시면, 최초 1회만 알림이 발생합니다.";
            this.metroLabel9.UseCustomForeColor = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(125)))), ((int)(((byte)(180)))));
            this.metroLabel8.Location = new System.Drawing.Point(261, 162);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(417, 22);
            this.metroLabel8.TabIndex = 26;
            this.metroLabel8.Text = "프로그램을 최소화 하였을 때, 바탕화면에 아이콘으로 항상 보여집니다.";
            this.metroLabel8.UseCustomForeColor = true;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(125)))), ((int)(((byte)(180)))));
            this.metroLabel7.Location = new System.Drawing.Point(261, 79);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(506, 22);
            this.metroLabel7.TabIndex = 26;
            this.metroLabel7.Text = "볼륨을 키워도 소리가 나지 않으면, 컴퓨터 스피커나 윈도우 소리 설정을 확인해주세요.";
            this.metroLabel7.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.metroLabel5.Location = new System.Drawing.Point(261, 36);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(36, 22);
            this.metroLabel5.TabIndex = 26;
            this.metroLabel5.Text = "꺼짐";
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(36, 53);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 27);
            this.metroLabel2.TabIndex = 26;
            this.metroLabel2.Text = "알림음 볼륨";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(36, 225);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(194, 27);
            this.metroLabel3.TabIndex = 26;
            this.metroLabel3.Text = "신규 주문 반복 알림 간격";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(36, 139);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(183, 27);
            this.metroLabel1.TabIndex = 26;
            this.metroLabel1.Text = "아이콘 모드(위젯) 사용";
            // 
            // tr_Volume
            // 
            this.tr_Volume.BackColor = System.Drawing.Color.Transparent;
            this.tr_Volume.Location = new System.Drawing.Point(261, 53);
            this.tr_Volume.Maximum = 10;
            this.tr_Volume.Name = "tr_Volume";
            this.tr_Volume.Size = new System.Drawing.Size(245, 23);
            this.tr_Volume.Style = MetroFramework.MetroColorStyle.Red;
            this.tr_Volume.TabIndex = 18;
            this.tr_Volume.Text = "metroTrackBar1";
            this.tr_Volume.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tr_Volume.Value = 10;
            this.tr_Volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tr_Volume_MouseUp);
            // 
            // tg_Widget
            // 
            this.tg_Widget.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.tg_Widget.Location = new System.Drawing.Point(261, 134);
            this.tg_Widget.Name = "tg_Widget";
            this.tg_Widget.Size = new System.Drawing.Size(97, 25);
            this.tg_Widget.Style = MetroFramework.MetroColorStyle.Red;
            this.tg_Widget.TabIndex = 13;
            this.tg_Widget.Text = "사용안함";
            this.tg_Widget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tg_Widget.UseSelectable = true;
            this.tg_Widget.CheckedChanged += new System.EventHandler(this.tg_Widget_CheckedChanged);
            // 
            // Config
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 444);
            this.Controls.Add(this.flp_PrintList);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.btn_AddPrint);
            this.Controls.Add(this.rb_Interval0);
            this.Controls.Add(this.rb_Interval120);
            this.Controls.Add(this.rb_Interval60);
            this.Controls.Add(this.rb_Interval30);
            this.Controls.Add(this.rb_Interval15);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.tr_Volume);
            this.Controls.Add(this.tg_Widget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Config";
            this.Load += new System.EventHandler(this.Config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroToggle tg_Widget;
        private MetroFramework.Controls.MetroTrackBar tr_Volume;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroRadioButton rb_Interval15;
        private MetroFramework.Controls.MetroRadioButton rb_Interval30;
        private MetroFramework.Controls.MetroRadioButton rb_Interval60;
        private MetroFramework.Controls.MetroRadioButton rb_Interval120;
        private MetroFramework.Controls.MetroRadioButton rb_Interval0;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroButton btn_AddPrint;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.FlowLayoutPanel flp_PrintList;
    }
}
