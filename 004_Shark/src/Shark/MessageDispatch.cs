/*
 * Routes every decoded client message for two transports: Lidgren through Dispatch and DotNetty
 * through DispatchNetty. Login, session reconnect, server switch and billing callbacks are handled
 * on arrival without needing a bound player. Every other message must come from a connection
 * already bound to a Player and must pass Serialize.CheckMsg before it is queued on that player.
 * HandleMessage looks up the MsgHandler registered for a message's exact runtime type and calls it
 * with the player. Work that involves other services is handed over as ServiceManager tasks.
 */
using System;
using System.Collections.Generic;
using Lidgren.Network;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CoreLib;
using DotNetty.Transport.Channels;

namespace Shark
{
    class MessageDispatch
    {
        /// <summary>
        /// Signature shared by every Execute method in this document: the message as object, plus
        /// the player it came from.
        /// </summary>
        public delegate void MsgHandler(object msg, Player vPlayer);
        /// <summary>
        /// Overwrites any handler already stored for t, so registering a type twice keeps only the
        /// last handler.
        /// </summary>
        public void RegisterHandler(Type t, MsgHandler handler)
        {
            m_DicHandler[t] = handler;
        }

        /// <summary>
        /// Keyed by exact Type. Because HandleMessage looks up msg.GetType(), a handler registered
        /// for a base class never receives subclasses.
        /// </summary>
        Dictionary<Type, MsgHandler> m_DicHandler = new Dictionary<Type, MsgHandler>();

        public MessageDispatch()
        {
        }

