namespace ZalreVex.Views.Components.Store
{
    partial class Item_Extra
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tb_ExtraName = new MetroFramework.Controls.MetroTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ExtraPrice = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ExtraQty = new MetroFramework.Controls.MetroTextBox();
            this.btn_Remove = new MetroFramework.Controls.MetroButton();
            this.btn_Add = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // tb_ExtraName
            // 
            this.tb_ExtraName.CustomButton.Image = null;
            this.tb_ExtraName.CustomButton.Location = new System.Drawing.Point(542, 2);
            this.tb_ExtraName.CustomButton.Name = "";
            this.tb_ExtraName.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_ExtraName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_ExtraName.CustomButton.TabIndex = 1;
            this.tb_ExtraName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_ExtraName.CustomButton.UseSelectable = true;
            this.tb_ExtraName.CustomButton.Visible = false;
            this.tb_ExtraName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_ExtraName.Lines = new string[0];
            this.tb_ExtraName.Location = new System.Drawing.Point(20, 40);
            this.tb_ExtraName.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tb_ExtraName.MaxLength = 32767;
            this.tb_ExtraName.Name = "tb_ExtraName";
            this.tb_ExtraName.PasswordChar = '\0';
            this.tb_ExtraName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_ExtraName.SelectedText = "";
            this.tb_ExtraName.SelectionLength = 0;
            this.tb_ExtraName.SelectionStart = 0;
            this.tb_ExtraName.ShortcutsEnabled = true;
            this.tb_ExtraName.ShowClearButton = true;
            this.tb_ExtraName.Size = new System.Drawing.Size(572, 32);
            this.tb_ExtraName.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_ExtraName.TabIndex = 1;
            this.tb_ExtraName.UseSelectable = true;
            this.tb_ExtraName.WaterMark = "예시) 콜라 추가";
            this.tb_ExtraName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_ExtraName.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label39.Location = new System.Drawing.Point(20, 15);
            this.label39.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(91, 25);
            this.label39.TabIndex = 17;
            this.label39.Text = "추가 상품명";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(20, 77);
            this.label1.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 25);
            this.label1.TabIndex = 17;
            this.label1.Text = "가격";
            // 
            // tb_ExtraPrice
            // 
            this.tb_ExtraPrice.CustomButton.Image = null;
            this.tb_ExtraPrice.CustomButton.Location = new System.Drawing.Point(283, 2);
            this.tb_ExtraPrice.CustomButton.Name = "";
            this.tb_ExtraPrice.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_ExtraPrice.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_ExtraPrice.CustomButton.TabIndex = 1;
            this.tb_ExtraPrice.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_ExtraPrice.CustomButton.UseSelectable = true;
            this.tb_ExtraPrice.CustomButton.Visible = false;
            this.tb_ExtraPrice.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_ExtraPrice.Lines = new string[0];
            this.tb_ExtraPrice.Location = new System.Drawing.Point(20, 102);
            this.tb_ExtraPrice.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.tb_ExtraPrice.MaxLength = 32767;
            this.tb_ExtraPrice.Name = "tb_ExtraPrice";
            this.tb_ExtraPrice.PasswordChar = '\0';
            this.tb_ExtraPrice.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_ExtraPrice.SelectedText = "";
            this.tb_ExtraPrice.SelectionLength = 0;
            this.tb_ExtraPrice.SelectionStart = 0;
            this.tb_ExtraPrice.ShortcutsEnabled = true;
            this.tb_ExtraPrice.ShowClearButton = true;
            this.tb_ExtraPrice.Size = new System.Drawing.Size(285, 32);
            this.tb_ExtraPrice.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_ExtraPrice.TabIndex = 2;
            this.tb_ExtraPrice.UseSelectable = true;
            this.tb_ExtraPrice.WaterMark = "원 추가";
            this.tb_ExtraPrice.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_ExtraPrice.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_ExtraPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ExtraPrice_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(403, 77);
            this.label2.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 25);
            this.label2.TabIndex = 17;
            this.label2.Text = "재고";
            // 
            // tb_ExtraQty
            // 
            this.tb_ExtraQty.CustomButton.Image = null;
            this.tb_ExtraQty.CustomButton.Location = new System.Drawing.Point(103, 2);
            this.tb_ExtraQty.CustomButton.Name = "";
            this.tb_ExtraQty.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.tb_ExtraQty.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.tb_ExtraQty.CustomButton.TabIndex = 1;
            this.tb_ExtraQty.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.tb_ExtraQty.CustomButton.UseSelectable = true;
            this.tb_ExtraQty.CustomButton.Visible = false;
            this.tb_ExtraQty.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.tb_ExtraQty.Lines = new string[] {
        "0"};
            this.tb_ExtraQty.Location = new System.Drawing.Point(408, 102);
            this.tb_ExtraQty.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.tb_ExtraQty.MaxLength = 32767;
            this.tb_ExtraQty.Name = "tb_ExtraQty";
            this.tb_ExtraQty.PasswordChar = '\0';
            this.tb_ExtraQty.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tb_ExtraQty.SelectedText = "";
            this.tb_ExtraQty.SelectionLength = 0;
            this.tb_ExtraQty.SelectionStart = 0;
            this.tb_ExtraQty.ShortcutsEnabled = true;
            this.tb_ExtraQty.ShowClearButton = true;
            this.tb_ExtraQty.Size = new System.Drawing.Size(133, 32);
            this.tb_ExtraQty.Style = MetroFramework.MetroColorStyle.Red;
            this.tb_ExtraQty.TabIndex = 3;
            this.tb_ExtraQty.Text = "0";
            this.tb_ExtraQty.UseSelectable = true;
            this.tb_ExtraQty.WaterMark = "개";
            this.tb_ExtraQty.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_ExtraQty.WaterMarkFont = new System.Drawing.Font("SpoqaHanSans-Regular", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_ExtraQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ExtraPrice_KeyPress);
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
            // Item_Extra
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.tb_ExtraQty);
            this.Controls.Add(this.tb_ExtraPrice);
            this.Controls.Add(this.tb_ExtraName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label39);
            this.Margin = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.Name = "Item_Extra";
            this.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.Size = new System.Drawing.Size(612, 192);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox tb_ExtraName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTextBox tb_ExtraPrice;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroTextBox tb_ExtraQty;
        private MetroFramework.Controls.MetroButton btn_Remove;
        private MetroFramework.Controls.MetroButton btn_Add;
    }
}
