using System;
using System.Drawing;
using System.Windows.Forms;
using ZalreVex.Utils;

namespace ZalreVex.Views.Menu
{
    /// <summary>
    /// 가게 관리 화면
    /// </summary>
    public partial class Shop : Form
    {
        // 가게변경
        public event EventHandler ShopChanged;
        private void FunctionShopChangedEvent() { if (ShopChanged != null) { ShopChanged(this, new EventArgs()); } }

        public Shop()
        {
            InitializeComponent();
        }

        private void Shop_Load(object sender, EventArgs e)
        {
            lb_ShopName.Text = Preference.GetShop("name");
        }

        #region Control Event
        /// <summary>
        /// 가게 전환. SelectShop saves the chosen shop and closes the socket before it asks for the
        /// profile, so a changed shop id rebuilds Main even when that request fails.
        /// </summary>
        private void btn_ChangeShop_Click(object sender, EventArgs e)
        {
            string shopId = Preference.GetShop("id");
            DialogResult result;
            using (var selectShop = new Dialog.SelectShop { FromParent = this })
            {
                selectShop.Location = new Point(TopLevelControl.Location.X + (TopLevelControl.Width / 2) - (selectShop.Width / 2),
                    TopLevelControl.Location.Y + (TopLevelControl.Height / 2) - (selectShop.Height / 2));
                result = selectShop.ShowDialog();
            }

            // Main closes and Login builds a new one, so nothing here is touched afterwards.
            if (result == DialogResult.OK || shopId != Preference.GetShop("id"))
            {
                FunctionShopChangedEvent();
            }
        }
        #endregion
    }
}
