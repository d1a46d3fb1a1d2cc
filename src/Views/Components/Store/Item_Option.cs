/*
 * Implements one option row of a menu-detail editor, with text boxes for the option name, extra
 * price and stock, plus add and delete buttons. Callers read and write the three text boxes as
 * strings through the Option* properties and show or hide either button through IsAdd and
 * IsRemove. Button clicks are passed out as the AddClicked and RemoveClicked events. The delete
 * button disposes the row itself before RemoveClicked is raised. One KeyPress filter limits both
 * the price box and the stock box to digits and backspace.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Store
{
    /// <summary>
    /// 메뉴 상세 - 옵션 컴포넌트
    /// </summary>
    public class Item_Option : UserControl
    {
        /// <summary>
        /// 추가 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler AddClicked;

        /// <summary>
        /// 제거 버튼 클릭 이벤트 핸들러
        /// </summary>
        public event EventHandler RemoveClicked;

        /// <summary>
        /// 추가 버튼 클릭 이벤트 핸들러를 실행한다.
        /// </summary>
        private void FunctionAddClickedEvent()
        {
            // With no subscribers the event field is null, so the check makes a click with no
            // listener a no-op.
            if (AddClicked != null)
            {
                AddClicked(this, new EventArgs());
            }
        }

        /// <summary>
        /// 제거 버튼 클릭 이벤트 핸들러를 실행한다.
        /// </summary>
        private void FunctionRemoveClickedEvent()
        {
            if (RemoveClicked != null)
            {
                RemoveClicked(this, new EventArgs());
            }
        }

        /// <summary>
        /// 추가 버튼 속성
        /// </summary>
        public bool IsAdd
        {
            // Visibility of the button is the only state here; hiding it leaves its Click wiring
            // in place.
            get { return btn_Add.Visible; }
            set { btn_Add.Visible = value; }
        }

        /// <summary>
        /// 제거 버튼 속성
        /// </summary>
        public bool IsRemove
        {
            get { return btn_Remove.Visible; }
            set { btn_Remove.Visible = value; }
        }

        /// <summary>
        /// 옵션명 속성
        /// </summary>
        public string OptionName
        {
            get { return tb_OptionName.Text; }
            set
            {
                tb_OptionName.Text = value;
                // Each setter moves focus to its box, so setting several properties in a row
                // leaves focus on the last box written.
                tb_OptionName.Focus();
            }
        }

        /// <summary>
        /// 옵션 추가금액 속성
        /// </summary>
        public string OptionPrice
        {
            get { return tb_OptionPrice.Text; }
            set
            {
                tb_OptionPrice.Text = value;
                tb_OptionPrice.Focus();
            }
        }

        /// <summary>
        /// 옵션 재고 속성
        /// </summary>
        public string OptionQty
        {
            get { return tb_OptionQty.Text; }
            set
            {
                tb_OptionQty.Text = value;
                tb_OptionQty.Focus();
            }
        }

        /// <summary>
        /// 생성자 <br />
        /// Initializes a new instance of the <see cref="Item_Option"/> class
        /// </summary>
        public Item_Option()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 삭제 버튼 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Disposing first detaches the row from its parent's Controls before listeners run.
            // RemoveClicked handlers therefore get an already-disposed sender and should not rely
            // on its child controls.
            Dispose();
            FunctionRemoveClickedEvent();
        }

        /// <summary>
        /// 추가 버튼 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Unlike delete, add leaves this row intact; any new row is up to the AddClicked
            // handlers.
            FunctionAddClickedEvent();
        }

        /// <summary>
        /// 옵션 추가금액 입력창 키보드 입력 이벤트 핸들러 <br />
        /// 숫자 또는 'back' key 입력시에만 입력창에 적용됨
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void tb_OptionPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke. For example, '5' passes, 'a' is
            // dropped, and backspace (Keys.Back converts to char 8) passes. InitializeComponent
            // also wires tb_OptionQty to this handler, so the stock box uses the same filter.
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the disposing path, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_OptionName = new MetroFramework.Controls.MetroTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_OptionPrice = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_OptionQty = new MetroFramework.Controls.MetroTextBox();
            this.btn_Remove = new MetroFramework.Controls.MetroButton();
            this.btn_Add = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // tb_OptionName
            // 
            this.tb_OptionName.CustomButton.Image = null;
            this.tb_OptionName.CustomButton.Location = new System.Drawing.Point(542, 2);
            this.tb_OptionName.CustomButton.Name = "";
            this.tb_OptionName.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_OptionName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OptionName.CustomButton.TabIndex = 1;
            this.tb_OptionName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OptionName.CustomButton.UseSelectable = true;
            this.tb_OptionName.CustomButton.Visible = false;
            this.tb_OptionName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_OptionName.Lines = new string[0];
            this.tb_OptionName.Location = new System.Drawing.Point(20, 40);
            this.tb_OptionName.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_OptionName.MaxLength = 32767;
            this.tb_OptionName.Name = "tb_OptionName";
            this.tb_OptionName.PasswordChar = '\0';
            this.tb_OptionName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OptionName.SelectedText = "";
            this.tb_OptionName.SelectionLength = 0;
            this.tb_OptionName.SelectionStart = 0;
            this.tb_OptionName.ShortcutsEnabled = true;
            this.tb_OptionName.ShowClearButton = true;
            this.tb_OptionName.Size = new System.Drawing.Size(572, 32);
            this.tb_OptionName.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OptionName.TabIndex = 1;
            this.tb_OptionName.UseSelectable = true;
            this.tb_OptionName.WaterMark = "예시) 보통맛";
            this.tb_OptionName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_OptionName.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label39.Location = new System.Drawing.Point(20, 15);
            this.label39.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 25);
            this.label39.TabIndex = 17;
            this.label39.Text = "옵션값 입력";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(20, 77);
            this.label1.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 25);
            this.label1.TabIndex = 17;
            this.label1.Text = "추가금액";
            // 
            // tb_OptionPrice
            // 
            this.tb_OptionPrice.CustomButton.Image = null;
            this.tb_OptionPrice.CustomButton.Location = new System.Drawing.Point(255, 2);
            this.tb_OptionPrice.CustomButton.Name = "";
            this.tb_OptionPrice.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_OptionPrice.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OptionPrice.CustomButton.TabIndex = 1;
            this.tb_OptionPrice.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OptionPrice.CustomButton.UseSelectable = true;
            this.tb_OptionPrice.CustomButton.Visible = false;
            this.tb_OptionPrice.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_OptionPrice.Lines = new string[0];
            this.tb_OptionPrice.Location = new System.Drawing.Point(20, 102);
            this.tb_OptionPrice.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.tb_OptionPrice.MaxLength = 32767;
            this.tb_OptionPrice.Name = "tb_OptionPrice";
            this.tb_OptionPrice.PasswordChar = '\0';
            this.tb_OptionPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OptionPrice.SelectedText = "";
            this.tb_OptionPrice.SelectionLength = 0;
            this.tb_OptionPrice.SelectionStart = 0;
            this.tb_OptionPrice.ShortcutsEnabled = true;
            this.tb_OptionPrice.ShowClearButton = true;
            this.tb_OptionPrice.Size = new System.Drawing.Size(285, 32);
            this.tb_OptionPrice.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OptionPrice.TabIndex = 2;
            this.tb_OptionPrice.UseSelectable = true;
            this.tb_OptionPrice.WaterMark = "0 원";
            this.tb_OptionPrice.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_OptionPrice.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_OptionPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_OptionPrice_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(403, 77);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 25);
            this.label2.TabIndex = 17;
            this.label2.Text = "옵션 재고";
            // 
            // tb_OptionQty
            // 
            this.tb_OptionQty.CustomButton.Image = null;
            this.tb_OptionQty.CustomButton.Location = new System.Drawing.Point(103, 2);
            this.tb_OptionQty.CustomButton.Name = "";
            this.tb_OptionQty.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_OptionQty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_OptionQty.CustomButton.TabIndex = 1;
            this.tb_OptionQty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_OptionQty.CustomButton.UseSelectable = true;
            this.tb_OptionQty.CustomButton.Visible = false;
            this.tb_OptionQty.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_OptionQty.Lines = new string[] {
        "0"};
            this.tb_OptionQty.Location = new System.Drawing.Point(408, 102);
            this.tb_OptionQty.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.tb_OptionQty.MaxLength = 32767;
            this.tb_OptionQty.Name = "tb_OptionQty";
            this.tb_OptionQty.PasswordChar = '\0';
            this.tb_OptionQty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_OptionQty.SelectedText = "";
            this.tb_OptionQty.SelectionLength = 0;
            this.tb_OptionQty.SelectionStart = 0;
            this.tb_OptionQty.ShortcutsEnabled = true;
            this.tb_OptionQty.ShowClearButton = true;
            this.tb_OptionQty.Size = new System.Drawing.Size(133, 32);
            this.tb_OptionQty.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_OptionQty.TabIndex = 3;
            this.tb_OptionQty.Text = "0";
            this.tb_OptionQty.UseSelectable = true;
            this.tb_OptionQty.WaterMark = "개";
            this.tb_OptionQty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_OptionQty.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_OptionQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_OptionPrice_KeyPress);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackColor = System.Drawing.Color.White;
            this.btn_Remove.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Remove.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Remove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_Remove.Highlight = true;
            this.btn_Remove.Location = new System.Drawing.Point(504, 146);
            this.btn_Remove.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(88, 36);
            this.btn_Remove.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Remove.TabIndex = 5;
            this.btn_Remove.TabStop = false;
            this.btn_Remove.Text = "삭제";
            this.btn_Remove.UseCustomBackColor = true;
            this.btn_Remove.UseCustomForeColor = true;
            this.btn_Remove.UseSelectable = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.BackColor = System.Drawing.Color.White;
            this.btn_Add.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Add.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.btn_Add.Highlight = true;
            this.btn_Add.Location = new System.Drawing.Point(408, 146);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(20, 14, 0, 0);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(88, 36);
            this.btn_Add.Style = MetroFramework.MetroColorStyle.Blue;
            this.btn_Add.TabIndex = 4;
            this.btn_Add.TabStop = false;
            this.btn_Add.Text = "추가";
            this.btn_Add.UseCustomBackColor = true;
            this.btn_Add.UseCustomForeColor = true;
            this.btn_Add.UseSelectable = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // Item_Option
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.tb_OptionQty);
            this.Controls.Add(this.tb_OptionPrice);
            this.Controls.Add(this.tb_OptionName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label39);
            this.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.Name = "Item_Option";
            this.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.Size = new System.Drawing.Size(612, 192);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 옵션명 입력창
        /// </summary>
        private MetroFramework.Controls.MetroTextBox tb_OptionName;

        /// <summary>
        /// 옵션명 입력창 좌상단 라벨
        /// </summary>
        private Label label39;

        /// <summary>
        /// 추가금액 좌상단 라벨
        /// </summary>
        private Label label1;

        /// <summary>
        /// 옵션 추가금액 입력창
        /// </summary>
        private MetroFramework.Controls.MetroTextBox tb_OptionPrice;

        /// <summary>
        /// 옵션 재고 좌상단 라벨
        /// </summary>
        private Label label2;

        /// <summary>
        /// 옵션 재고 입력창
        /// </summary>
        private MetroFramework.Controls.MetroTextBox tb_OptionQty;

        /// <summary>
        /// 옵션 삭제 버튼
        /// </summary>
        private MetroFramework.Controls.MetroButton btn_Remove;

        /// <summary>
        /// 옵션 추가 버튼
        /// </summary>
        private MetroFramework.Controls.MetroButton btn_Add;
    }
}
