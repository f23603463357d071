/*
 * Maps live connections and session keys to Player objects and recycles Players through a free
 * list. Three concurrent dictionaries index a player by Lidgren connection, by Netty channel and
 * by session string. AddNewPlayer and AddNettyNewPlayer take a Player from the free list or create
 * one, give it a fresh random session key and bind it in the matching maps; RecyclePlayer unbinds,
 * resets and returns it. The reconnect methods find a player by session and bind a new connection
 * to it. The singleton starts with 100 idle players.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Cryptography;
using Lidgren.Network;
using DotNetty.Transport.Channels;

namespace Shark
{
    class PlayerPool
    {
        private ConcurrentDictionary<NetConnection, Player> _ConnToPlayer = new ConcurrentDictionary<NetConnection, Player>();
        private ConcurrentDictionary<string, Player> _SessionToPlayer = new ConcurrentDictionary<string, Player>();
        private ConcurrentDictionary<IChannel, Player> _NettyConnToPlayer = new ConcurrentDictionary<IChannel, Player>();
        /// <summary>
        /// Built at type initialization; its constructor fills the free list.
        /// </summary>
        private static PlayerPool m_sInstance = new PlayerPool();

        /// <summary>
        /// Idle players; new players are taken from, and returned to, the end of this list.
        /// </summary>
        private List<Player> m_UnUsedPlayer = new List<Player>();

        PlayerPool()
        {
            Init();
        }

        public static PlayerPool Instance
        {
            get { return m_sInstance; }
        }

        public void Init()
        {
            // Preallocates 100 non-robot players; calling Init again adds another 100.
            for (int i = 0; i < 100; ++i)
            {
                Player vPlayer = new Player();
                m_UnUsedPlayer.Add(vPlayer);
            }
        }

        /// <summary>
        /// Returns a 32-character lowercase hex key from 16 cryptographically random bytes:
        /// BitConverter yields "0A-FF-...", the dashes are removed and letters lowered, so bytes
        /// 0x0A, 0xFF start the key as "0aff".
        /// </summary>
        private static string NewSessionKey()
        {
            byte[] bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }

        public void RecyclePlayer(Player vPlayer)
        {
            // Robots are never unmapped, reset or pooled here.
            if (vPlayer.GetObjUser() != null && vPlayer.GetObjUser().IsRobot())
                return;

            RemoveSession(vPlayer.Session);
            //如果GetPlayerByConnection不为空，说是此时是玩家自己通过account函数移除玩家的，此时connection需要remove
            //如果GetPlayerByConnection为空，则说明已经被有重复connect的消息移除了，此时不应该再从playerpool中移除，否则可能移除的是正确的玩家对象
            RemoveConnection(vPlayer.GetConnection());
            // Reset closes the connections and clears state; the Netty channel mapping is not
            // touched by this method.
            vPlayer.Reset();

            // A player already in the free list is logged instead of added again, so the list
            // never holds it twice.
            if (!m_UnUsedPlayer.Contains(vPlayer))
            {
                m_UnUsedPlayer.Add(vPlayer);
            }
            else
            {
                LogSystem.Default.Error("Same Guid RecyclePlayer  duplicate player  " + vPlayer.ID);
            }
        }

        /// <summary>
        /// Returns null when the connection is already mapped or the new session key collides;
        /// otherwise returns an initialized player bound to both the connection and the session.
        /// </summary>
        public Player AddNewPlayer(NetConnection con)
        {
            //注册不能出现重复的连接
            if (_ConnToPlayer.ContainsKey(con))
            {
                Player vPlayer = null;
                _ConnToPlayer.TryGetValue(con, out vPlayer);
                LogSystem.Default.Error(" AddNewPlayer  connection already exist! ");
                if(vPlayer != null && vPlayer.GetObjLogin().Account != null)
                {
                    LogSystem.Default.Error(" AddNewPlayer  connection already exist! " + _ConnToPlayer[con].GetObjLogin().Account);
                }
                //已存在的情况下先不移出已存在的连接， 清理的工作交由上层处理避免死锁
                return null;
            }

            Player vPak = null;
            String session = NewSessionKey();

            if (_SessionToPlayer.ContainsKey(session))
            {
                LogSystem.Default.Error(" AddNewPlayer  session already exist! ");
                return null;
            }

            if (m_UnUsedPlayer.Count > 0)
            {
                // Reuses the last free player after CleanUp on its user object; a new Player is
                // created only when the list is empty.
                vPak = m_UnUsedPlayer[m_UnUsedPlayer.Count - 1];
                vPak.GetObjUser().CleanUp();
                m_UnUsedPlayer.RemoveAt(m_UnUsedPlayer.Count - 1);
            }
            else
            {
                vPak = new Player();
            }

            // Init sets the session and deadlines; the two bind calls then make the player
            // findable by connection and by session.
            vPak.Init(con, session);
            BindPlayerWithConnection(con, vPak);
            BindPlayerWithSession(session, vPak);
            return vPak;
        }

        /// <summary>
        /// Builds a connectionless player outside the free list, reachable only through its session
        /// and already in Scene_Playing, then loads the character from the given data.
        /// </summary>
        public void AddLadderPlayer(String session, SMDFullUserData data, EUserServerType type)
        {
            Player vPak = new Player();
            vPak.InitLadderPlayer(session);

            BindPlayerWithSession(session, vPak);

            vPak.PlayerStatus = EPlayerStatus.Scene_Playing;
            vPak.GetObjUser().IsLadderGuestUser = true;
            vPak.GetObjUser().IsGuestUserFinalSaved = false;
            vPak.GetObjUser().EnterServerType = type;
            vPak.GetObjUser().LoadChar(data.basedata.CharGuid, data);
        }

        public Player GetPlayerByConnection(NetConnection vCon)
        {
            //Connection不为空则进如
            if (null == vCon)
            {
                return null;
            }

            Player vPlayer = null;
            _ConnToPlayer.TryGetValue(vCon, out vPlayer);
            return vPlayer;
        }

         public Player GetPlayerBySession(String session)
        {
            if(string.IsNullOrEmpty(session))
            {
                return null;
            }

            Player vPlayer = null;
            _SessionToPlayer.TryGetValue(session, out vPlayer);
            return vPlayer;
        }

        public void RemoveConnection(NetConnection vConn)
        {
            if (null == vConn)
            {
                return;
            }
            Player vPlayer;
            _ConnToPlayer.TryRemove(vConn, out vPlayer);
        }

        public void BindPlayerWithConnection(NetConnection vConn, Player vPlayer)
        {
            // TryAdd leaves an existing mapping in place and its result is ignored, so binding an
            // already-mapped connection has no effect.
            _ConnToPlayer.TryAdd(vConn, vPlayer);
        }

        public void BindPlayerWithSession(String session, Player vPlayer)
        {
            _SessionToPlayer.TryAdd(session, vPlayer);
        }

        public void RemoveSession(String session)
        {
            if (null == session)
            {
                return;
            }
            Player vPlayer;
            _SessionToPlayer.TryRemove(session, out vPlayer);
        }

        /// <summary>
        /// Fails on an empty or unknown session, or when the connection is already mapped; the new
        /// connection is mapped first, then OnReconnect stores it and unmaps and closes the old
        /// one.
        /// </summary>
        public bool ReconnectWithSession(String session, NetConnection vConn)
        {
            if(string.IsNullOrEmpty(session))
            {
                return false;
            }

            Player vPlayer;
            if (!_SessionToPlayer.TryGetValue(session, out vPlayer))
            {
                return false;
            }

            if (null == vPlayer)
            {
                return false;
            }

            //先加阿
            if (!_ConnToPlayer.TryAdd(vConn, vPlayer))
            {
                return false;
            }

            vPlayer.OnReconnect(vConn);

            return true;
        }

        public void Tick()
        {
            
        }

        //tcp
        public void RemoveNettyConnection(IChannel context)
        {
            // Same effect as RemoveConnectionTcp: a null channel is ignored, otherwise its mapping
            // is removed.
            if (null == context)
            {
                return;
            }
            Player vPlayer;
            _NettyConnToPlayer.TryRemove(context, out vPlayer);
        }
        public Player GetPlayerByNettyConnection(IChannel context)
        {
            if (null == context)
            {
                return null;
            }

            Player vPlayer = null;
            _NettyConnToPlayer.TryGetValue(context, out vPlayer);
            return vPlayer;
        }
        /// <summary>
        /// Netty twin of AddNewPlayer with the same null returns and free-list reuse, binding the
        /// channel in the Netty map instead.
        /// </summary>
        public Player AddNettyNewPlayer(IChannel con)
        {
            //注册不能出现重复的连接
            if (_NettyConnToPlayer.ContainsKey(con))
            {
                Player vPlayer = null;
                _NettyConnToPlayer.TryGetValue(con, out vPlayer);
                LogSystem.Default.Error(" AddNewPlayer  connection already exist! ");
                if (vPlayer != null && vPlayer.GetObjLogin().Account != null)
                {
                    LogSystem.Default.Error(" AddNewPlayer  connection already exist! " + _NettyConnToPlayer[con].GetObjLogin().Account);
                }
                //已存在的情况下先不移出已存在的连接， 清理的工作交由上层处理避免死锁
                return null;
            }

            Player vPak = null;
            String session = NewSessionKey();

            if (_SessionToPlayer.ContainsKey(session))
            {
                LogSystem.Default.Error(" AddNewPlayer  session already exist! ");
                return null;
            }

            if (m_UnUsedPlayer.Count > 0)
            {
                vPak = m_UnUsedPlayer[m_UnUsedPlayer.Count - 1];
                vPak.GetObjUser().CleanUp();
                m_UnUsedPlayer.RemoveAt(m_UnUsedPlayer.Count - 1);
            }
            else
            {
                vPak = new Player();
            }

            vPak.Init(con, session);
            BindPlayerWithTcpConnection(con, vPak);
            BindPlayerWithSession(session, vPak);
            return vPak;
        }

        public void BindPlayerWithTcpConnection(IChannel vConn, Player vPlayer)
        {
            _NettyConnToPlayer.TryAdd(vConn, vPlayer);
        }

        /// <summary>
        /// Netty overload that only maps the channel to the session's player; unlike
        /// ReconnectWithTcpSession it does not call OnReconnectTCP, so the player's stored channel
        /// is unchanged.
        /// </summary>
        public bool ReconnectWithSession(String session, IChannel vConn)
        {
            if (string.IsNullOrEmpty(session))
            {
                return false;
            }

            Player vPlayer;
            if (!_SessionToPlayer.TryGetValue(session, out vPlayer))
            {
                return false;
            }

            if (null == vPlayer)
            {
                return false;
            }

            //先加阿
            if (!_NettyConnToPlayer.TryAdd(vConn, vPlayer))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same checks as ReconnectWithSession, then OnReconnectTCP stores the new channel and
        /// closes the player's previous one.
        /// </summary>
        public bool ReconnectWithTcpSession(String session, IChannel vConn)
        {
            if (string.IsNullOrEmpty(session))
            {
                return false;
            }

            Player vPlayer;
            if (!_SessionToPlayer.TryGetValue(session, out vPlayer))
            {
                return false;
            }

            if (null == vPlayer)
            {
                return false;
            }

            //先加阿
            if (!_NettyConnToPlayer.TryAdd(vConn, vPlayer))
            {
                return false;
            }

            vPlayer.OnReconnectTCP(vConn);

            return true;
        }

        public void RemoveConnectionTcp(IChannel context)
        {
            if (null == context)
            {
                return;
            }
            Player vPlayer;
            _NettyConnToPlayer.TryRemove(context, out vPlayer);
        }
    }
}
