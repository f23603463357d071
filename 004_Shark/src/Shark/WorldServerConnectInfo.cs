/*
 * Manages the Lidgren networking for one world server type. A NetServer accepts peer connections,
 * a NetClient connects out to a configured address, and an OtherWorldManager registers the peers.
 * Init must run first to store IP, port and type, because InitServer, InitClient and ConnectServer
 * read them. Sends resolve a world id to its registered connection and encode objects with
 * Serialize.Encode. Every message then goes out through the NetServer, reliable and ordered on
 * channel 0. Registration and lookups are delegated to the manager.
 */
using System.Collections.Generic;
using Lidgren.Network;

namespace Shark
{
    // 描述与服务器连接的信息，并保存一些状态，以方便管理连接状态。
    internal class WorldServerConnectInfo
    {
        /// <summary>
        /// Used as the Lidgren application identifier for both peers and in error logs.
        /// </summary>
        private EWorldServerType _worldServerType;

        // 服务端
        private NetServer _netServer;  // 多个客户端与逻辑服务器连接
        private NetPeerConfiguration _config;  // 服务端配置

        // 客户端
        private NetClient _netClient;  // 逻辑服务器与后台服务器连接
        private NetPeerConfiguration _clientConfig;  // 客户端的配置信息

        //之前的接口应属于INIT，现在将没有复制的拆开
        private int _worldServerPort;
        private string _worldServerIp;
        private OtherWorldManager _otherWorldManager = new OtherWorldManager();
        /// <summary>
        /// SetServerInfos refills this same list instance, so a reference obtained from
        /// ServerInfoList reflects later updates.
        /// </summary>
        private List<WorldServerInfo> _listServerInfos = new List<WorldServerInfo>();

        // 多个客户端与逻辑服务器连接
        public NetServer NetServer
        {
            get { return _netServer; }
        }

        // 逻辑服务器与后台服务器连接
        public NetClient NetClient
        {
            get { return _netClient; }
        }

        public List<WorldServerInfo> ServerInfoList
        {
            get { return _listServerInfos; }
        }
        public string WorldServerIp { get { return _worldServerIp; } }

        /// <summary>
        /// Only stores values; nothing is opened until InitServer or InitClient runs.
        /// </summary>
        public void Init(string strIp, int nPort, EWorldServerType type)
        {
            _worldServerIp = strIp;
            _worldServerPort = nPort;
            _worldServerType = type;
        }

