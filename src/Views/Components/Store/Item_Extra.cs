/*
 * Item_Extra is a user control for editing one extra item's name, price and stock count, exposed
 * as string properties over its text boxes. Its Add and Remove buttons raise AddClicked and
 * RemoveClicked to the parent. The price and stock boxes share one KeyPress handler that drops any
 * key except digits and Backspace.
 */
using System;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Store
{
    public partial class Item_Extra : UserControl
    {
        #region == Custom_Event ==
        public event EventHandler AddClicked = null;
        public event EventHandler RemoveClicked = null;

        //버튼 클릭 이벤트를 전달해주기 위한 function
        private void FunctionAddClickedEvent()
        {
            // If nothing is subscribed, the click is silently ignored.
            if (AddClicked != null)
            {
                AddClicked(this, new EventArgs());
            }
        }

        private void FunctionRemoveClickedEvent()
        {
            if (RemoveClicked != null)
            {
                RemoveClicked(this, new EventArgs());
            }
        }
        #endregion


        #region == Class Properties ==
        /// <summary>
        /// The getter reads Control.Visible, which is false while the control itself is not shown,
        /// even after setting true.
        /// </summary>
        public bool IsAdd
        {
            set { this.btn_Add.Visible = value; }
            get { return this.btn_Add.Visible; }
        }

        public bool IsRemove
        {
            set { this.btn_Remove.Visible = value; }
            get { return this.btn_Remove.Visible; }
        }

        public string ExtraName
        {
            // Setting the text also moves focus to the box.
            set { this.tb_ExtraName.Text = value; this.tb_ExtraName.Focus(); }
            get { return this.tb_ExtraName.Text; }
        }

        public string ExtraPrice
        {
            set { this.tb_ExtraPrice.Text = value; this.tb_ExtraPrice.Focus(); }
            get { return this.tb_ExtraPrice.Text; }
        }

        public string ExtraQty
        {
            set { this.tb_ExtraQty.Text = value; this.tb_ExtraQty.Focus(); }
            get { return this.tb_ExtraQty.Text; }
        }
        #endregion

        public Item_Extra()
        {
            InitializeComponent();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Dispose runs before the event, so RemoveClicked handlers receive an already disposed
            // control as sender.
            this.Dispose();  //자신을 Dispose 시킴
            FunctionRemoveClickedEvent();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            FunctionAddClickedEvent();
        }

        private void tb_ExtraPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key: '5' passes, while '-' or '.' is ignored, so
            // prices stay whole numbers.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back)); //숫자만 입력받이 설정
        }
    }
}
