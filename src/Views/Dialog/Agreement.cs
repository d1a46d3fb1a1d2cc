/*
 * Shows a fixed-size consent dialog with four required terms checkboxes and a select-all box, and
 * reports the user's choice through DialogResult. Checking or unchecking any individual box
 * recomputes the _allChecked flag. The Agree handler reads only that flag. When the flag is set,
 * it posts four fixed agreement codes as JSON to the store-agreements endpoint. The form closes
 * with OK only when the response check returns "S0000". Callers can pre-check boxes through the
 * write-only properties before showing the form.
 */
using ZalreVex.Utils;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ZalreVex.Contents;

namespace ZalreVex.Views.Dialog
{
    public class Agreement : MetroForm
    {
        /// <summary>
        /// 약관 모두 동의 스위치
        /// </summary>
        bool _allChecked = false;

        private System.ComponentModel.IContainer components = null;
        private MetroCheckBox cb_SIGNUP;
        private MetroLabel metroLabel1;
        private MetroLabel metroLabel2;
        private MetroTile btn_Agree;
        private MetroCheckBox cb_PRIVATE;
        private MetroCheckBox cb_GEO;
        private MetroCheckBox cb_SELLER;
        private MetroCheckBox cb_All;
        private Panel panel1;
        private MetroLabel metroLabel5;
        private Label lb_Close;
        private Label lb_Usage;
        private Label lb_Privacy;
        private Label lb_Location;
        private Label lb_Seller;

        /// <summary>
        /// 라스트오더 이용약관
        /// </summary>
        public bool SIGNUP { set => this.cb_SIGNUP.Checked = value; }

        /// <summary>
        /// 개인정보 처리방침
        /// </summary>
        public bool PRIVATE { set => this.cb_PRIVATE.Checked = value; }

        /// <summary>
        /// 위치기반서비스 이용약관
        /// </summary>
        public bool GEO { set => this.cb_GEO.Checked = value; }

        /// <summary>
        /// 판매회원 이용약관
        /// </summary>
        public bool SELLER { set => this.cb_SELLER.Checked = value; }

        public Agreement()
        {
            InitializeComponent();
        }

