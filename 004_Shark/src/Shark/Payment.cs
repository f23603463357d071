namespace Shark.Payment
{
    /// <summary>
    /// Pay types carried by SendRMBItemTask.payType: 1 Alipay, 2 WeChat, 3 Apple (as its comment
    /// lists); a recharge card item is the next kind.
    /// </summary>
    public enum Type
    {
        ALIPAY = 1,
        WECHAT = 2,
        APPLE = 3,
        C_CARD = 4,
    }
}
