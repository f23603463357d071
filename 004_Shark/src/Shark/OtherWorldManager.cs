/*
 * Keeps a registry of peer world servers, keyed by their network connection. AddOtherWorld builds
 * OtherWorld records from a connection's remote address. A loopback connection takes its values
 * from the local config. Other connections take theirs from each Tab_ServerConfigList row whose
 * internal IP matches. RealAddOtherWorld stores each record and rejects a second one for the same
 * connection. Other lookups scan the values by world id, and UpdateOtherWorld copies ranking
 * fields onto every record with the given id.
 */
using System.Collections.Generic;
using System.Linq;
using Lidgren.Network;

using Shark;

namespace Shark
{
    public class OtherWorldManager
    {
        /// <summary>
        /// Holds one OtherWorld per connection. Any later record for the same connection is logged
        /// and dropped in RealAddOtherWorld.
        /// </summary>
        private Dictionary<NetConnection, OtherWorld> _connToOtherWorlds = new Dictionary<NetConnection, OtherWorld>();

        public Dictionary<NetConnection, OtherWorld> ConnToOtherWorlds
        {
            get { return _connToOtherWorlds; }
        }

        // 添加世界服务器结点
        public void AddOtherWorld(int nWorldServerType, NetConnection conn)
        {
            if (conn == null)
            {
                return;
            }

            // A loopback peer is filled from the local DBConfig and ServerConfig, with client port
            // fixed at 9526 and camp 0. There is no return here, so the config-table loop below
            // still runs for the same connection. Any record it builds then hits the duplicate
            // check.
            if (conn.RemoteEndPoint.Address.ToString() == "127.0.0.1")
            {
                // 本机
                var world = new OtherWorld(conn);
                world.WorldId = DBConfig.WorldId;
                world.ClientPort = 9526;
                world.ExternalIp = ServerConfig.ExternalServerIp;
                world.InternalIp = ServerConfig.InternalServerIp;
                world.ServerName = ServerConfig.ServerName;
                world.PlatformName = ServerConfig.PlatformName;
                world.Camp = 0;

                RealAddOtherWorld(world);
            }

            // Several rows may share the remote internal IP. Only the first that passes the host
            // check is stored, because later ones carry the same connection key.
            foreach (var data in DataInstance<Tab_ServerConfigList>.Instance.GetData().Values)
            {
                if (data.InternelIp == conn.RemoteEndPoint.Address.ToString())
                {
                    // 过滤不适用于这种世界服务器类型的服务器
                    string localHost = WorldServerTool.GetWorldServerHost(nWorldServerType);
                    string remoteHost = WorldServerTool.GetWorldServerHost(data, nWorldServerType);
                    // A row is kept only when its host for this world server type equals the local
                    // host for that type. Rows configured for a different host are skipped.
                    if (localHost == remoteHost)
                    {
                        // 地址相同
                        var world = new OtherWorld(conn);
                        world.WorldId = data.WorldId;
                        world.ClientPort = data.PortForClient;
                        world.ExternalIp = data.ExternalIp;
                        world.InternalIp = data.InternelIp;
                        world.ServerName = data.ServerName;
                        world.PlatformName = data.PlatformName;
                        world.Camp = data.ShenYuCamp;

                        RealAddOtherWorld(world);
                    }
                }
            }
        }

        private void RealAddOtherWorld(OtherWorld world)
        {
            if (world == null)
            {
                return;
            }

            // 保存新连接
            if (world.Connection == null)
            {
                return;
            }
            // On a duplicate, the existing record stays and the new one is discarded, so the first
            // registration wins.
            if (_connToOtherWorlds.ContainsKey(world.Connection))
            {
                LogSystem.OtherWorld.Warn("already add worldid {0}, ip {1}", 
                    world.WorldId, world.Connection.RemoteEndPoint.Address.ToString());
            }
            else
            {
                _connToOtherWorlds.Add(world.Connection, world);
                LogSystem.OtherWorld.Info("Add worldid {0}, ip {1} to OtherWorldManager", world.WorldId, world.Connection.RemoteEndPoint.Address.ToString());
            }
        }

        // 更新信息
        public void UpdateOtherWorld(WorldServerInfo info)
        {
            // The dictionary is keyed by connection, not world id, so every entry is scanned.
            // Every record with a matching WorldId is updated, and FanRongPoint is stored as
            // TotalScore.
            foreach (var world in _connToOtherWorlds.Values)
            {
                if (world.WorldId == info.WorldId)
                {
                    world.TopGuildName = info.TopGuildName;
                    world.TotalScore = info.FanRongPoint;
                    world.TopPlayerName = info.TopPlayerName;
                }
            }
        }

        // 移除OtherWorld
        public void RemoveOtherWorld(NetConnection conn)
        {
            // An unknown connection is ignored without logging.
            if (_connToOtherWorlds.ContainsKey(conn))
            {
                _connToOtherWorlds.Remove(conn);
                LogSystem.OtherWorld.Warn("remove world {0} successed", conn.ToString());
            }
        }

        public List<OtherWorld> GetAllWorlds()
        {
            return _connToOtherWorlds.Values.ToList();
        }

        /// <summary>
        /// A linear scan that returns the first record with this id in dictionary enumeration
        /// order, or null if none matches.
        /// </summary>
        public OtherWorld GetWorldById(int worldId)
        {
            foreach (KeyValuePair<NetConnection, OtherWorld> item in _connToOtherWorlds)
            {
                if (item.Value.WorldId == worldId)
                    return item.Value;
            }
            
            return null;
        }

        /// <summary>
        /// Returns -1 for a connection that was never added or has been removed.
        /// </summary>
        public int GetWorldId(NetConnection conn)
        {
            OtherWorld world = null;
            if (!_connToOtherWorlds.TryGetValue(conn, out world))
            {
                return -1;
            }

            return world.WorldId;
        }
    }
}
