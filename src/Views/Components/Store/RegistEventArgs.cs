using System;
using ZalreVex.Views.Menu.StoreMenu;

namespace ZalreVex.Views.Components.Store
{
    /// <summary>
    /// 상품수정 요청: 수정할 단계와 상품 pk
    /// </summary>
    public class RegistEventArgs : EventArgs
    {
        public Store_Regist_Direct.STEP Step { get; set; }
        public int Id { get; set; }
    }
}
