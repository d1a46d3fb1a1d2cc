/*
 * Shows a dialog for editing one serial receipt printer's settings, and each public property reads
 * or writes one control directly. The constructor lists the serial ports present at that moment.
 * The caller then sets the properties, and on Load any combo box left without a selection gets a
 * default. Saving checks the name and port, then passes a string-keyed dictionary to
 * Preference.SetPrinter. A non-empty Id decides whether an "id" entry is saved and whether the
 * remove button is shown.
 */
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using log4net;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace ZalreVex.Views.Popups
{
    public class ConfigPrinter : MetroForm
    {
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Null or empty for a printer not yet saved. ConfigPrinter_Load, lb_Save_Click and
        /// btn_Remove_Click all branch on or pass this value.
        /// </summary>
        private string _id;
        private IContainer components;
        private MetroFramework.Controls.MetroLabel lb_Title;
        private MetroFramework.Controls.MetroComboBox cb_Port;
        private Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private Label lb_Close;
        private Label label1;
        private MetroFramework.Controls.MetroComboBox cb_Baudrate;
        private Label label2;
        private MetroFramework.Controls.MetroComboBox cb_Numberofprint;
        private Label label3;
        private MetroFramework.Controls.MetroComboBox cb_PaperSize;
        private Label label4;
        private Label label5;
        private MetroFramework.Controls.MetroToggle tg_Use;
        private MetroFramework.Controls.MetroButton btn_Print;
        private MetroFramework.Controls.MetroButton btn_Check;
        private Label label6;
        private PlaceholderTextBox tb_PrinterName;
        private MetroFramework.Controls.MetroButton btn_Remove;
        private Label lb_Save;
        private MetroFramework.Controls.MetroComboBox cb_LineFeed;
        private Label label7;

        public string Id
        {
            get => _id;
            set => _id = value;
        }

        public bool IsUse
        {
            get => tg_Use.Checked;
            set => tg_Use.Checked = value;
        }

        public string PrinterName
        {
            get => tb_PrinterName.Text;
            set => tb_PrinterName.Text = value;
        }

        /// <summary>
        /// The combo-backed properties below work the same way. The setter selects a matching item,
        /// and the getter returns null when nothing is selected. A saved port that is absent from
        /// the list can therefore read back as null.
        /// </summary>
        public string PortName
        {
            get => cb_Port.SelectedItem?.ToString();
            set => cb_Port.SelectedItem = value;
        }

        public string Baudrate
        {
            get => cb_Baudrate.SelectedItem?.ToString();
            set => cb_Baudrate.SelectedItem = value;
        }

        public string Numberofprint
        {
            get => cb_Numberofprint.SelectedItem?.ToString();
            set => cb_Numberofprint.SelectedItem = value;
        }

        public string PaperSize
        {
            get => cb_PaperSize.SelectedItem?.ToString();
            set => cb_PaperSize.SelectedItem = value;
        }

        public string LineFeed
        {
            get => cb_LineFeed.SelectedItem?.ToString();
            set => cb_LineFeed.SelectedItem = value;
        }

        /// <summary>
        /// Ports are only listed here, so PortName has to be assigned after construction for the
        /// saved port to be selected.
        /// </summary>
        public ConfigPrinter()
        {
            this.InitializeComponent();
            this.cb_Port.Items.Clear();
            foreach (string portName in SerialPort.GetPortNames())
                this.cb_Port.Items.Add(portName);
        }

        /// <summary>
        /// Validation stops at the first failure, checking the name before the port. The other
        /// combo boxes are not checked because Load gives each of them a value.
        /// </summary>
        private void lb_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.PrinterName))
            {
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "프린터명을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tb_PrinterName.Focus();
            }
            else if (string.IsNullOrEmpty(this.PortName))
            {
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "포트번호를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.cb_Port.Focus();
            }
            else
            {
                // IsUse is stored as the bool's string form, "True" or "False".
                Dictionary<string, object> dictionary = new Dictionary<string, object>()
        {
          {
            "is_use",
            this.IsUse.ToString()
          },
          {
            "printer_name",
            this.PrinterName
          },
          {
            "port",
            this.PortName
          },
          {
            "baudrate",
            this.Baudrate
          },
          {
            "number_of_print",
            this.Numberofprint
          },
          {
            "paper_size",
            this.PaperSize
          },
          {
            "line_feed",
            this.LineFeed
          }
        };
                // An unsaved printer sends the dictionary with no "id" key at all.
                if (!string.IsNullOrEmpty(this.Id))
                    dictionary.Add("id", this.Id);
                Preference.SetPrinter(dictionary);
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Save and close both end the dialog with DialogResult.OK, so the result alone
                // does not show whether anything was saved.
                this.lb_Close_Click(sender, e);
            }
        }

        private void lb_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Check_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening the port is the whole test, and it fails if the port is missing or in
                // use. With no port selected, the SerialPort constructor throws, and that message
                // is shown by the catch below.
                using (SerialPort serialPort = new SerialPort(this.cb_Port.SelectedItem?.ToString()))
                {
                    serialPort.Open();
                    MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "해당포트는 정상적으로 사용 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    serialPort.Close();
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ConfigPrinter_Load(object sender, EventArgs e)
        {
            // Load runs after the caller has set Id and the other properties, so the visibility
            // and defaults reflect those values. For example, a new printer gets 9600 baud, 1
            // copy, 79mm paper and 0 line feeds. Each default matches an entry added in
            // InitializeComponent, so the selection takes effect.
            this.btn_Remove.Visible = !string.IsNullOrEmpty(this.Id);
            if (this.Baudrate == null)
                this.Baudrate = "9600";
            if (this.Numberofprint == null)
                this.Numberofprint = "1";
            if (this.PaperSize == null)
                this.PaperSize = "79mm";
            if (this.LineFeed == null)
                this.LineFeed = "0";
            this.tb_PrinterName.Focus();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Removal only goes ahead after the user answers Yes.
            if (MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "'" + this.PrinterName + "' 프린터를 제거하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
                return;
            Preference.RemovePrinter(this.Id);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the current, possibly unsaved, port, baud rate and line feed values, and
                // disposes the printer right after the test receipt. A failure is logged and also
                // shown to the user.
                using (Printer printer = new Printer(this.PortName, this.Baudrate, this.LineFeed))
                    printer.TestReceipt();
            }
            catch (Exception ex)
            {
                this.log.Error(ex.Message);
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every click handler and the Load handler. tg_Use starts
        /// checked, so a new printer defaults to being in use. cb_Port gets no items here because
        /// the constructor fills it afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Title = new MetroFramework.Controls.MetroLabel();
            this.cb_Port = new MetroFramework.Controls.MetroComboBox();
            this.panel1 = new Panel();
            this.lb_Save = new Label();
            this.lb_Close = new Label();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.label1 = new Label();
            this.cb_Baudrate = new MetroFramework.Controls.MetroComboBox();
            this.label2 = new Label();
            this.cb_Numberofprint = new MetroFramework.Controls.MetroComboBox();
            this.label3 = new Label();
            this.cb_PaperSize = new MetroFramework.Controls.MetroComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.tg_Use = new MetroFramework.Controls.MetroToggle();
            this.btn_Print = new MetroFramework.Controls.MetroButton();
            this.btn_Check = new MetroFramework.Controls.MetroButton();
            this.label6 = new Label();
            this.btn_Remove = new MetroFramework.Controls.MetroButton();
            this.tb_PrinterName = new PlaceholderTextBox();
            this.cb_LineFeed = new MetroFramework.Controls.MetroComboBox();
            this.label7 = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.lb_Title.AutoSize = true;
            this.lb_Title.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_Title.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_Title.Location = new Point(252, 17);
            this.lb_Title.Name = "lb_Title";
            this.lb_Title.Size = new Size(136, 36);
            this.lb_Title.TabIndex = 0;
            this.lb_Title.Text = "프린터 설정";
            this.lb_Title.UseCustomBackColor = true;
            this.lb_Title.UseCustomForeColor = true;
            this.cb_Port.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_Port.FormattingEnabled = true;
            this.cb_Port.ItemHeight = 31;
            this.cb_Port.Location = new Point(201, 162);
            this.cb_Port.Name = "cb_Port";
            this.cb_Port.Size = new Size(290, 37);
            this.cb_Port.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Port.TabIndex = 1;
            this.cb_Port.UseSelectable = true;
            this.panel1.BackColor = Color.FromArgb(242, 242, 242);
            this.panel1.Controls.Add(this.lb_Save);
            this.panel1.Controls.Add(this.lb_Close);
            this.panel1.Controls.Add(this.metroLabel5);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 50);
            this.panel1.TabIndex = 32;
            this.lb_Save.AutoSize = true;
            this.lb_Save.Cursor = Cursors.Hand;
            this.lb_Save.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_Save.ForeColor = Color.Blue;
            this.lb_Save.Location = new Point(538, 13);
            this.lb_Save.Name = "lb_Save";
            this.lb_Save.Size = new Size(41, 25);
            this.lb_Save.TabIndex = 28;
            this.lb_Save.Text = "저장";
            this.lb_Save.Click += new EventHandler(this.lb_Save_Click);
            this.lb_Close.AutoSize = true;
            this.lb_Close.Cursor = Cursors.Hand;
            this.lb_Close.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lb_Close.ForeColor = Color.Black;
            this.lb_Close.Location = new Point(585, 13);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new Size(41, 25);
            this.lb_Close.TabIndex = 28;
            this.lb_Close.Text = "닫기";
            this.lb_Close.Click += new EventHandler(this.lb_Close_Click);
            this.metroLabel5.BackColor = Color.Transparent;
            this.metroLabel5.Dock = DockStyle.Left;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel5.Location = new Point(0, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(127, 50);
            this.metroLabel5.TabIndex = 25;
            this.metroLabel5.Text = "© TORTERO Corp.";
            this.metroLabel5.TextAlign = ContentAlignment.MiddleRight;
            this.metroLabel5.UseCustomBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Default;
            this.label1.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(124, 168);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 25);
            this.label1.TabIndex = 28;
            this.label1.Text = "연결포트";
            this.cb_Baudrate.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_Baudrate.FormattingEnabled = true;
            this.cb_Baudrate.ItemHeight = 31;
            this.cb_Baudrate.Items.AddRange(new object[5]
            {
         "9600",
         "19200",
         "38400",
         "57600",
         "115200"
            });
            this.cb_Baudrate.Location = new Point(201, 215);
            this.cb_Baudrate.Name = "cb_Baudrate";
            this.cb_Baudrate.Size = new Size(290, 37);
            this.cb_Baudrate.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Baudrate.TabIndex = 1;
            this.cb_Baudrate.UseSelectable = true;
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Default;
            this.label2.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(125, 221);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 25);
            this.label2.TabIndex = 28;
            this.label2.Text = "전송속도";
            this.cb_Numberofprint.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_Numberofprint.FormattingEnabled = true;
            this.cb_Numberofprint.ItemHeight = 31;
            this.cb_Numberofprint.Items.AddRange(new object[3]
            {
         "1",
         "2",
         "3"
            });
            this.cb_Numberofprint.Location = new Point(201, 268);
            this.cb_Numberofprint.Name = "cb_Numberofprint";
            this.cb_Numberofprint.Size = new Size(290, 37);
            this.cb_Numberofprint.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Numberofprint.TabIndex = 1;
            this.cb_Numberofprint.UseSelectable = true;
            this.label3.AutoSize = true;
            this.label3.Cursor = Cursors.Default;
            this.label3.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(121, 274);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 25);
            this.label3.TabIndex = 28;
            this.label3.Text = "인쇄 매수";
            this.cb_PaperSize.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_PaperSize.FormattingEnabled = true;
            this.cb_PaperSize.ItemHeight = 31;
            this.cb_PaperSize.Items.AddRange(new object[2]
            {
         "57mm",
         "79mm"
            });
            this.cb_PaperSize.Location = new Point(201, 321);
            this.cb_PaperSize.Name = "cb_PaperSize";
            this.cb_PaperSize.Size = new Size(290, 37);
            this.cb_PaperSize.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_PaperSize.TabIndex = 1;
            this.cb_PaperSize.UseSelectable = true;
            this.label4.AutoSize = true;
            this.label4.Cursor = Cursors.Default;
            this.label4.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(104, 327);
            this.label4.Name = "label4";
            this.label4.Size = new Size(91, 25);
            this.label4.TabIndex = 28;
            this.label4.Text = "용지 사이즈";
            this.label5.AutoSize = true;
            this.label5.Cursor = Cursors.Default;
            this.label5.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(75, 63);
            this.label5.Name = "label5";
            this.label5.Size = new Size(120, 25);
            this.label5.TabIndex = 28;
            this.label5.Text = "프린터 사용하기";
            this.tg_Use.Checked = true;
            this.tg_Use.CheckState = CheckState.Checked;
            this.tg_Use.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.tg_Use.Location = new Point(201, 63);
            this.tg_Use.Name = "tg_Use";
            this.tg_Use.Size = new Size(97, 25);
            this.tg_Use.Style = MetroFramework.MetroColorStyle.Red;
            this.tg_Use.TabIndex = 33;
            this.tg_Use.Text = "사용함";
            this.tg_Use.TextAlign = ContentAlignment.MiddleRight;
            this.tg_Use.UseSelectable = true;
            this.btn_Print.BackColor = Color.FromArgb(242, 242, 242);
            this.btn_Print.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Print.ForeColor = Color.Black;
            this.btn_Print.Location = new Point(363, 56);
            this.btn_Print.Margin = new Padding(8, 0, 0, 0);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new Size(128, 32);
            this.btn_Print.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Print.TabIndex = 34;
            this.btn_Print.TabStop = false;
            this.btn_Print.Text = "테스트 출력";
            this.btn_Print.UseCustomBackColor = true;
            this.btn_Print.UseCustomForeColor = true;
            this.btn_Print.UseSelectable = true;
            this.btn_Print.Click += new EventHandler(this.btn_Print_Click);
            this.btn_Check.BackColor = Color.FromArgb(242, 242, 242);
            this.btn_Check.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Check.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Check.ForeColor = Color.Black;
            this.btn_Check.Location = new Point(502, 162);
            this.btn_Check.Margin = new Padding(8, 0, 0, 0);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new Size(63, 37);
            this.btn_Check.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Check.TabIndex = 34;
            this.btn_Check.TabStop = false;
            this.btn_Check.Text = "확인";
            this.btn_Check.UseCustomBackColor = true;
            this.btn_Check.UseCustomForeColor = true;
            this.btn_Check.UseSelectable = true;
            this.btn_Check.Click += new EventHandler(this.btn_Check_Click);
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Default;
            this.label6.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(121, 115);
            this.label6.Name = "label6";
            this.label6.Size = new Size(72, 25);
            this.label6.TabIndex = 28;
            this.label6.Text = "프린터명";
            this.btn_Remove.BackColor = Color.White;
            this.btn_Remove.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Remove.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Remove.ForeColor = Color.FromArgb(byte.MaxValue, 64, 64);
            this.btn_Remove.Highlight = true;
            this.btn_Remove.Location = new Point(13, 17);
            this.btn_Remove.Margin = new Padding(8, 0, 0, 0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new Size(64, 32);
            this.btn_Remove.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Remove.TabIndex = 36;
            this.btn_Remove.TabStop = false;
            this.btn_Remove.Text = "제거";
            this.btn_Remove.UseCustomBackColor = true;
            this.btn_Remove.UseCustomForeColor = true;
            this.btn_Remove.UseSelectable = true;
            this.btn_Remove.Click += new EventHandler(this.btn_Remove_Click);
            this.tb_PrinterName.Font = new Font("SpoqaHanSans-Regular", 15f, FontStyle.Italic);
            this.tb_PrinterName.ForeColor = Color.Gray;
            this.tb_PrinterName.ImeMode = ImeMode.Hangul;
            this.tb_PrinterName.Location = new Point(201, 109);
            this.tb_PrinterName.Name = "tb_PrinterName";
            this.tb_PrinterName.PlaceholderText = "";
            this.tb_PrinterName.Size = new Size(290, 37);
            this.tb_PrinterName.TabIndex = 35;
            this.cb_LineFeed.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cb_LineFeed.FormattingEnabled = true;
            this.cb_LineFeed.ItemHeight = 31;
            this.cb_LineFeed.Items.AddRange(new object[5]
            {
         "0",
         "5",
         "10",
         "15",
         "20"
            });
            this.cb_LineFeed.Location = new Point(201, 374);
            this.cb_LineFeed.Name = "cb_LineFeed";
            this.cb_LineFeed.Size = new Size(290, 37);
            this.cb_LineFeed.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_LineFeed.TabIndex = 1;
            this.cb_LineFeed.UseSelectable = true;
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Default;
            this.label7.Font = new Font("SpoqaHanSans-Bold", 16f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(138, 380);
            this.label7.Name = "label7";
            this.label7.Size = new Size(55, 25);
            this.label7.TabIndex = 28;
            this.label7.Text = "줄바꿈";
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.tb_PrinterName);
            this.Controls.Add(this.btn_Check);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.tg_Use);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cb_LineFeed);
            this.Controls.Add(this.cb_PaperSize);
            this.Controls.Add(this.cb_Numberofprint);
            this.Controls.Add(this.cb_Baudrate);
            this.Controls.Add(this.cb_Port);
            this.Controls.Add(this.lb_Title);
            this.Name = nameof(ConfigPrinter);
            this.Padding = new Padding(0, 40, 0, 0);
            this.Resizable = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Red;
            this.Load += new EventHandler(this.ConfigPrinter_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
