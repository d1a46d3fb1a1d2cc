/*
 * A modal popup lets the user pick one of six pickup delays, 10 to 60 minutes, and hands the
 * choice back to the caller. All six minute buttons share one click handler, which keeps the
 * current choice in SelectMinute. Confirm will not close the form until a choice exists. It then
 * copies that button's Tag onto the form's Tag and closes with OK, so a caller reads Tag only
 * after an OK result. Close returns Cancel and leaves Tag unset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System.ComponentModel;
using log4net;
using System.Reflection;


namespace ZalreVex.Views.Popups
{
    public class DeliveryPickup : MetroForm
    {
        #region CONNECT TO FORM DESIGNER
        private MetroFramework.Controls.MetroButton _selectMinute;
        /// <summary>
        /// Holds the currently highlighted minute button, and stays null until the first minute
        /// click.
        /// </summary>
        public MetroFramework.Controls.MetroButton SelectMinute
        {
            get { return _selectMinute; }
            set { _selectMinute = value; }
        }
        #endregion

        #region VARIABLE DECLARATIONS
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private IContainer components;
        private MetroFramework.Controls.MetroLabel lb_Title;
        private MetroButton btn_10min;
        private MetroButton btn_20min;
        private MetroButton btn_30min;
        private MetroButton btn_40min;
        private MetroButton btn_50min;
        private MetroButton btn_60min;
        private MetroButton btn_Close;
        private MetroTile btn_OrderConfirm;
        private Panel panel1;
        private Label label1;
        private Label label2;

        #endregion

        #region FORM EVENTS
        public DeliveryPickup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Repaints the previous choice in the default colors before highlighting the sender. For
        /// example, clicking 20 after 10 turns 10 back to black and 20 to blue.
        /// </summary>
        private void btn_min_Click(object sender, EventArgs e)
        {
            if (SelectMinute != null)
            {
                SelectMinute.ForeColor = SystemColors.ControlText;
                SelectMinute.Style = MetroColorStyle.Black;
            }
            SelectMinute = sender as MetroButton;
            SelectMinute.ForeColor = Color.FromArgb(9, 127, 255);
            SelectMinute.Style = MetroColorStyle.Blue;
        }

        #endregion

        #region EVENT HANDLERS
        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_OrderConfirm_Click(object sender, EventArgs e)
        {
            // Blocks confirmation with an error box and leaves the form open, so OK is never
            // returned without a choice.
            if (SelectMinute == null)
            {
                MetroMessageBox.Show(TopLevelControl, "픽업 희망 시간을 선택해주세요.", "알림",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tag is the button's string, such as "30", not a number.
            Tag = SelectMinute.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region FORM DESIGNER
        private void InitializeComponent()
        {
            this.lb_Title = new MetroFramework.Controls.MetroLabel();
            this.btn_10min = new MetroFramework.Controls.MetroButton();
            this.btn_20min = new MetroFramework.Controls.MetroButton();
            this.btn_30min = new MetroFramework.Controls.MetroButton();
            this.btn_40min = new MetroFramework.Controls.MetroButton();
            this.btn_50min = new MetroFramework.Controls.MetroButton();
            this.btn_60min = new MetroFramework.Controls.MetroButton();
            this.btn_Close = new MetroFramework.Controls.MetroButton();
            this.btn_OrderConfirm = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Title
            // 
            this.lb_Title.AutoSize = true;
            this.lb_Title.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_Title.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_Title.Location = new System.Drawing.Point(98, 17);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new System.Drawing.Size(270, 36);
            this.lb_Title.TabIndex = 0;
            this.lb_Title.Text = "배달 기사 픽업 시간 선택";
            this.lb_Title.UseCustomBackColor = true;
            this.lb_Title.UseCustomForeColor = true;
            // 
            // btn_10min
            // 
            this.btn_10min.BackColor = System.Drawing.Color.White;
            this.btn_10min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_10min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_10min.Highlight = true;
            this.btn_10min.Location = new System.Drawing.Point(18, 11);
            this.btn_10min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_10min.Name = "btn_10min";
            this.btn_10min.Size = new System.Drawing.Size(190, 70);
            this.btn_10min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_10min.TabIndex = 34;
            this.btn_10min.TabStop = false;
            this.btn_10min.Tag = "10";
            this.btn_10min.Text = "10분 후";
            this.btn_10min.UseCustomBackColor = true;
            this.btn_10min.UseCustomForeColor = true;
            this.btn_10min.UseSelectable = true;
            this.btn_10min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_20min
            // 
            this.btn_20min.BackColor = System.Drawing.Color.White;
            this.btn_20min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_20min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_20min.Highlight = true;
            this.btn_20min.Location = new System.Drawing.Point(223, 11);
            this.btn_20min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_20min.Name = "btn_20min";
            this.btn_20min.Size = new System.Drawing.Size(190, 70);
            this.btn_20min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_20min.TabIndex = 34;
            this.btn_20min.TabStop = false;
            this.btn_20min.Tag = "20";
            this.btn_20min.Text = "20분 후";
            this.btn_20min.UseCustomBackColor = true;
            this.btn_20min.UseCustomForeColor = true;
            this.btn_20min.UseSelectable = true;
            this.btn_20min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_30min
            // 
            this.btn_30min.BackColor = System.Drawing.Color.White;
            this.btn_30min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_30min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_30min.Highlight = true;
            this.btn_30min.Location = new System.Drawing.Point(18, 95);
            this.btn_30min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_30min.Name = "btn_30min";
            this.btn_30min.Size = new System.Drawing.Size(190, 70);
            this.btn_30min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_30min.TabIndex = 34;
            this.btn_30min.TabStop = false;
            this.btn_30min.Tag = "30";
            this.btn_30min.Text = "30분 후";
            this.btn_30min.UseCustomBackColor = true;
            this.btn_30min.UseCustomForeColor = true;
            this.btn_30min.UseSelectable = true;
            this.btn_30min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_40min
            // 
            this.btn_40min.BackColor = System.Drawing.Color.White;
            this.btn_40min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_40min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_40min.Highlight = true;
            this.btn_40min.Location = new System.Drawing.Point(223, 95);
            this.btn_40min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_40min.Name = "btn_40min";
            this.btn_40min.Size = new System.Drawing.Size(190, 70);
            this.btn_40min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_40min.TabIndex = 34;
            this.btn_40min.TabStop = false;
            this.btn_40min.Tag = "40";
            this.btn_40min.Text = "40분 후";
            this.btn_40min.UseCustomBackColor = true;
            this.btn_40min.UseCustomForeColor = true;
            this.btn_40min.UseSelectable = true;
            this.btn_40min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_50min
            // 
            this.btn_50min.BackColor = System.Drawing.Color.White;
            this.btn_50min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_50min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_50min.Highlight = true;
            this.btn_50min.Location = new System.Drawing.Point(18, 179);
            this.btn_50min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_50min.Name = "btn_50min";
            this.btn_50min.Size = new System.Drawing.Size(190, 70);
            this.btn_50min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_50min.TabIndex = 34;
            this.btn_50min.TabStop = false;
            this.btn_50min.Tag = "50";
            this.btn_50min.Text = "50분 후";
            this.btn_50min.UseCustomBackColor = true;
            this.btn_50min.UseCustomForeColor = true;
            this.btn_50min.UseSelectable = true;
            this.btn_50min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_60min
            // 
            this.btn_60min.BackColor = System.Drawing.Color.White;
            this.btn_60min.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btn_60min.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_60min.Highlight = true;
            this.btn_60min.Location = new System.Drawing.Point(223, 179);
            this.btn_60min.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_60min.Name = "btn_60min";
            this.btn_60min.Size = new System.Drawing.Size(190, 70);
            this.btn_60min.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_60min.TabIndex = 34;
            this.btn_60min.TabStop = false;
            this.btn_60min.Tag = "60";
            this.btn_60min.Text = "60분 후";
            this.btn_60min.UseCustomBackColor = true;
            this.btn_60min.UseCustomForeColor = true;
            this.btn_60min.UseSelectable = true;
            this.btn_60min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btn_Close.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Close.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Close.ForeColor = System.Drawing.Color.Black;
            this.btn_Close.Location = new System.Drawing.Point(69, 393);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(72, 44);
            this.btn_Close.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Close.TabIndex = 35;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "닫기";
            this.btn_Close.UseCustomBackColor = true;
            this.btn_Close.UseCustomForeColor = true;
            this.btn_Close.UseSelectable = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OrderConfirm
            // 
            this.btn_OrderConfirm.ActiveControl = null;
            this.btn_OrderConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OrderConfirm.Location = new System.Drawing.Point(151, 393);
            this.btn_OrderConfirm.Name = "btn_OrderConfirm";
            this.btn_OrderConfirm.Size = new System.Drawing.Size(229, 44);
            this.btn_OrderConfirm.TabIndex = 36;
            this.btn_OrderConfirm.Text = "배차요청하기";
            this.btn_OrderConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OrderConfirm.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_OrderConfirm.UseSelectable = true;
            this.btn_OrderConfirm.Click += new System.EventHandler(this.btn_OrderConfirm_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_10min);
            this.panel1.Controls.Add(this.btn_30min);
            this.panel1.Controls.Add(this.btn_50min);
            this.panel1.Controls.Add(this.btn_60min);
            this.panel1.Controls.Add(this.btn_20min);
            this.panel1.Controls.Add(this.btn_40min);
            this.panel1.Location = new System.Drawing.Point(20, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(430, 267);
            this.panel1.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(16, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 21);
            this.label1.TabIndex = 38;
            this.label1.Text = "배달 기사 픽업 희망 시간을 선택해주세요.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(16, 357);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 21);
            this.label2.TabIndex = 38;
            this.label2.Text = "배차요청 후 가게의 사정으로 주문취소시 배달취소수수료가 부담될 수 있습니다.";
            // 
            // DeliveryPickup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 450);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_OrderConfirm);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lb_Title);
            this.Name = "DeliveryPickup";
            this.Padding = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
