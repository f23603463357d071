namespace Shark
{
    /// <summary>
    /// A player's auction record: the items they follow and their deal history.
    /// </summary>
    public partial class SHMAuctionData : ShmUnit<SMDAuction>
    {
        public SHMAuctionData()
        {
            m_Data = new SMDAuction();
        }
    }
}
