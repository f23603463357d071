// Stand-in for Lidgren.Network (not served by any registry): the peers, connections and messages
// that the server calls, carried over TCP instead of Lidgren's own UDP protocol. Every frame is a
// 4-byte little-endian length and then the message bytes; a zero length is a heartbeat and a
// negative length n is a goodbye carrying ~n bytes of reason text. Delivery is reliable and ordered.
namespace Lidgren.Network
{
    using System;
    using System.Buffers.Binary;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    [Flags]
    public enum NetIncomingMessageType
    {
        StatusChanged = 1 << 0,
        Data = 1 << 3,
        VerboseDebugMessage = 1 << 7,
        DebugMessage = 1 << 8,
        WarningMessage = 1 << 9,
        ErrorMessage = 1 << 10,
    }

    public enum NetConnectionStatus : byte
    {
        None = 0,
        InitiatedConnect = 1,
        Connected = 5,
        Disconnected = 7,
    }

    public enum NetDeliveryMethod : byte
    {
        ReliableOrdered = 67,
    }

    /// <summary>
    /// Only Failed and Sent exist here; Lidgren also has Queued and Dropped, and a reliable send
    /// there usually gives Queued.
    /// </summary>
    public enum NetSendResult
    {
        Failed = 0,
        Sent = 1,
    }

    /// <summary>
    /// Settings stay changeable after Start in this stub; Lidgren locks the configuration once the
    /// peer starts and throws on a later change.
    /// </summary>
    public class NetPeerConfiguration
    {
        private NetIncomingMessageType m_disabledTypes = NetIncomingMessageType.VerboseDebugMessage;

        public NetPeerConfiguration(string appIdentifier)
        {
            AppIdentifier = appIdentifier;
        }

        public string AppIdentifier { get; private set; }
        public int Port { get; set; }
        public int MaximumConnections { get; set; } = 32;
        public int ReceiveBufferSize { get; set; } = 131071;
        public int SendBufferSize { get; set; } = 131071;
        public int DefaultOutgoingMessageCapacity { get; set; } = 16;
        // Lidgren's pool of recycled messages; here messages are left to the garbage collector.
        public int RecycledCacheMaxCount { get; set; } = 64;
        // Seconds without hearing from the remote end before the connection is dropped.
        public float ConnectionTimeout { get; set; } = 25f;

        public void EnableMessageType(NetIncomingMessageType type) { m_disabledTypes &= ~type; }
        public void DisableMessageType(NetIncomingMessageType type) { m_disabledTypes |= type; }
        /// <summary>
        /// Nothing here consults the enabled types: status messages are always queued and debug,
        /// warning or error messages never are, while Lidgren queues only the enabled types.
        /// </summary>
        public bool IsMessageTypeEnabled(NetIncomingMessageType type) { return (m_disabledTypes & type) == 0; }
    }

    public class NetOutgoingMessage
    {
        internal readonly MemoryStream m_data;

        internal NetOutgoingMessage(int capacity)
        {
            m_data = new MemoryStream(Math.Max(capacity, 0));
        }

        public int LengthBytes { get { return (int)m_data.Length; } }

        public void Write(byte[] source)
        {
            m_data.Write(source, 0, source.Length);
        }

        public void Write(byte[] source, int offsetInBytes, int numberOfBytes)
        {
            m_data.Write(source, offsetInBytes, numberOfBytes);
        }
    }

    public class NetIncomingMessage
    {
        private readonly byte[] m_data;
        private int m_readPosition;

        internal NetIncomingMessage(NetIncomingMessageType type, NetConnection sender, byte[] data)
        {
            MessageType = type;
            SenderConnection = sender;
            m_data = data;
        }

        // A status message holds the status byte and then the reason, as Lidgren's does.
        internal static NetIncomingMessage Status(NetConnection sender, string reason)
        {
            byte[] str = Encoding.UTF8.GetBytes(reason ?? string.Empty);
            var data = new MemoryStream();
            data.WriteByte((byte)sender.Status);
            for (uint n = (uint)str.Length; ; n >>= 7)
            {
                data.WriteByte((byte)(n >= 0x80 ? (n & 0x7F) | 0x80 : n));
                if (n < 0x80)
                    break;
            }
            data.Write(str, 0, str.Length);
            return new NetIncomingMessage(NetIncomingMessageType.StatusChanged, sender, data.ToArray());
        }

        public NetIncomingMessageType MessageType { get; private set; }
        public NetConnection SenderConnection { get; private set; }
        public IPEndPoint SenderEndPoint { get { return SenderConnection == null ? null : SenderConnection.RemoteEndPoint; } }
        public int LengthBytes { get { return m_data.Length; } }

        public byte ReadByte()
        {
            return m_data[m_readPosition++];
        }

        public void ReadBytes(byte[] into, int offset, int numberOfBytes)
        {
            Buffer.BlockCopy(m_data, m_readPosition, into, offset, numberOfBytes);
            m_readPosition += numberOfBytes;
        }

