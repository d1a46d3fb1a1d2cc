namespace ZalreVex.Contents
{
    /// <summary>
    /// Order shipping status codes, as pushed over STOMP and kept in order_group[].status. Each
    /// value equals its code, because the codes are cast straight to this enum.
    /// </summary>
    public enum ORDER_STATUS
    {
        ORDER_SHIPPING_300 = 300, // 신규주문
        ORDER_SHIPPING_301 = 301, // 주문취소
        ORDER_SHIPPING_310 = 310, // 배차요청
        ORDER_SHIPPING_311 = 311, // 배달취소
        ORDER_SHIPPING_331 = 331, // 배차완료
        ORDER_SHIPPING_340 = 340, // 픽업완료
        ORDER_SHIPPING_350 = 350, // 배달완료
        ORDER_SHIPPING_360 = 360, // 구매확정
    }
}
