namespace Shark
{
    /// <summary>
    /// Ban kinds of the GM tools besides silence (1 and -1, handled by value): a mail only, a
    /// function ban, and removing a guild chief.
    /// </summary>
    public enum BanType
    {
        BAN_MAIL = 3,
        BAN_FUNC = 4,
        BAN_FAMILY_ZHUANGYUAN = 5,
    }
}