        public string ReadString()
        {
            int length = 0;
            for (int shift = 0; m_readPosition < m_data.Length; shift += 7)
            {
                byte b = m_data[m_readPosition++];
                length |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                    break;
            }
            string result = Encoding.UTF8.GetString(m_data, m_readPosition, length);
            m_readPosition += length;
            return result;
        }
    }

    public class NetConnection
    {
        private readonly object m_sendLock = new object();
        private int m_dropped;
        internal readonly NetPeer m_peer;
        internal Socket m_socket;
        internal long m_lastHeard;

        internal NetConnection(NetPeer peer, IPEndPoint remote)
        {
            m_peer = peer;
            RemoteEndPoint = remote;
        }

        public IPEndPoint RemoteEndPoint { get; internal set; }
        public NetConnectionStatus Status { get; internal set; }

        public void Disconnect(string byeMessage)
        {
            m_peer.Drop(this, byeMessage, true);
        }

        internal bool MarkDropped() { return Interlocked.Exchange(ref m_dropped, 1) == 0; }

        internal NetSendResult Send(int header, byte[] data, int length)
        {
            if (Status != NetConnectionStatus.Connected)
                return NetSendResult.Failed;
            var frame = new byte[4 + length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, header);
            Buffer.BlockCopy(data, 0, frame, 4, length);
            try
            {
                lock (m_sendLock)
                    m_socket.Send(frame);
            }
            catch (Exception e)
            {
                m_peer.Drop(this, e.Message, false);
                return NetSendResult.Failed;
            }
            if (header > 0)
                m_peer.Statistics.Count(true, length);
            return NetSendResult.Sent;
        }

        public override string ToString()
        {
            return "[NetConnection to " + RemoteEndPoint + "]";
        }
    }

    public class NetPeerStatistics
    {
        private long m_sentMessages, m_sentBytes, m_receivedMessages, m_receivedBytes;

        internal void Count(bool sent, int bytes)
        {
            if (sent)
            {
                Interlocked.Increment(ref m_sentMessages);
                Interlocked.Add(ref m_sentBytes, bytes);
            }
            else
            {
                Interlocked.Increment(ref m_receivedMessages);
                Interlocked.Add(ref m_receivedBytes, bytes);
            }
        }

        public override string ToString()
        {
            return string.Format("Sent {0} bytes in {1} messages; Received {2} bytes in {3} messages",
                Interlocked.Read(ref m_sentBytes), Interlocked.Read(ref m_sentMessages),
                Interlocked.Read(ref m_receivedBytes), Interlocked.Read(ref m_receivedMessages));
        }
    }

    public class NetPeer
    {
        private const int HeartbeatMilliseconds = 4000;
        private readonly ConcurrentQueue<NetIncomingMessage> m_received = new ConcurrentQueue<NetIncomingMessage>();
        private readonly List<NetConnection> m_connections = new List<NetConnection>();
        private Timer m_heartbeat;

        public NetPeer(NetPeerConfiguration config)
        {
            Configuration = config;
            Statistics = new NetPeerStatistics();
        }

        public NetPeerConfiguration Configuration { get; private set; }
        public NetPeerStatistics Statistics { get; private set; }

        public virtual void Start()
        {
            m_heartbeat = new Timer(Heartbeat, null, HeartbeatMilliseconds, HeartbeatMilliseconds);
        }

        public NetIncomingMessage ReadMessage()
        {
            NetIncomingMessage message;
            return m_received.TryDequeue(out message) ? message : null;
        }

        /// <summary>
        /// Does nothing in this stub; Lidgren puts the message back in its pool for reuse.
        /// </summary>
        public void Recycle(NetIncomingMessage message) { }

        public NetOutgoingMessage CreateMessage()
        {
            return new NetOutgoingMessage(Configuration.DefaultOutgoingMessageCapacity);
        }

        /// <summary>
        /// method and sequenceChannel are ignored, every send being reliable and ordered. A null
        /// argument gives Failed and a message may be sent more than once here; Lidgren throws in
        /// both cases.
        /// </summary>
        public NetSendResult SendMessage(NetOutgoingMessage msg, NetConnection recipient, NetDeliveryMethod method, int sequenceChannel)
        {
            if (msg == null || recipient == null)
                return NetSendResult.Failed;
            return recipient.Send((int)msg.m_data.Length, msg.m_data.GetBuffer(), (int)msg.m_data.Length);
        }

        public virtual void Shutdown(string bye)
        {
            if (m_heartbeat != null)
                m_heartbeat.Dispose();
            foreach (NetConnection conn in Snapshot())
                Drop(conn, bye, true);
        }

        protected int ConnectionsCount
        {
            get { lock (m_connections) return m_connections.Count; }
        }

        private NetConnection[] Snapshot()
        {
            lock (m_connections) return m_connections.ToArray();
        }