        public void InitServer()
        {
            // Lidgren only accepts connections between peers with the same application identifier.
            // Here that is the type's name, so servers of different types cannot connect to each
            // other.
            _config = new NetPeerConfiguration(_worldServerType.ToString());
            _config.MaximumConnections = 5000;
            // The receive and send buffers are 1024 * 1024 = 1,048,576 bytes each. New outgoing
            // messages start with 1024 bytes of capacity.
            _config.ReceiveBufferSize = 1024 * 1024;
            _config.SendBufferSize = 1024 * 1024;
            _config.DefaultOutgoingMessageCapacity = 1024;
            // Only the server binds the configured port; the client config below leaves Port
            // unset.
            _config.Port = _worldServerPort;

            // Debug and verbose messages are turned off while errors and warnings are kept. The
            // checks that follow log which of these types ended up enabled.
            _config.DisableMessageType(NetIncomingMessageType.DebugMessage);
            _config.DisableMessageType(NetIncomingMessageType.VerboseDebugMessage);
            _config.EnableMessageType(NetIncomingMessageType.ErrorMessage);
            _config.EnableMessageType(NetIncomingMessageType.WarningMessage);
            _config.ConnectionTimeout = 25.0f;  // 断线检测。单位为秒

            if (_config.IsMessageTypeEnabled(NetIncomingMessageType.DebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.DebugMessage");

            if (_config.IsMessageTypeEnabled(NetIncomingMessageType.VerboseDebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.VerboseDebugMessage");

            if (_config.IsMessageTypeEnabled(NetIncomingMessageType.ErrorMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.ErrorMessage");

            if (_config.IsMessageTypeEnabled(NetIncomingMessageType.WarningMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.WarningMessage");

            // All settings must be made before the configuration is given to the peer, because
            // Lidgren does not allow changing a configuration that is in use.
            _netServer = new NetServer(_config);
            _netServer.Start();

            LogSystem.Default.Debug("Init _netServer OK!");
        }

        public void InitClient()
        {
            _clientConfig = new NetPeerConfiguration(_worldServerType.ToString());
            _clientConfig.MaximumConnections = 5000;
            _clientConfig.ReceiveBufferSize = 1024 * 1024;
            _clientConfig.SendBufferSize = 1024 * 1024;
            _clientConfig.DefaultOutgoingMessageCapacity = 1024;

            _clientConfig.DisableMessageType(NetIncomingMessageType.DebugMessage);
            _clientConfig.DisableMessageType(NetIncomingMessageType.VerboseDebugMessage);
            _clientConfig.EnableMessageType(NetIncomingMessageType.ErrorMessage);
            _clientConfig.EnableMessageType(NetIncomingMessageType.WarningMessage);
            _clientConfig.ConnectionTimeout = 25.0f;  // 断线检测。单位为秒

            if (_clientConfig.IsMessageTypeEnabled(NetIncomingMessageType.DebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.DebugMessage");

            if (_clientConfig.IsMessageTypeEnabled(NetIncomingMessageType.VerboseDebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.VerboseDebugMessage");

            if (_clientConfig.IsMessageTypeEnabled(NetIncomingMessageType.ErrorMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.ErrorMessage");

            if (_clientConfig.IsMessageTypeEnabled(NetIncomingMessageType.WarningMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.WarningMessage");

            // The NetClient must be started before Connect is called, which is why ConnectServer
            // runs only after Start.
            _netClient = new NetClient(_clientConfig);
            _netClient.Start();

            ConnectServer();

            LogSystem.Default.Debug("Init _netClient OK!");
        }

        public void ConnectServer()
        {
            // Connects to the stored IP and port. It can be called again later to reconnect with
            // the same NetClient.
            _netClient.Connect(_worldServerIp, _worldServerPort);
        }

        public OtherWorld GetWorldById(int worldId)
        {
            return _otherWorldManager.GetWorldById(worldId);
        }

        public int GetWorldId(NetConnection conn)
        {
            return _otherWorldManager.GetWorldId(conn);
        }

        public void SetServerInfos(List<WorldServerInfo> list)
        {
            _listServerInfos.Clear();
            _listServerInfos.AddRange(list);
        }

        /// <summary>
        /// Unknown world ids are logged with the server type and dropped.
        /// </summary>
        public void SendRawData(int worldId, byte[] data)
        {
            OtherWorld world = _otherWorldManager.GetWorldById(worldId);

            if (world == null)
            {
                LogSystem.Default.Error("GetWorldById is null! WorldId = {0}, WorldServerType = {1}", worldId, _worldServerType.ToString());
                return;
            }

            SendRawData(world.Connection, data);
        }

        public void SendRawData(NetConnection recipient, byte[] data)
        {
            if (data == null || recipient == null)
            {
                return;
            }

            // The message is created on and sent through _netServer. The recipient must therefore
            // be a connection of that server, and InitServer must already have run.
            NetOutgoingMessage om = _netServer.CreateMessage();
            om.Write(data);

            // ReliableOrdered on channel 0 means messages are resent until acknowledged and arrive
            // in send order. The send result is not checked.
            NetSendResult result = _netServer.SendMessage(
                om, recipient, NetDeliveryMethod.ReliableOrdered, 0);
        }

        // 向worldId的指定结点发送msg消息
        public void SendMessage(int worldId, object msg)
        {
            // The world lookup comes before the null-message check, so an unknown id is reported
            // even when msg is null.
            OtherWorld world = _otherWorldManager.GetWorldById(worldId);

            if (world == null)
            {
                LogSystem.Default.Error("GetWorldById is null! WorldId = {0}, WorldServerType = {1}", worldId, _worldServerType.ToString());
                return;
            }

            if (msg == null)
            {
                LogSystem.Default.Error("SendMessage get a null msg!");
                return;
            }

            SendMessage(world.Connection, msg);
        }

        // 向 recipient 指定的结点发送 msg 消息
        public void SendMessage(NetConnection recipient, object msg)
        {
            if (msg == null)
            {
                LogSystem.Default.Error("SendMessage get a null msg!");
                return;
            }

            if (recipient == null)
            {
                LogSystem.Default.Error("SendMessage get a null recipient!");
                return;
            }

            // If encoding returns null, an error is logged and SendRawData then returns on the
            // null data, so nothing is sent.
            byte[] outData = Serialize.Encode(msg);
            if (outData == null)
            {
                LogSystem.Default.Error("SendMessage cannot encode msg: {0}", msg.GetType());
            }
            SendRawData(recipient, outData);
        }

        // 广播消息
        public void BroadCastMsg(object msg)
        {
            // Sends to every registered connection. A null msg logs one error per connection.
            foreach (KeyValuePair<NetConnection, OtherWorld> kv in _otherWorldManager.ConnToOtherWorlds)
            {
                SendMessage(kv.Key, msg);
            }
        }

        public void BroadCastRawData(byte[] data)
        {
            // Sends the same byte array to every registered connection; null data sends nothing.
            foreach (KeyValuePair<NetConnection, OtherWorld> kv in _otherWorldManager.ConnToOtherWorlds)
            {
                SendRawData(kv.Key, data);
            }
        }

        // 添加世界服务器结点
        public void AddOtherWorld(int nWorldServerType, NetConnection conn)
        {
            _otherWorldManager.AddOtherWorld(nWorldServerType, conn);
        }

        // 更新信息
        public void UpdateOtherWorld(WorldServerInfo info)
        {
            _otherWorldManager.UpdateOtherWorld(info);
        }

        // 移除OtherWorld
        public void RemoveOtherWorld(NetConnection conn)
        {
            _otherWorldManager.RemoveOtherWorld(conn);
        }

        public List<OtherWorld> GetAllWorlds()
        {
            return _otherWorldManager.GetAllWorlds();
        }
    }
}