        //동의버튼
        private void btn_Agree_Click(object sender, EventArgs e)
        {
            // The flag starts false and only cb_CheckedChanged changes it. Pressing Agree before
            // touching any box shows the stop message.
            if (_allChecked)
            {
                // The same four codes are sent regardless of which box was clicked last, since
                // reaching here means all four are checked.
                List<Agree> agrees = new List<Agree>()
                {
                    new Agree("LO_SIGNUP"),
                    new Agree("LO_PRIVATE"),
                    new Agree("LO_GEO"),
                    new Agree("LO_SELLER")
                };

                // JArray.FromObject turns each Agree into an object keyed by its property name,
                // e.g. [{"agreement":"LO_SIGNUP"}, ...].
                string body = HttpService.doHttpPostRequestJson(Common.API_STORE_AGREEMENTS, new JObject {
                    ["agrees"] = JArray.FromObject(agrees)
                });

                // For any other result the dialog stays open and the user can retry.
                if (Util.ResponseValidation(sender, body) == "S0000")
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MetroMessageBox.Show(this.TopLevelControl, "약관에 동의해야만 다음단계로 진행됩니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //전체동의
        private void cb_All_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment that changes a box raises cb_CheckedChanged, so _allChecked follows
            // the select-all box.
            cb_SIGNUP.Checked = cb_All.Checked;
            cb_PRIVATE.Checked = cb_All.Checked;
            cb_GEO.Checked = cb_All.Checked;
            cb_SELLER.Checked = cb_All.Checked;
        }

        //개별항목 선택 / 해제
        private void cb_CheckedChanged(object sender, EventArgs e)
        {
            // With three boxes checked and GEO unchecked, the loop sets allChecked to false, so
            // Agree is refused.
            MetroCheckBox[] metroCheckBoxes = { cb_SIGNUP, cb_PRIVATE, cb_GEO, cb_SELLER };
            bool allChecked = true;
            foreach (var item in metroCheckBoxes)
            {
                if (!item.Checked)
                {
                    allChecked = false;
                }
            }
            this._allChecked = allChecked;
        }

        //라스트오더 이용약관 보기
        private void lb_Usage_Click(object sender, EventArgs e)
        {
            Process.Start("www.vendor.example/agreement.usage.html");
        }

        //개인정보 처리방침 보기
        private void lb_Privacy_Click(object sender, EventArgs e)
        {
            Process.Start("www.vendor.example/agreement.privacy.html");
        }

        //위치기반서비스 이용약관 보기
        private void lb_Location_Click(object sender, EventArgs e)
        {
            Process.Start("www.vendor.example/agreement.location.html");
        }

        //판매회원 이용약관 보기
        private void lb_Seller_Click(object sender, EventArgs e)
        {
            Process.Start("www.vendor.example/agreement.seller.html");
        }

        //닫기
        private void lb_Close_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a dismissal apart from a completed agreement.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four required checkboxes sit 50 px apart starting at y 160. Each "view" link label
        /// sits 26 px below its checkbox. All four checkboxes share the cb_CheckedChanged handler,
        /// while cb_All uses its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_SIGNUP = new MetroCheckBox();
            this.metroLabel1 = new MetroLabel();
            this.metroLabel2 = new MetroLabel();
            this.btn_Agree = new MetroTile();
            this.cb_PRIVATE = new MetroCheckBox();
            this.cb_GEO = new MetroCheckBox();
            this.cb_SELLER = new MetroCheckBox();
            this.cb_All = new MetroCheckBox();
            this.panel1 = new Panel();
            this.lb_Close = new Label();
            this.metroLabel5 = new MetroLabel();
            this.lb_Usage = new Label();
            this.lb_Privacy = new Label();
            this.lb_Location = new Label();
            this.lb_Seller = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_SIGNUP
            // 
            this.cb_SIGNUP.CheckAlign = ContentAlignment.MiddleRight;
            this.cb_SIGNUP.FontSize = MetroCheckBoxSize.Medium;
            this.cb_SIGNUP.Location = new Point(137, 160);
            this.cb_SIGNUP.Name = "cb_SIGNUP";
            this.cb_SIGNUP.Size = new Size(366, 36);
            this.cb_SIGNUP.Style = MetroColorStyle.Red;
            this.cb_SIGNUP.TabIndex = 36;
            this.cb_SIGNUP.Text = "라스트오더 이용약관(필수)";
            this.cb_SIGNUP.UseSelectable = true;
            this.cb_SIGNUP.CheckedChanged += new EventHandler(this.cb_CheckedChanged);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroLabelWeight.Bold;
            this.metroLabel1.Location = new Point(267, 21);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(107, 36);
            this.metroLabel1.TabIndex = 37;
            this.metroLabel1.Text = "약관동의";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroLabelSize.Small;
            this.metroLabel2.Location = new Point(57, 70);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(527, 22);
            this.metroLabel2.TabIndex = 38;
            this.metroLabel2.Text = "판매자 계정은 라스트오더 계정과 동일하며,  첫 이용 또는 약관 변경시 동의가 필요합니다.";
            // 
            // btn_Agree
            // 
            this.btn_Agree.ActiveControl = null;
            this.btn_Agree.Location = new Point(134, 370);
            this.btn_Agree.Margin = new Padding(1, 0, 1, 0);
            this.btn_Agree.Name = "btn_Agree";
            this.btn_Agree.Size = new Size(373, 53);
            this.btn_Agree.Style = MetroColorStyle.Red;
            this.btn_Agree.TabIndex = 41;
            this.btn_Agree.Text = "다음";
            this.btn_Agree.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Agree.TileTextFontSize = MetroTileTextSize.Tall;
            this.btn_Agree.TileTextFontWeight = MetroTileTextWeight.Bold;
            this.btn_Agree.UseSelectable = true;
            this.btn_Agree.Click += new EventHandler(this.btn_Agree_Click);
            // 
            // cb_PRIVATE
            // 
            this.cb_PRIVATE.CheckAlign = ContentAlignment.MiddleRight;
            this.cb_PRIVATE.FontSize = MetroCheckBoxSize.Medium;
            this.cb_PRIVATE.Location = new Point(137, 210);
            this.cb_PRIVATE.Name = "cb_PRIVATE";
            this.cb_PRIVATE.Size = new Size(366, 36);
            this.cb_PRIVATE.Style = MetroColorStyle.Red;
            this.cb_PRIVATE.TabIndex = 36;
            this.cb_PRIVATE.Text = "개인정보 처리방침(필수)";
            this.cb_PRIVATE.UseSelectable = true;
            this.cb_PRIVATE.CheckedChanged += new EventHandler(this.cb_CheckedChanged);
            // 
            // cb_GEO
            // 
            this.cb_GEO.CheckAlign = ContentAlignment.MiddleRight;
            this.cb_GEO.FontSize = MetroCheckBoxSize.Medium;
            this.cb_GEO.Location = new Point(137, 260);
            this.cb_GEO.Name = "cb_GEO";
            this.cb_GEO.Size = new Size(366, 36);
            this.cb_GEO.Style = MetroColorStyle.Red;
            this.cb_GEO.TabIndex = 36;
            this.cb_GEO.Text = "위치기반서비스 이용약관(필수)";
            this.cb_GEO.UseSelectable = true;
            this.cb_GEO.CheckedChanged += new EventHandler(this.cb_CheckedChanged);
            // 
            // cb_SELLER
            // 
            this.cb_SELLER.CheckAlign = ContentAlignment.MiddleRight;
            this.cb_SELLER.FontSize = MetroCheckBoxSize.Medium;
            this.cb_SELLER.Location = new Point(137, 310);
            this.cb_SELLER.Name = "cb_SELLER";
            this.cb_SELLER.Size = new Size(366, 36);
            this.cb_SELLER.Style = MetroColorStyle.Red;
            this.cb_SELLER.TabIndex = 36;
            this.cb_SELLER.Text = "판매회원 이용약관(필수)";
            this.cb_SELLER.UseSelectable = true;
            this.cb_SELLER.CheckedChanged += new EventHandler(this.cb_CheckedChanged);
            // 
            // cb_All
            // 
            this.cb_All.CheckAlign = ContentAlignment.MiddleRight;
            this.cb_All.FontSize = MetroCheckBoxSize.Medium;
            this.cb_All.FontWeight = MetroCheckBoxWeight.Bold;
            this.cb_All.Location = new Point(137, 105);
            this.cb_All.Name = "cb_All";
            this.cb_All.Size = new Size(366, 36);
            this.cb_All.Style = MetroColorStyle.Red;
            this.cb_All.TabIndex = 36;
            this.cb_All.Text = "전체동의";
            this.cb_All.UseSelectable = true;
            this.cb_All.CheckedChanged += new EventHandler(this.cb_All_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(242, 242, 242);
            this.panel1.Controls.Add(this.lb_Close);
            this.panel1.Controls.Add(this.metroLabel5);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 50);
            this.panel1.TabIndex = 42;
            // 
            // lb_Close
            // 
            this.lb_Close.AutoSize = true;
            this.lb_Close.Cursor = Cursors.Hand;
            this.lb_Close.Font = new Font("SpoqaHanSans-Bold", 16F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_Close.ForeColor = Color.Black;
            this.lb_Close.Location = new Point(586, 13);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new Size(41, 25);
            this.lb_Close.TabIndex = 28;
            this.lb_Close.Text = "종료";
            this.lb_Close.Click += new EventHandler(this.lb_Close_Click);
            // 
            // metroLabel5
            // 
            this.metroLabel5.BackColor = Color.Transparent;
            this.metroLabel5.Dock = DockStyle.Left;
            this.metroLabel5.FontSize = MetroLabelSize.Small;
            this.metroLabel5.Location = new Point(0, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(127, 50);
            this.metroLabel5.TabIndex = 25;
            this.metroLabel5.Text = "© Sample Company";
            this.metroLabel5.TextAlign = ContentAlignment.MiddleRight;
            this.metroLabel5.UseCustomBackColor = true;
            // 
            // lb_Usage
            // 
            this.lb_Usage.AutoSize = true;
            this.lb_Usage.BackColor = Color.Transparent;
            this.lb_Usage.Cursor = Cursors.Hand;
            this.lb_Usage.Font = new Font("SpoqaHanSans-Regular", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(129)));
            this.lb_Usage.Location = new Point(137, 186);
            this.lb_Usage.Name = "lb_Usage";
            this.lb_Usage.Size = new Size(58, 21);
            this.lb_Usage.TabIndex = 43;
            this.lb_Usage.Text = "내용보기";
            this.lb_Usage.Click += new EventHandler(this.lb_Usage_Click);
            // 
            // lb_Privacy
            // 
            this.lb_Privacy.AutoSize = true;
            this.lb_Privacy.BackColor = Color.Transparent;
            this.lb_Privacy.Cursor = Cursors.Hand;
            this.lb_Privacy.Font = new Font("SpoqaHanSans-Regular", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(129)));
            this.lb_Privacy.Location = new Point(137, 236);
            this.lb_Privacy.Name = "lb_Privacy";
            this.lb_Privacy.Size = new Size(58, 21);
            this.lb_Privacy.TabIndex = 43;
            this.lb_Privacy.Text = "내용보기";
            this.lb_Privacy.Click += new EventHandler(this.lb_Privacy_Click);
            // 
            // lb_Location
            // 
            this.lb_Location.AutoSize = true;
            this.lb_Location.BackColor = Color.Transparent;
            this.lb_Location.Cursor = Cursors.Hand;
            this.lb_Location.Font = new Font("SpoqaHanSans-Regular", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(129)));
            this.lb_Location.Location = new Point(137, 286);
            this.lb_Location.Name = "lb_Location";
            this.lb_Location.Size = new Size(58, 21);
            this.lb_Location.TabIndex = 43;
            this.lb_Location.Text = "내용보기";
            this.lb_Location.Click += new EventHandler(this.lb_Location_Click);
            // 
            // lb_Seller
            // 
            this.lb_Seller.AutoSize = true;
            this.lb_Seller.BackColor = Color.Transparent;
            this.lb_Seller.Cursor = Cursors.Hand;
            this.lb_Seller.Font = new Font("SpoqaHanSans-Regular", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(129)));
            this.lb_Seller.Location = new Point(137, 336);
            this.lb_Seller.Name = "lb_Seller";
            this.lb_Seller.Size = new Size(58, 21);
            this.lb_Seller.TabIndex = 43;
            this.lb_Seller.Text = "내용보기";
            this.lb_Seller.Click += new EventHandler(this.lb_Seller_Click);
            // 
            // Agreement
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lb_Seller);
            this.Controls.Add(this.lb_Location);
            this.Controls.Add(this.lb_Privacy);
            this.Controls.Add(this.lb_Usage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_Agree);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.cb_SELLER);
            this.Controls.Add(this.cb_GEO);
            this.Controls.Add(this.cb_PRIVATE);
            this.Controls.Add(this.cb_All);
            this.Controls.Add(this.cb_SIGNUP);
            this.Font = new Font("Malgun Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new Padding(41, 24, 41, 24);
            this.Name = "Agreement";
            this.Padding = new Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Style = MetroColorStyle.Red;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds one code per item; the property name becomes the JSON key in the request body.
        /// </summary>
        private class Agree
        {
            public Agree(string _agreement)
            {
                agreement = _agreement;
            }
            public string agreement { get; set; }
        }
    }
}