        internal void Attach(NetConnection conn, Socket socket)
        {
            socket.NoDelay = true;
            socket.ReceiveBufferSize = Configuration.ReceiveBufferSize;
            socket.SendBufferSize = Configuration.SendBufferSize;
            conn.m_socket = socket;
            conn.RemoteEndPoint = (IPEndPoint)socket.RemoteEndPoint;
            conn.m_lastHeard = Environment.TickCount64;
            lock (m_connections) m_connections.Add(conn);
            conn.Status = NetConnectionStatus.Connected;
            m_received.Enqueue(NetIncomingMessage.Status(conn, "Connected"));
            Task.Run(() => Receive(conn));
        }

        private async Task Receive(NetConnection conn)
        {
            var stream = new NetworkStream(conn.m_socket, false);
            var head = new byte[4];
            string reason;
            try
            {
                while (true)
                {
                    await stream.ReadExactlyAsync(head, 0, 4);
                    int length = BinaryPrimitives.ReadInt32LittleEndian(head);
                    var data = new byte[length < 0 ? ~length : length];
                    await stream.ReadExactlyAsync(data, 0, data.Length);
                    conn.m_lastHeard = Environment.TickCount64;
                    if (length < 0)
                    {
                        reason = Encoding.UTF8.GetString(data);
                        break;
                    }
                    if (length > 0)
                    {
                        Statistics.Count(false, length);
                        m_received.Enqueue(new NetIncomingMessage(NetIncomingMessageType.Data, conn, data));
                    }
                }
            }
            catch (Exception e)
            {
                reason = e is EndOfStreamException ? "Connection closed by remote host" : e.Message;
            }
            Drop(conn, reason, false);
        }

        // Ends a connection once: says goodbye when asked, closes the socket and posts the
        // Disconnected status with the reason.
        internal void Drop(NetConnection conn, string reason, bool sayBye)
        {
            if (!conn.MarkDropped())
                return;
            if (sayBye && conn.Status == NetConnectionStatus.Connected)
            {
                byte[] text = Encoding.UTF8.GetBytes(reason ?? string.Empty);
                conn.Send(~text.Length, text, text.Length);
            }
            conn.Status = NetConnectionStatus.Disconnected;
            lock (m_connections) m_connections.Remove(conn);
            if (conn.m_socket != null)
            {
                try { conn.m_socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                conn.m_socket.Close();
            }
            m_received.Enqueue(NetIncomingMessage.Status(conn, reason));
        }

        private void Heartbeat(object state)
        {
            long deadline = Environment.TickCount64 - (long)(Configuration.ConnectionTimeout * 1000);
            foreach (NetConnection conn in Snapshot())
            {
                if (conn.m_lastHeard < deadline)
                    Drop(conn, "Connection timed out", false);
                else
                    conn.Send(0, Array.Empty<byte>(), 0);
            }
        }
    }

    public class NetServer : NetPeer
    {
        private TcpListener m_listener;

        public NetServer(NetPeerConfiguration config) : base(config) { }

        public override void Start()
        {
            m_listener = new TcpListener(IPAddress.Any, Configuration.Port);
            m_listener.Start();
            base.Start();
            Task.Run(Accept);
        }

        private async Task Accept()
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = await m_listener.AcceptSocketAsync();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }
                // A peer over the limit has its socket closed with no reason sent; Lidgren refuses
                // it with a "Server full" reason.
                if (ConnectionsCount >= Configuration.MaximumConnections)
                    socket.Close();
                else
                    Attach(new NetConnection(this, null), socket);
            }
        }

        public void SendMessage(NetOutgoingMessage msg, IList<NetConnection> recipients, NetDeliveryMethod method, int sequenceChannel)
        {
            foreach (NetConnection recipient in recipients)
                SendMessage(msg, recipient, method, sequenceChannel);
        }

        public override void Shutdown(string bye)
        {
            if (m_listener != null)
                m_listener.Stop();
            base.Shutdown(bye);
        }
    }

    public class NetClient : NetPeer
    {
        public NetClient(NetPeerConfiguration config) : base(config) { }

        public NetConnection ServerConnection { get; private set; }

        public NetConnectionStatus ConnectionStatus
        {
            get { return ServerConnection == null ? NetConnectionStatus.Disconnected : ServerConnection.Status; }
        }

        // Returns at once; the StatusChanged message tells when the connection is up or has failed.
        public NetConnection Connect(string host, int port)
        {
            IPAddress address;
            var conn = new NetConnection(this, IPAddress.TryParse(host, out address) ? new IPEndPoint(address, port) : null);
            conn.Status = NetConnectionStatus.InitiatedConnect;
            ServerConnection = conn;
            var client = new TcpClient();
            client.ConnectAsync(host, port).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    client.Dispose();
                    Drop(conn, "Failed to establish connection - " + t.Exception.GetBaseException().Message, false);
                }
                else
                {
                    Attach(conn, client.Client);
                }
            });
            return conn;
        }

        public NetSendResult SendMessage(NetOutgoingMessage msg, NetDeliveryMethod method)
        {
            return SendMessage(msg, ServerConnection, method, 0);
        }
    }
}
