/*
 * Records what is known about another world, such as its identity, addresses, rankings, score and
 * camp, together with the Lidgren network connection that reaches it.
 */
using Lidgren.Network;

namespace Shark
{
    public class OtherWorld
    {
        /// <summary>
        /// Assigned only by the constructor and exposed through Connection without a setter, so the
        /// link stays fixed while other properties can be reassigned.
        /// </summary>
        private NetConnection _connection = null;
        public int WorldId { get; set; }
        public string TopGuildName { get; set; }
        public string TopPlayerName { get; set; }
        public string InternalIp { get; set; }
        public string ExternalIp { get; set; }
        public string ServerName { get; set; }
        public string PlatformName { get; set; }
        public int ClientPort { get; set; }
        public long TotalScore { get; set; }
        public int Camp { get; set; }
        public NetConnection Connection  => _connection;
        public OtherWorld(NetConnection conn)
        {
            _connection = conn;
        }
    }
}
