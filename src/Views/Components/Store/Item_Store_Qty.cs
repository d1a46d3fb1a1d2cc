/*
 * Implements a small quantity editor with minus and plus steppers around a text box and a save
 * button that writes the quantity for one store item to the server. The caller sets Id and the
 * write-only Quantity before use. The steppers only rewrite the box text. Save sends a PUT to the
 * item endpoint for Id with the box text as "qty", and raises Success only when response
 * validation yields "S0000".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Utils;
using Newtonsoft.Json.Linq;

namespace ZalreVex.Views.Components.Store
{
    /// <summary>
    /// Id must be set before saving, because it forms the request path.
    /// </summary>
    public class Item_Store_Qty : UserControl
    {
        /// <summary>
        /// 저장 이벤트 핸들러
        /// </summary>
        public event EventHandler Success;

        /// <summary>
        /// 저장 이벤트 핸들러를 실행한다.
        /// </summary>
        private void FunctionSuccessEvent()
        {
            // A null check is used so a save with no Success listener raises nothing.
            if (Success != null)
            {
                Success(this, new EventArgs());
            }
        }

        /// <summary>
        /// 수량
        /// </summary>
        public string Quantity
        {
            // Quantity has no getter; the current value exists only in tb_Quantity.Text.
            set { tb_Quantity.Text = value; }
        }

        /// <summary>
        /// 메뉴 pk
        /// </summary>
        private int _id;

        /// <summary>
        /// 메뉴 pk
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public Item_Store_Qty()
        {
            InitializeComponent();
        }

        private void tb_Quantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Back converts to char 8, the same backspace value checked in Item_Option. The
            // Delete character is 127 (Keys.Delete would convert to '.').
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != 127) { e.Handled = true; }
        }

        private void btn_Down_Click(object sender, EventArgs e)
        {
            // If the text fails Util.ValidDecimal or does not fit an int, the click does nothing.
            if (Util.ValidDecimal(tb_Quantity.Text) && int.TryParse(tb_Quantity.Text, out int qty))
            {
                // Decrement stops at 1. For example, "2" becomes "1", while "1" or "0" stay
                // unchanged.
                if (qty > 1)
                {
                    this.tb_Quantity.Text = (qty - 1).ToString();
                }
            }
        }

        private void btn_Up_Click(object sender, EventArgs e)
        {
            // No upper bound is applied here; "7" becomes "8".
            if (Util.ValidDecimal(tb_Quantity.Text) && int.TryParse(tb_Quantity.Text, out int qty))
            {
                this.tb_Quantity.Text = (qty + 1).ToString();
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // For example, Id 15 appends "15/" to Common.API_STORE_ITEMS. The body is {"qty":
            // text}, with the box's raw text sent as a JSON string.
            string res = HttpService.doHttpPutRequestJson(Common.API_STORE_ITEMS + String.Format("{0}/", this.Id), new JObject { { "qty", tb_Quantity.Text } });
            // Any validation result other than "S0000" ends the click without raising Success.
            if (Util.ResponseValidation(this, res) == "S0000")
            {
                FunctionSuccessEvent();
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_Down;
        private System.Windows.Forms.Button btn_Up;
        private MetroFramework.Controls.MetroButton btn_Save;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tb_Quantity;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_Save = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tb_Quantity = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Down
            // 
            this.btn_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Down.Font = new System.Drawing.Font("Dotum", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Down.Location = new System.Drawing.Point(3, 3);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(36, 36);
            this.btn_Down.TabIndex = 21;
            this.btn_Down.TabStop = false;
            this.btn_Down.Text = "-";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Up.Font = new System.Drawing.Font("Dotum", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Up.Location = new System.Drawing.Point(121, 3);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(36, 36);
            this.btn_Up.TabIndex = 22;
            this.btn_Up.TabStop = false;
            this.btn_Up.Text = "+";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.White;
            this.btn_Save.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Save.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Save.ForeColor = System.Drawing.Color.Black;
            this.btn_Save.Location = new System.Drawing.Point(160, 3);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(72, 36);
            this.btn_Save.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Save.TabIndex = 23;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "저장";
            this.btn_Save.UseCustomBackColor = true;
            this.btn_Save.UseCustomForeColor = true;
            this.btn_Save.UseSelectable = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.btn_Up);
            this.panel1.Controls.Add(this.btn_Down);
            this.panel1.Controls.Add(this.btn_Save);
            this.panel1.Controls.Add(this.tb_Quantity);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 42);
            this.panel1.TabIndex = 24;
            // 
            // tb_Quantity
            // 
            this.tb_Quantity.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tb_Quantity.Location = new System.Drawing.Point(38, 3);
            this.tb_Quantity.Name = "tb_Quantity";
            this.tb_Quantity.Size = new System.Drawing.Size(85, 36);
            this.tb_Quantity.TabIndex = 24;
            this.tb_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_Quantity_KeyPress);
            // 
            // Item_Store_Qty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Name = "Item_Store_Qty";
            this.Size = new System.Drawing.Size(235, 42);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
