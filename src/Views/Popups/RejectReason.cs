/*
 * Shows a modal popup that lists rejection reasons from the "SHOP_REJECT_REASON" table as red
 * radio buttons, one per row. The user must pick one. Confirming stores the chosen reason's code
 * in the form's Tag and sets DialogResult to OK, while cancelling sets Cancel, so a caller reads
 * Tag only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalreVex.Utils;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace ZalreVex.Views.Popups
{
    /// <summary>
    /// 거절 사유 선택
    /// </summary>
    public class RejectReason : MetroForm
    {
        private IContainer components = null;

        private Panel pnl_Buttons;

        private MetroTile btn_Cancel;

        private MetroTile btn_OK;

        private FlowLayoutPanel pnl_RadioButtons;

        protected override CreateParams CreateParams
        {
            get
            {
                var createParams = base.CreateParams;
                // Adds WS_EX_COMPOSITED so the form and its child controls paint double-buffered,
                // which cuts flicker.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        /// <summary>
        /// 거절사유
        /// </summary>
        public RejectReason()
        {
            InitializeComponent();
        }

        private void RejectReason_Load(object sender, EventArgs e)
        {
            // If the table is null or has no rows, no buttons are added, and OK can then only show
            // the prompt.
            var rejectReasonList = Preference.GetSaladList("SHOP_REJECT_REASON");
            if (rejectReasonList != null && rejectReasonList.Rows.Count > 0)
            {
                foreach (DataRow row in rejectReasonList.Rows)
                {
                    // Each button shows the row's name and keeps its code in Tag. The fixed 250
                    // width matches the form's width.
                    var radioButton = new MetroRadioButton() {
                        TextAlign = ContentAlignment.MiddleLeft,
                        FontSize = MetroCheckBoxSize.Medium,
                        Margin = new Padding(17, 10, 0, 10),
                        Text = row["name"].ToString(),
                        Tag = row["code"].ToString(),
                        Style = MetroColorStyle.Red,
                        AutoSize = false,
                        Size = new Size(250, 31)
                    };
                    pnl_RadioButtons.Controls.Add(radioButton);
                }
            }
        }

        /// <summary>
        /// 취소
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 사유 확정 
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Radio buttons in one panel exclude each other, so at most one is checked and the
            // first match is used.
            var checkedButtonList = pnl_RadioButtons.Controls.OfType<MetroRadioButton>().Where(radioButton => radioButton.Checked);
            if (checkedButtonList.Count() > 0)
            {
                Tag = checkedButtonList.FirstOrDefault().Tag;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // With nothing checked the dialog stays open, and BringToFront raises the popup
                // again after the message box closes.
                MetroMessageBox.Show(this, "사유를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                BringToFront();
            }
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
        /// The top padding of 60 leaves room for the title. The radio panel fills the space above
        /// the bottom-docked buttons, and AutoSize lets the form grow with the number of reasons.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Buttons = new System.Windows.Forms.Panel();
            this.btn_OK = new MetroFramework.Controls.MetroTile();
            this.btn_Cancel = new MetroFramework.Controls.MetroTile();
            this.pnl_RadioButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_Buttons.SuspendLayout();
            this.SuspendLayout();
            this.pnl_Buttons.Controls.Add(this.btn_OK);
            this.pnl_Buttons.Controls.Add(this.btn_Cancel);
            this.pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Buttons.Location = new System.Drawing.Point(0, 76);
            this.pnl_Buttons.Name = "pnl_Buttons";
            this.pnl_Buttons.Size = new System.Drawing.Size(250, 64);
            this.pnl_Buttons.TabIndex = 1;
            this.btn_OK.ActiveControl = null;
            this.btn_OK.Location = new System.Drawing.Point(130, 14);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(104, 36);
            this.btn_OK.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_OK.TabIndex = 5;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "확인";
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OK.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btn_OK.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_OK.UseSelectable = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.ActiveControl = null;
            this.btn_Cancel.Location = new System.Drawing.Point(16, 14);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(104, 36);
            this.btn_Cancel.Style = MetroFramework.MetroColorStyle.Silver;
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "취소";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btn_Cancel.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Cancel.UseSelectable = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.pnl_RadioButtons.AutoSize = true;
            this.pnl_RadioButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_RadioButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_RadioButtons.Location = new System.Drawing.Point(0, 60);
            this.pnl_RadioButtons.Name = "pnl_RadioButtons";
            this.pnl_RadioButtons.Size = new System.Drawing.Size(250, 16);
            this.pnl_RadioButtons.TabIndex = 2;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(250, 140);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_RadioButtons);
            this.Controls.Add(this.pnl_Buttons);
            this.Name = "RejectReason";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Text = "거절 사유";
            this.Load += new System.EventHandler(this.RejectReason_Load);
            this.pnl_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