        /// <summary>
        /// Lidgren entry point. Exact-type checks send the four pre-login message types down their
        /// own branches and everything else to the player queue.
        /// </summary>
        public void Dispatch(object msg, NetConnection conn)
        {
            if (msg.GetType() == typeof(Msg_CS_Ask_Login))
            {
                Msg_CS_Ask_Login realm_login_msg = msg as Msg_CS_Ask_Login;
                // All four fields must be non-null; a message missing any of them is dropped with
                // no log line and no reply.
                if (realm_login_msg == null || realm_login_msg.sessionId == null || realm_login_msg.strAccount == null || realm_login_msg.strSign == null || realm_login_msg.channelData == null)
                    return;
                if (realm_login_msg.strAccount != null)
                {
                    LogSystem.Login.Info("Msg_CS_Ask_Login  " + realm_login_msg.strAccount);
                }

                // An empty account is accepted only when sdkUserId parses to a number from 8000 to
                // 8999. Example: "8500" passes; "default" or "unknown" set 9000 and fail; a
                // non-numeric id leaves TryParse's 0 and fails.
                if (realm_login_msg.strAccount.Length < 1)
                {
                    int id;
                    string deviceID = realm_login_msg.sdkUserId.ToLower();
                    if (deviceID.Equals("default") || deviceID.Equals("unknown"))
                    {
                        id = 9000;
                    }
                    else
                    {
                        int.TryParse(realm_login_msg.sdkUserId, out id);
                    }

                    if (id < 8000 || id >= 9000)
                    {
                        LogSystem.Login.Warn("login account less than 1 character!");
                        return;
                    }
                }

                // The connection and the login message travel together to the user manager as one
                // task.
                AcceptNewPlayer player = new AcceptNewPlayer();
                player.m_Connection = conn;
                player.m_Msg = realm_login_msg;

                ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, player);
            }
            else if (msg.GetType() == typeof(CG_ReconnectWithSession))
            {
                CG_ReconnectWithSession designated_msg = msg as CG_ReconnectWithSession;
                if (designated_msg == null)
                    return;

                // The reply goes out before the player lookup, with result 0 on success and 1 on
                // failure.
                bool successed = PlayerPool.Instance.ReconnectWithSession(designated_msg.Session, conn);
                GC_ReconnectWithSession_Ret err_msg = new GC_ReconnectWithSession_Ret()
                {
                    result = successed ? 0 : 1
                };
                IOManager.Instance.SendMessage(conn, err_msg);

                // On success this finds the player just bound to conn. On failure it can be null,
                // and both status checks below are then skipped.
                Player vPlayer = PlayerPool.Instance.GetPlayerByConnection(conn);

                // A player whose character list failed to send gets it requested again; this
                // branch logs at Error level and skips the reconnect debug line.
                if (vPlayer != null && vPlayer.PlayerStatus == EPlayerStatus.Login_Send_Char_Fail)
                {
                    vPlayer.GetObjLogin().CharListRequest();
                    LogSystem.Default.Error("CharListRequest SendMessage Account: {0}", vPlayer.GetObjLogin().Account);
                }
                else
                {
                    // A player still in the login queue is reported to the user manager by player
                    // ID through a ReconnectOnQueueing task.
                    if (vPlayer != null && vPlayer.PlayerStatus == EPlayerStatus.Login_Queuing)
                    {
                        ReconnectOnQueueing vTask = new ReconnectOnQueueing();
                        vTask.PlayerId = vPlayer.ID;
                        ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, vTask);
                    }

                    LogSystem.Login.Debug("player reconnect {2}. session: {0}, host: {1}", designated_msg.Session, conn.RemoteEndPoint, successed ? "successed" : "failed");
                }
            }
            else if (msg.GetType() == typeof(CG_SwitchServer))
            {
                CG_SwitchServer r = msg as CG_SwitchServer;
                if (r == null)
                    return;

                // GuestSession must name an existing player; an empty session, or one no player
                // holds, ends the request with only a warning.
                string strNewSession = r.GuestSession;
                if (string.IsNullOrEmpty(strNewSession))
                {
                    LogSystem.Default.Warn("CG_SwitchServer got empty session!");
                    return;
                }

                Player vPlayer = PlayerPool.Instance.GetPlayerBySession(strNewSession);
                if (vPlayer == null)
                {
                    LogSystem.Default.Warn("CG_SwitchServer can't find player with session: {0}", strNewSession);
                    return;
                }

                // Binding happens before OnReconnect. A player who is not in another world gets no
                // reply message from this branch.
                PlayerPool.Instance.BindPlayerWithConnection(conn, vPlayer);
                vPlayer.OnReconnect(conn);

                Obj_User vPlayerUser = vPlayer.GetObjUser();
                if (vPlayerUser != null)
                {
                    // Only for users in another world, in order: a WanMoDao boss-data task, a
                    // GC_LadderMatch_Ret with OptType 1 echoing the session, then a
                    // SwitchServerSuccessTask wrapped in TransportToUserTask so it is addressed to
                    // the user by GUID.
                    if (vPlayerUser.IsInOtherWorld())
                    {
                        {
                            AddWanMoDaoBossDataTask vTask = new AddWanMoDaoBossDataTask();
                            vTask.UserGuid = vPlayerUser.GetGuid().m_lGuid;
                            ServiceManager.Instance.ReceiveTask(ServiceType.DISPATCH_MANAGER, vTask);
                        }

                        GC_LadderMatch_Ret vRetMsg = new GC_LadderMatch_Ret();
                        vRetMsg.OptType = 1;
                        vRetMsg.GuestSession = strNewSession;
                        IOManager.Instance.SendMessage(conn, vRetMsg);

                        SwitchServerSuccessTask vSubTask = new SwitchServerSuccessTask();
                        vSubTask.m_lGuid = vPlayerUser.GetGuid().m_lGuid;

                        TransportToUserTask vTask2 = new TransportToUserTask();
                        vTask2.m_Guid.m_lGuid = vPlayerUser.GetGuid().m_lGuid;
                        vTask2.m_Task = vSubTask;

                        ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, vTask2);
                    }
                }
            }
            else if (msg.GetType() == typeof(CG_BillingCallback_Ask))
            {
                CG_BillingCallback_Ask vPayCallback = msg as CG_BillingCallback_Ask;
                // Rejects a callback with no channel params, or with a channel type that has no
                // registered billing logic; nothing is sent back in that case.
                if (vPayCallback == null || vPayCallback.ChannelParams == null || BillingChannelManager.Instance.TryGetLogic(vPayCallback.ChannelType) == null)
                {
                    return;
                }

                // One BillingTask carries a single BillingUnit with Status 0, holding the order
                // id, the raw channel params and the channel type.
                BillingTask vTask = new BillingTask();
                
                BillingUnit vUnit = new BillingUnit();
                vUnit.Status = 0;
                vUnit.OrderId = vPayCallback.OrderId;
                vUnit.CCResult = vPayCallback.ChannelParams;
                vUnit.ChannelType = vPayCallback.ChannelType;

                vTask.m_BillingUnits = new List<BillingUnit>();
                vTask.m_BillingUnits.Add(vUnit);

                ServiceManager.Instance.ReceiveTask(ServiceType.BILLING_MANAGER, vTask);

                // Result 0 is set right after queueing, without reading anything back from the
                // billing manager, and the reply echoes the order id.
                GC_BillingCallback_Ret vRetMsg = new GC_BillingCallback_Ret();
                vRetMsg.OrderId = vPayCallback.OrderId;
                vRetMsg.Result = 0;
                IOManager.Instance.SendMessage(conn, vRetMsg);
            }
            else
            {
                // Any other message needs a player bound to this connection; an unbound sender is
                // disconnected and logged.
                Player vPlayer = PlayerPool.Instance.GetPlayerByConnection(conn);
                if (vPlayer == null)
                {
                    conn.Disconnect("unauthed player");
                    LogSystem.Default.Debug("unauthed peer {0} got message {1}, can't deal it!", conn.RemoteEndPoint.ToString(), msg.ToString());
                }
                else if (Serialize.CheckMsg(msg))
                {
                    // Messages flagged by Serialize.CheckMsg are not queued; the player only gets
                    // the tip.
                    vPlayer.SendServerTips("#{14600}");
                }
                else
                vPlayer.QueueMessage(msg);
            }
        }

        /// <summary>
        /// Used by DispatchNetty. Returns true only when it re-requested the character list, so the
        /// caller then skips its reconnect debug log; a null player returns false with no action.
        /// </summary>
        bool DealPlayerReconnect(Player vPly)
        {
            if (vPly != null && vPly.PlayerStatus == EPlayerStatus.Login_Send_Char_Fail)
            {
                vPly.GetObjLogin().CharListRequest();
                LogSystem.Default.Error("CharListRequest SendMessage Account: {0}", vPly.GetObjLogin().Account);
                return true;
            }
            else
            {
                if (vPly != null && vPly.PlayerStatus == EPlayerStatus.Login_Queuing)
                {
                    ReconnectOnQueueing vTask = new ReconnectOnQueueing();
                    vTask.PlayerId = vPly.ID;
                    ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, vTask);
                }
                return false;
            }
        }

        /// <summary>
        /// DotNetty counterpart of Dispatch, with the same branch order. Login and billing go
        /// through DealAskLogin and DealPayMsg, and replies use SendMessageTcpNetty.
        /// </summary>
        public void DispatchNetty(object msg, IChannel conn)
        {            
            if (msg.GetType() == typeof(Msg_CS_Ask_Login))
            {
                DealAskLogin(msg, conn);
            }
            else if (msg.GetType() == typeof(CG_ReconnectWithSession))
            {
                CG_ReconnectWithSession designated_msg = msg as CG_ReconnectWithSession;
                if (designated_msg == null)
                    return;

                // Uses the TCP session reconnect and a lookup by Netty channel; as in Dispatch,
                // the reply is sent before the player lookup.
                bool successed = PlayerPool.Instance.ReconnectWithTcpSession(designated_msg.Session, conn);
                GC_ReconnectWithSession_Ret err_msg = new GC_ReconnectWithSession_Ret()
                {
                    result = successed ? 0 : 1
                };
                IOManager.Instance.SendMessageTcpNetty(conn, err_msg,0);

                Player vPlayer = PlayerPool.Instance.GetPlayerByNettyConnection(conn);
                if (!DealPlayerReconnect(vPlayer))
                {
                    LogSystem.Login.Debug("player reconnect {2}. session: {0}, host: {1}", designated_msg.Session, conn.RemoteAddress.ToString(), successed ? "successed" : "failed");
                }
            }
            else if (msg.GetType() == typeof(CG_SwitchServer))
            {
                CG_SwitchServer r = msg as CG_SwitchServer;
                if (r == null)
                    return;

                string strNewSession = r.GuestSession;
                if (string.IsNullOrEmpty(strNewSession))
                {
                    LogSystem.Default.Warn("CG_SwitchServer got empty session!");
                    return;
                }

                Player vPlayer = PlayerPool.Instance.GetPlayerBySession(strNewSession);
                if (vPlayer == null)
                {
                    LogSystem.Default.Warn("CG_SwitchServer can't find player with session: {0}", strNewSession);
                    return;
                }

                // Binds the channel before OnReconnectTCP; the steps after it match Dispatch's
                // switch-server branch for users in another world.
                PlayerPool.Instance.BindPlayerWithTcpConnection(conn, vPlayer);
                vPlayer.OnReconnectTCP(conn);

                Obj_User vPlayerUser = vPlayer.GetObjUser();
                if (vPlayerUser != null)
                {
                    if (vPlayerUser.IsInOtherWorld())
                    {
                        {
                            AddWanMoDaoBossDataTask vTask = new AddWanMoDaoBossDataTask();
                            vTask.UserGuid = vPlayerUser.GetGuid().m_lGuid;
                            ServiceManager.Instance.ReceiveTask(ServiceType.DISPATCH_MANAGER, vTask);
                        }

                        GC_LadderMatch_Ret vRetMsg = new GC_LadderMatch_Ret();
                        vRetMsg.OptType = 1;
                        vRetMsg.GuestSession = strNewSession;
                        IOManager.Instance.SendMessageTcpNetty(conn, vRetMsg, 0);

                        SwitchServerSuccessTask vSubTask = new SwitchServerSuccessTask();
                        vSubTask.m_lGuid = vPlayerUser.GetGuid().m_lGuid;

                        TransportToUserTask vTask2 = new TransportToUserTask();
                        vTask2.m_Guid.m_lGuid = vPlayerUser.GetGuid().m_lGuid;
                        vTask2.m_Task = vSubTask;

                        ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, vTask2);
                    }
                }
            }
            else if (msg.GetType() == typeof(CG_BillingCallback_Ask))
            {
                // The lambda captures conn, so DealPayMsg can reply on this channel without
                // knowing the transport.
                DealPayMsg(msg, (vRetMsg) => {                
                    IOManager.Instance.SendMessageTcpNetty(conn, vRetMsg, 0);
                });
            }
            else
            {
                // Unlike Dispatch, an unbound sender here is only logged; no disconnect call is
                // made.
                Player vPlayer = PlayerPool.Instance.GetPlayerByNettyConnection(conn);
                if (vPlayer == null)
                {
                    LogSystem.Default.Debug("unauthed peer {0} got message {1}, can't deal it!", conn.RemoteAddress.ToString(), msg.ToString());
                }
                else if (Serialize.CheckMsg(msg))
                {
                    vPlayer.SendServerTips("#{14600}");
                }
                else
                {
                    // Any positive PrintMsgMaxLength turns on JSON logging of each queued message,
                    // except pings, movement, stop-move, skill-use and character-creation
                    // messages.
                    if (ServerConfig.Instance.PrintMsgMaxLength > 0)
                    {
                        if (!(msg is Msg_Ping) && !(msg is CG_MOVE) && !(msg is CG_StopMove) && !(msg is CG_SKILL_USE) && !(msg is CG_CreateChar))
                        {
                            LogSystem.Connect.Debug("------client {0} {1} : {2}", vPlayer.GetObjUser().GetGuid().m_lGuid, msg.ToString(), JsonConvert.SerializeObject(msg));
                        }
                    }
                    
                    vPlayer.QueueMessage(msg);
                }         
            }
        }

        /// <summary>
        /// Takes conn as object so one login check serves both transports. The checks match
        /// Dispatch's login branch, except that the log line goes to LoginTrack.
        /// </summary>
        void DealAskLogin(object msg, object conn)
        {
            Msg_CS_Ask_Login realm_login_msg = msg as Msg_CS_Ask_Login;
            if (realm_login_msg == null || realm_login_msg.sessionId == null || realm_login_msg.strAccount == null || realm_login_msg.strSign == null || realm_login_msg.channelData == null)
                return;
            if (realm_login_msg.strAccount != null)
            {
                LogSystem.LoginTrack.Info("Msg_CS_Ask_Login {0} ", realm_login_msg.strAccount);
            }

            if (realm_login_msg.strAccount.Length < 1)
            {
                int id;
                string deviceID = realm_login_msg.sdkUserId.ToLower();
                if (deviceID.Equals("default") || deviceID.Equals("unknown"))
                {
                    id = 9000;
                }
                else
                {
                    int.TryParse(realm_login_msg.sdkUserId, out id);
                }

                if (id < 8000 || id >= 9000)
                {
                    LogSystem.Login.Warn("login account less than 1 character!");
                    return;
                }
            }

            AcceptNewPlayer player = new AcceptNewPlayer();

            // A Netty channel fills m_NettyConnection; anything else is cast to NetConnection and
            // stored in m_Connection, so this code sets only one of the two.
            if (conn is IChannel)
            {
                player.m_NettyConnection = conn as IChannel;
            }
            else
            {
                player.m_Connection = conn as NetConnection;
            }
           
            player.m_Msg = realm_login_msg;

            ServiceManager.Instance.ReceiveTask(ServiceType.USER_MANAGER, player);
        }


        /// <summary>
        /// Callback that sends the billing reply on whatever connection the caller holds.
        /// </summary>
        delegate void DealPayMsgDelegateCall(GC_BillingCallback_Ret vRetMsg);

        /// <summary>
        /// Builds and queues the same single-unit BillingTask as Dispatch, then passes a Result 0
        /// reply to delegateCall.
        /// </summary>
        void DealPayMsg(object msg, DealPayMsgDelegateCall delegateCall )
        {
            CG_BillingCallback_Ask vPayCallback = msg as CG_BillingCallback_Ask;
            // On rejection it logs to the Performance channel and returns without calling
            // delegateCall, so the client gets no reply.
            if (vPayCallback == null || vPayCallback.ChannelParams == null || BillingChannelManager.Instance.TryGetLogic(vPayCallback.ChannelType) == null)
            {
                LogSystem.Performance.Error("CG_BillingCallback_Ask rr",vPayCallback.ToString());
                return;
            }

            BillingTask vTask = new BillingTask();

            BillingUnit vUnit = new BillingUnit();
            vUnit.Status = 0;
            vUnit.OrderId = vPayCallback.OrderId;
            vUnit.CCResult = vPayCallback.ChannelParams;
            vUnit.ChannelType = vPayCallback.ChannelType;

            vTask.m_BillingUnits = new List<BillingUnit>();
            vTask.m_BillingUnits.Add(vUnit);

            ServiceManager.Instance.ReceiveTask(ServiceType.BILLING_MANAGER, vTask);

            GC_BillingCallback_Ret vRetMsg = new GC_BillingCallback_Ret();
            vRetMsg.OrderId = vPayCallback.OrderId;
            vRetMsg.Result = 0;

            delegateCall(vRetMsg);

            return;
        }

        /// <summary>
        /// Runs the handler registered for msg's exact type. Any exception from the handler is
        /// caught and logged with the user's GUID, so it does not reach the caller; a type with no
        /// handler only produces a warning.
        /// </summary>
        public void HandleMessage(Player vPlayer, object msg)
        {
            try
            {
                MsgHandler handler = null;
                if (m_DicHandler.TryGetValue(msg.GetType(), out handler))
                {
                    handler(msg, vPlayer);
                }
                else
                {
                    LogSystem.Default.Warn("No message handler registed!!! Message type = {0}",msg.GetType());
                }
            }
            catch (System.Exception err)
            {
                LogSystem.Default.Error("Error when handleMessage !!! Message type = {0} vPlayerGUID = {1}, reason = {2} ", msg.GetType(), vPlayer.GetObjUser().GetGuid().m_lGuid, err);
            }
            
        }


    }
}
