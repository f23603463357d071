namespace Shark
{
    /// <summary>
    /// The connections to room servers, pumped by the network thread after each batch of
    /// messages. The ladder rooms are reached over HTTP (LadderSystem), so no peer is open and a
    /// tick has nothing to do.
    /// </summary>
    public class RoomPeerMgr
    {
        private static readonly RoomPeerMgr m_Instance = new RoomPeerMgr();
        public static RoomPeerMgr Instance
        {
            get { return m_Instance; }
        }

        public void Tick()
        {
        }
    }
}
