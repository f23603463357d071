namespace Shark
{
    /// <summary>
    /// Tab_Lockdown.SendLicense: whether the GM tools may send the item.
    /// </summary>
    public enum Lockdown
    {
        CanNotSend = 0,
        CanSend = 1,
    }
}
