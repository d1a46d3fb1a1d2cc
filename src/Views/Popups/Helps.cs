/*
 * Shows a Metro-styled help popup: a title and a list of paragraphs, with one button that closes
 * it. Callers create the form and then assign Data, which replaces the designer's sample text. The
 * label and panel auto-size, so the form grows taller to fit the text.
 */
using static ZalreVex.Contents.StoreV2.Shops;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZalreVex.Views.Popups
{
    public class Helps : MetroForm
    {
        private IContainer components;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, so Windows paints the form and all
                // its children double-buffered, which cuts flicker when the auto-sized label and
                // panel redraw.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        private Label lb_Data;
        private MetroTile btn_OK;
        private Panel panel1;
        /// <summary>
        /// Write-only. It sets the caption from title and puts a blank line after each entry of
        /// data, so the entries "A" and "B" show as two paragraphs.
        /// </summary>
        public ManageHelp Data
        {
            set
            {
                this.Text = value.title;

                StringBuilder sb = new StringBuilder();
                foreach (var item in value.data)
                {
                    sb.AppendLine(item);
                    sb.AppendLine();
                }
                lb_Data.Text = sb.ToString();
            }
        }

        public Helps()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// lb_Data is added to the panel last, so docking places it above btn_OK. MaximumSize 391×0
        /// fixes the width and lets the height grow, so long text wraps.
        /// </summary>
        private void InitializeComponent()
        {
            lb_Data = new Label();
            btn_OK = new MetroTile();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // lb_Data
            // 
            lb_Data.AutoSize = true;
            lb_Data.Dock = DockStyle.Top;
            lb_Data.Font = new Font("SpoqaHanSans-Regular", 8.999999F, FontStyle.Regular, GraphicsUnit.Point, 129);
            lb_Data.Location = new Point(20, 20);
            lb_Data.MaximumSize = new Size(391, 0);
            lb_Data.Name = "lb_Data";
            lb_Data.Size = new Size(391, 41);
            lb_Data.TabIndex = 10;
            lb_Data.Tag = "";
            lb_Data.Text = "수량만 추가할 경우 [제외]를 누르고 '상품관리'에서 변경해주세요.\r\n판매 마감시간이 달라 새로운 상품으로 등록할 경우에만 [담기]를 눌러주세요.";
            lb_Data.UseCompatibleTextRendering = true;
            // 
            // btn_OK
            // 
            btn_OK.ActiveControl = null;
            btn_OK.Dock = DockStyle.Top;
            btn_OK.Location = new Point(20, 61);
            btn_OK.Margin = new Padding(0);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(410, 36);
            btn_OK.Style = MetroColorStyle.Red;
            btn_OK.TabIndex = 11;
            btn_OK.TabStop = false;
            btn_OK.Text = "확인";
            btn_OK.TextAlign = ContentAlignment.MiddleCenter;
            btn_OK.TileTextFontSize = MetroTileTextSize.Small;
            btn_OK.TileTextFontWeight = MetroTileTextWeight.Bold;
            btn_OK.UseSelectable = true;
            btn_OK.Click += btn_OK_Click;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.Controls.Add(btn_OK);
            panel1.Controls.Add(lb_Data);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 50);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(20);
            panel1.Size = new Size(450, 117);
            panel1.TabIndex = 12;
            // 
            // Helps
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            ClientSize = new Size(450, 150);
            ControlBox = false;
            Controls.Add(panel1);
            Name = "Helps";
            Padding = new Padding(0, 50, 0, 0);
            Resizable = false;
            StartPosition = FormStartPosition.Manual;
            Style = MetroColorStyle.Red;
            Text = "도움말";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
