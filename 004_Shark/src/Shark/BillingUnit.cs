/*
 * Data-only record of one billing entry: order and character ids, channel, game, product, numeric
 * status and two result strings.
 */
namespace Shark
{
    public class BillingUnit
    {
        public long OrderId { get; set; }
        public long CharGuid { get; set; }
        public int ChannelType { get; set; }
        public string GameId { get; set; }
        public int ProductId { get; set; }
        public int Status { get; set; }
        public string CCResult { get; set; }
        public string CVResult { get; set; }

    }
}
