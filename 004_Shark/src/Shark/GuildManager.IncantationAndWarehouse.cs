/*
 * Handles guild-side state for temporary incantation help requests, the guild warehouse, guild
 * formation, capital, dividend and contribution, and guild-wide notices. Most methods first
 * resolve the guild through IsGuildIdExist into an index in m_Guilds, often follow with
 * IsPlayerIdExist to get a member index, and report failure through a return code, a ref result or
 * a result field on the reply message. TemporaryIncantationAsk adds helpAsks entries to the
 * guild's shared incantation list, DonationTemporaryIncantation appends helpsendResults entries to
 * it, and RequestTemporaryIncantation reads that list back while pruning stale results. Warehouse
 * methods change the SHMGuildData warehouse and the member's DonationIntegral, then hand the
 * updated warehouse back by ref. Messages to players go out as tasks to the GAME service through
 * ServiceManager or ChatOperator.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using System.Net.Security;
using System.Web;
using CoreLib;

namespace Shark
{
    public sealed partial class GuildManager
    {  
        /// <summary>
        /// Fills vMsg with the guild's incantation entries for the caller and reports the caller's
        /// request state through nState. m_lGuid is matched against member CharGuid and entry
        /// RequestPlayerId, while sPlayerName is matched against the names stored on result
        /// entries. Both failure paths set ServerError and leave nState untouched.
        /// </summary>
        public void RequestTemporaryIncantation(long   GuildId, GC_OpenTemporaryIncantationUI_Ret vMsg, string sPlayerName, long m_lGuid, ref int nState)
        {
            int AllGuildsIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllGuildsIndex))
            {
                vMsg.Result = (int)MPTemporaryIncantationAdult.ServerError;
                return ;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (pGuildData == null)
            {
                vMsg.Result = (int)MPTemporaryIncantationAdult.ServerError;
                return ;
            }
          // Walks the list backwards, so removing entry i does not shift any entry still to be
          // visited. Every branch decrements i, so each entry is seen once.
          for(int i = pGuildData.GetTemporaryIncantationUI().Count -1; i>= 0 ; )
          { 
              // IsMe is written onto the stored entry itself, so it reflects whichever player
              // asked most recently.
              if (pGuildData.GetTemporaryIncantationUI()[i].RequestPlayerId == m_lGuid)
              {
                  pGuildData.GetTemporaryIncantationUI()[i].IsMe = true;
              	
              }
              else
              {
                  pGuildData.GetTemporaryIncantationUI()[i].IsMe = false;
              }
              // Result entries expire once 600000 server-time units have passed. GetServerTime is
              // multiplied by TicksPerMillisecond elsewhere in this class, so this is ten minutes.
              // For example, an entry stamped 1,000,000 is dropped on a request at 1,600,000 or
              // later. Ask entries are never pruned here.
              if (pGuildData.GetTemporaryIncantationUI()[i].UIType == (int)TemporaryIncantationUIType.helpsendResults && ServerHelper.GetServerTime() - pGuildData.GetTemporaryIncantationUI()[i].RequestTime >= 600000)
              {
                  // Removes by value, which drops the entry just checked; a removed entry is not
                  // added to vMsg.
                  pGuildData.GetTemporaryIncantationUI().Remove(pGuildData.GetTemporaryIncantationUI()[i]);
                  i--;
              	
              }
              else
              {
                  // Only result entries carry both a donor name and a requester name, so the two
                  // name flags are reset and recomputed just for them.
                  if (pGuildData.GetTemporaryIncantationUI()[i].UIType == (int)TemporaryIncantationUIType.helpsendResults)
                  {
                      pGuildData.GetTemporaryIncantationUI()[i].IncantationerIsMe = false;
                      pGuildData.GetTemporaryIncantationUI()[i].RequestNameIsMe = false;
                      if (pGuildData.GetTemporaryIncantationUI()[i].IncantationerName == sPlayerName)
                      {
                          pGuildData.GetTemporaryIncantationUI()[i].IncantationerIsMe = true;
                      
                      }
                      if (pGuildData.GetTemporaryIncantationUI()[i].RequestName == sPlayerName)
                      {
                          pGuildData.GetTemporaryIncantationUI()[i].RequestNameIsMe = true;
                      
                  	}
              	}
              	// Because the walk runs backwards, entries reach the reply in reverse list order,
              	// with the most recently appended first.
              	vMsg.TemporaryIncantationUnit.Add(pGuildData.GetTemporaryIncantationUI()[i]);
                  
                  i--;
              	
          	}
          	
      	}
        // Success is set even when every entry was pruned and the reply list is empty.
        vMsg.Result = (int)MPTemporaryIncantationAdult.Success;
      	// There is no early exit, so every member is scanned. nState keeps its incoming value if
      	// the caller is not a member.
      	for (int j = 0; j < pGuildData.GetGuildMembers().Count; j++)
        {
          if(pGuildData.GetGuildMembers()[j].CharGuid == m_lGuid)
            nState = pGuildData.GetGuildMembers()[j].RequestTemporartIncantationState;  	
        	
        }
        
    	}
        /// <summary>
        /// Records a donation by sSendName toward an ask by lPlayerId for item nMenpai/10. It
        /// checks the ask can still be consumed and that the donor has the means for the chosen
        /// type. On success it calls DelTemporaryIncantationUI, appends a helpsendResults entry,
        /// clears the requester's state bit and calls UpdateGuildMembers. The outcome goes to
        /// Result, and the guild's whole incantation list goes back through
        /// TemporaryIncantationList.
        /// </summary>
        public void DonationTemporaryIncantation( long lPlayerId, int nDonateType, long lGuildId, string requestName, int nMenpai, int RealmLvl, int Vitality,long lGuid, bool IsItemOk,string sSendName, ref int Result, ref List<SMDOpenTemporaryIncantationUI> TemporaryIncantationList, ref int nDonateItemId)
        {
            int AllGuildsIndex = -1;
            Result = (int)MPTemporaryIncantationAdult.Success;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                Result = (int)MPTemporaryIncantationAdult.ServerError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (pGuildData == null)
            {
                Result =  (int)MPTemporaryIncantationAdult.ServerError;
                return ;
            }

            // This one object first serves as the argument to CanDelTemporaryIncantationUI and
            // DelTemporaryIncantationUI, holding only RequestPlayerId and RequestItemId.
            // Afterwards it becomes the stored result entry.
            SMDOpenTemporaryIncantationUI pTemporaryIncantationUI = new SMDOpenTemporaryIncantationUI();
            #region 取材料
            Tab_GuildPresent pTab_GuildPresent = null;
			// Integer division picks the row: nMenpai 23 reads row 2. The same quotient is used as
			// RequestItemId below.
			pTab_GuildPresent = DataInstance<Tab_GuildPresent>.Instance.GetDataById(nMenpai/10);
			// When either table row is absent, the call returns before anything in the guild is
			// changed, leaving Result at its initial value.
			if(pTab_GuildPresent == null)
			{
				return;
			}
          
			Tab_GodWordCharm pTab_GodWordCharm = null;
			pTab_GodWordCharm = DataInstance<Tab_GodWordCharm>.Instance.GetDataById(pTab_GuildPresent.JobLimit);
			if(pTab_GodWordCharm == null)
			{
				return ;
			}
			// An input of -1 means no item was chosen, so one is derived from the realm level.
			// RealmLvl 37 gives star level 3 and picks CraftItemList[3]. A star level outside 0..8
			// leaves nDonateItemId at -1.
			if (nDonateItemId == -1)
			{
				int RealmStarLvl = RealmLvl / 10;
				if (RealmStarLvl >= 0 && RealmStarLvl <= 8)
				{
					nDonateItemId = pTab_GodWordCharm.CraftItemList[RealmStarLvl];
				}
				
			}
            #endregion

            pTemporaryIncantationUI.RequestPlayerId = lPlayerId;

            pTemporaryIncantationUI.RequestItemId = nMenpai / 10;

            // A money donation needs Vitality of at least CraftReq from the charm row. TimeUseUp
            // from the CanDel check takes priority, because the later branches only overwrite
            // Result while it is still Success.
            if (nDonateType == (int)MPTemporaryDonationType.ZMoney && Result ==(int)MPTemporaryIncantationAdult.Success)
            {
                #region 金钱
                    if (!pGuildData.CanDelTemporaryIncantationUI(pTemporaryIncantationUI))
                    {
                        Result = (int)MPTemporaryIncantationAdult.TimeUseUp;
                        
                    }
                
                    if (Vitality >= pTab_GodWordCharm.CraftReq && Result == (int)MPTemporaryIncantationAdult.Success)
                    {
                        pGuildData.DelTemporaryIncantationUI(pTemporaryIncantationUI);
                    }
                    else
                    {
                        if( Result == (int)MPTemporaryIncantationAdult.Success)
                        Result = (int)MPTemporaryIncantationAdult.MonitorNotMoney;
                    }
                #endregion
            }
          	else if(nDonateType == (int)MPTemporaryDonationType.ZItem && Result == (int)MPTemporaryIncantationAdult.Success)
            {
                #region 道具
                    // An item donation follows the same order as a money donation, with IsItemOk
                    // standing in for the vitality check. A donation type that is neither money
                    // nor item skips both blocks and continues with Result still Success and no
                    // DelTemporaryIncantationUI call.
                    if (!pGuildData.CanDelTemporaryIncantationUI(pTemporaryIncantationUI))
                    {
                        Result = (int)MPTemporaryIncantationAdult.TimeUseUp;
                        
                    }
                    if (Result == (int)MPTemporaryIncantationAdult.Success && IsItemOk)
                    {
                        pGuildData.DelTemporaryIncantationUI(pTemporaryIncantationUI);
                    }
                    else
                    {
                        if(Result == (int)MPTemporaryIncantationAdult.Success)
                        Result = (int)MPTemporaryIncantationAdult.MonitorNotItem;
                    }
                #endregion
            }
          // The display fields are filled on every path, but the entry is stored only on success.
          pTemporaryIncantationUI.UIType = (int)TemporaryIncantationUIType.helpsendResults;
          pTemporaryIncantationUI.RequestName = requestName;
          pTemporaryIncantationUI.IncantationerName = sSendName;
          pTemporaryIncantationUI.RequestTime = ServerHelper.GetServerTime();

            if (Result == (int)MPTemporaryIncantationAdult.Success)
            pGuildData.GetTemporaryIncantationUI().Add(pTemporaryIncantationUI);
            // The caller gets the guild's list after failed donations as well as successful ones.
            TemporaryIncantationList = pGuildData.GetTemporaryIncantationUI();
          
          // On success, the requester's state bit chosen by the donated item id is cleared. Item
          // 12345 gives 12345 % 100 = 45 and 45 / 10 = 4, so bit 4 is set false. If nDonateItemId
          // is still -1, C# gives -1 % 100 / 10 = 0, which clears bit 0.
          if (Result == (int)MPTemporaryIncantationAdult.Success)
          for (int j = 0; j < pGuildData.GetGuildMemberCount(); j++)
            {
              if (pGuildData.GetGuildMembers()[j].CharGuid == lPlayerId)
              {
                  int nTemporaryState = pGuildData.GetGuildMembers()[j].RequestTemporartIncantationState;
                  nTemporaryState = BitOperator.SetBitFlag(nTemporaryState, nDonateItemId % 100 / 10, false);

                  pGuildData.GetGuildMembers()[j].RequestTemporartIncantationState = nTemporaryState;
              }

            }
          if (Result == (int) MPTemporaryIncantationAdult.Success)
          {
              // Called only on success, after the state bit has been written.
              pGuildData.UpdateGuildMembers(lPlayerId, lGuid);
              
          }
        }
        /// <summary>
        /// m_GuildOfflineTemItem maps a player id to a list of item ids. The list is created on
        /// first use, and duplicates are kept, so the same id can appear several times.
        /// </summary>
        public void AddOffLineTemItem(long playerId,int itemId)
        {
            if (m_GuildOfflineTemItem.ContainsKey(playerId))
            {
                m_GuildOfflineTemItem[playerId].Add(itemId);

            }
            else
            {
                List<int> list = new List<int>();
                list.Add(itemId);
                m_GuildOfflineTemItem.Add(playerId,list);
            	
            }
        	
    	}
        /// <summary>
        /// Removes one occurrence of itemId. The player's key stays in the map even when the list
        /// becomes empty, and unknown players are ignored.
        /// </summary>
        public void DeleteOffLineTemItem(long playerId, int itemId)
        {
            if (m_GuildOfflineTemItem.ContainsKey(playerId))
            {
                 m_GuildOfflineTemItem[playerId].Remove(itemId);
           
            }
            
        	
    	}
        /// <summary>
        /// Sends the player's stored item ids to the GAME service only when the player has a map
        /// entry. The entry is left in place here.
        /// </summary>
        public void UserLoginAddTemItem(long playerId)
        {
            if (m_GuildOfflineTemItem.ContainsKey(playerId))
            {
                SendOffLineTemporaryIncantaion msg = new SendOffLineTemporaryIncantaion();
                msg.lAccepterID = playerId;
                msg.ItemID = m_GuildOfflineTemItem[playerId];
                ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GAME, msg);

            }
            
        	
    	}
        /// <summary>
        /// Registers a player's help asks for item types 0 to 4. Validation runs before any change:
        /// an out-of-range type fails with ImproperParameter, a type whose bit (type minus one) is
        /// already set in nPlayerIsRequest fails with AlreadyofferTheMedicine, and nTimes must
        /// cover the number of distinct types. Only then is the member's state replaced with
        /// nTemporaryStateNext and one helpAsks entry added per distinct type.
        /// </summary>
        public void TemporaryIncantationAsk(long lPlayId,long lGuildId,List<int >Item_Type, int nPlayerIsRequest,int nTimes,int nTemporaryState, ref GC_TemporaryIncantation_Ret vMsg,string sPlayerName, int nTemporaryStateNext)
        {
            vMsg.Result = (int)MPTemporaryIncantationError.Success ;
            // Seen-flags per type. The first pass uses them to count distinct types, and the
            // second pass uses them to skip duplicates.
            int[] blTypePlayer = new int[5];
            int requstcount = 0;
            for (int k = 0; k < Item_Type.Count; k++)
            {
                if (Item_Type[k] < 0 || Item_Type[k] >= blTypePlayer.Length)
                {
                    vMsg.Result = (int)MPTemporaryIncantationError.ImproperParameter;
                    return;
                }
                // Duplicates are skipped before the already-requested check, so only the first
                // occurrence of a type is tested.
                if (blTypePlayer[Item_Type[k]] == 1)
                {
                    continue;
                    
                }
                else
                {
                    blTypePlayer[Item_Type[k]] =1;
                    requstcount ++;
                }
                if (BitOperator.GetBitFlag(nPlayerIsRequest, Item_Type[k] - 1))
                {
                    vMsg.Result = (int)MPTemporaryIncantationError.AlreadyofferTheMedicine;
                    return;
                }
                
            }
            // For example, Item_Type [2, 2, 3] counts two distinct types, so nTimes 1 fails and
            // nTimes 2 passes.
            if (nTimes < requstcount)
            {
                vMsg.Result = (int)MPTemporaryIncantationError.ImproperParameter;
                return;
                
            }
            int AllGuildsIndex = -1;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex) && vMsg.Result == (int)MPTemporaryIncantationError.Success)
            {
                vMsg.Result = (int) MPTemporaryIncantationError.ServerError;
                return ;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (pGuildData == null)
            {
                vMsg.Result = (int)MPTemporaryIncantationError.ServerError;
                return ;
            }
            // The flags are cleared so the second pass can dedupe afresh; without this, every type
            // would be skipped as already seen.
            for (int i = 0; i <= 4; i++)
            { blTypePlayer[i] = 0; }
            if (vMsg.Result == (int)MPTemporaryIncantationError.Success)
            {
                // The member's state is overwritten with the precomputed nTemporaryStateNext
                // rather than built from the bits set below.
                for (int j = 0; j < pGuildData.GetGuildMembers().Count; j++)
                {
                    if (pGuildData.GetGuildMembers()[j].CharGuid == lPlayId)
                    {
                        pGuildData.GetGuildMembers()[j].RequestTemporartIncantationState = nTemporaryStateNext;
                   
                    }
                   
                }
                for (int i = 0; i < Item_Type.Count; i++)
                {
                    if (blTypePlayer[Item_Type[i]] == 1)continue;
                    blTypePlayer[Item_Type[i]] = 1;
                    nTemporaryState = BitOperator.SetBitFlag(nTemporaryState, Item_Type[i] - 1, true);
                    // Each ask entry is stamped with the current server time.
                    // RequestTemporaryIncantation keeps ask entries regardless of age, and
                    // DonationTemporaryIncantation builds its lookup entry from the same requester
                    // id and item id fields.
                    SMDOpenTemporaryIncantationUI pTemporaryIncantationUI = new SMDOpenTemporaryIncantationUI();
                    pTemporaryIncantationUI.UIType =(int) TemporaryIncantationUIType.helpAsks;
                    pTemporaryIncantationUI.IsMe = true;
                    pTemporaryIncantationUI.RequestItemId = Item_Type[i];
                    pTemporaryIncantationUI.RequestName = sPlayerName;
                    pTemporaryIncantationUI.RequestPlayerId = lPlayId;
                    pTemporaryIncantationUI.RequestTime = ServerHelper.GetServerTime();
                    pGuildData.GetTemporaryIncantationUI().Add(pTemporaryIncantationUI);
                }
            }   
            
        }

        /// <summary>
        /// Returns true only when x has strictly more NowDonationNum than y. Equal counts give
        /// false, so it orders members by descending donation count.
        /// </summary>
        public bool RecordCompare(SMDGuildMember x,SMDGuildMember y)
        {
            if (x.NowDonationNum > y.NowDonationNum)
            {
                return true;
            	
            }
            return false;
            
        }
        /// <summary>
        /// Copies every guild member into vMsg.GuildMemberList in stored order, appending to
        /// whatever the list already holds. An empty guild still returns Success with no members
        /// added.
        /// </summary>
        public void TemporaryIncantationrecord(long lGuildId, ref GC_OpenTemporaryIncantationrecord_Ret vMsg)
        {
            int AllGuildsIndex = -1;
            vMsg.Result = (int)MPTemporaryIncantationError.Success;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                vMsg.Result = (int)MPTemporaryIncantationError.ServerError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (pGuildData == null)
            {
                vMsg.Result = (int)MPTemporaryIncantationError.ServerError;
                return;
            }
            for (int i = 0; i < pGuildData.GetGuildMembers().Count; i++)
            {
                vMsg.GuildMemberList.Add(pGuildData.GetGuildMembers()[i]);
                
            }
            if (vMsg.GuildMemberList.Count == 0)
            {
                return ;
                
            }
           
            return;
            
        	
    	}
        /// <summary>
        /// Sends one GuildRobberTipsTask per guild member. Each is wrapped in a TransportToUserTask
        /// addressed to that member's CharGuid and queued to the GAME service. An unknown guild id
        /// sends nothing.
        /// </summary>
        public void GuildRobberTips(long GuildId, int StringId)
        {
            int index = -1;
            if (IsGuildIdExist(GuildId, ref index))
            {
                SHMGuildData pData = m_Guilds[index];
                for(int i = 0;i<pData.GetGuildMemberCount();i++)
                {
                    GuildRobberTipsTask msg = new GuildRobberTipsTask();
                    msg.PlayerId = pData.GetGuildMembers()[i].CharGuid;
                    msg.nIdString = StringId;
                    msg.channal = 3;
                    TransportToUserTask stu = new TransportToUserTask();
                    Guid64 g = new Guid64();
                    g.m_lGuid = pData.GetGuildMembers()[i].CharGuid;
                    stu.m_Guid = g;
                    stu.m_Task = msg;
                    ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GAME, stu); 
                }
            }
        }
        /// <summary>
        /// On success, reads the reward capital and dividend from the Tab_GuildBase row for the
        /// guild's level. It credits them through AddGuildCapital and AddGuildDividend, then tells
        /// every member the amounts. On failure, it reads the punishment amount, passes it to
        /// AddGuildCapital, and notifies members with Dividend set to -1.
        /// </summary>
        public void GuildRobberResults(long GuildId,bool IsSuccess)
        {
            int index = -1;
            if (IsGuildIdExist(GuildId, ref index))
            {
                SHMGuildData pData = m_Guilds[index];
                if (IsSuccess)
                {
                    int AddCapital = DataInstance<Tab_GuildBase>.Instance.GetDataById(pData.GetGuildLevel()).RobberAwardMoney;
                    int AddDividend = DataInstance<Tab_GuildBase>.Instance.GetDataById(pData.GetGuildLevel()).RobberAwardDividend;
                    AddGuildCapital(GuildId, AddCapital, 8);
                    AddGuildDividend(GuildId, AddDividend);
                    for (int i = 0; i < pData.GetGuildMemberCount(); i++)
                    {
                        GuildRobberTipsTask msg = new GuildRobberTipsTask();
                        msg.PlayerId = pData.GetGuildMembers()[i].CharGuid;
                        msg.nIdString = 50201;
                        msg.channal = 3;
                        msg.Capital = AddCapital;
                        msg.Dividend = AddDividend;
                        TransportToUserTask stu = new TransportToUserTask();
                        Guid64 g = new Guid64();
                        g.m_lGuid = pData.GetGuildMembers()[i].CharGuid;
                        stu.m_Guid = g;
                        stu.m_Task = msg;
                        ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GAME, stu); 
                    }
                }
                else
                {
                    int SubCapital = DataInstance<Tab_GuildBase>.Instance.GetDataById(pData.GetGuildLevel()).RobberPunishment;
                    // When the guild's capital is below the punishment, the amount passed on
                    // becomes 1. Capital 300 against punishment 500 passes 1, while capital 800
                    // passes 500. AddGuildCapital then floors capital at zero.
                    if (pData.GetGuildCapital() < SubCapital)
                    {
                        SubCapital = 1;
                    }
                    AddGuildCapital(GuildId, SubCapital, 9);
                    for (int i = 0; i < pData.GetGuildMemberCount(); i++)
                    {
                        GuildRobberTipsTask msg = new GuildRobberTipsTask();
                        msg.PlayerId = pData.GetGuildMembers()[i].CharGuid;
                        msg.nIdString = 50202;
                        msg.channal = 3;
                        msg.Capital = SubCapital;
                        msg.Dividend = -1;
                        TransportToUserTask stu = new TransportToUserTask();
                        Guid64 g = new Guid64();
                        g.m_lGuid = pData.GetGuildMembers()[i].CharGuid;
                        stu.m_Guid = g;
                        stu.m_Task = msg;
                        ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GAME, stu); 
                    }
                }
            }
            
        }
        /// <summary>
        /// Adds formation exp and allows at most one level-up per call. With LevelExp 100, stored
        /// exp 90 and Exp 30, the total is 120, which becomes 20 with the level raised by one. A
        /// gain large enough for two levels still raises only one. Level 18 is rejected up front,
        /// and an absent level row leaves the guild unchanged yet returns success.
        /// </summary>
        public OperateResult AddGuildFormationExp(long GuildId,long PlayerId,int Exp)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            if (m_Guilds[AllIndex].GetGuildFormationLevel() == 18)
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_FORMATION_HAS_MAX_LEVEL;
            }
            Tab_GuildFormationLevel pFormationLevel = DataInstance<Tab_GuildFormationLevel>.Instance.GetDataById(m_Guilds[AllIndex].GetGuildFormationLevel());
            if (pFormationLevel != null)
            {
                m_Guilds[AllIndex].SetGuildFormationExp(m_Guilds[AllIndex].GetGuildFormationExp() + Exp);
                if (m_Guilds[AllIndex].GetGuildFormationExp() >= pFormationLevel.LevelExp)
                {
                    m_Guilds[AllIndex].SetGuildFormationExp(m_Guilds[AllIndex].GetGuildFormationExp() - pFormationLevel.LevelExp);
                    m_Guilds[AllIndex].SetGuildFormationLevel(m_Guilds[AllIndex].GetGuildFormationLevel() + 1);
                }
            }
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Starts a formation upgrade by storing an end time and charging CostMoney from guild
        /// capital. It then copies the resulting level, exp, end time and capital into the ref
        /// outputs. A research time above zero blocks another upgrade.
        /// </summary>
        public OperateResult UpgradeGuildFormation(long GuildId, long PlayerId,ref int GuildFormationLevel,ref int GuildFormationExp,ref long GuildFormationResearchTime,ref int GuildCapital)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            if (m_Guilds[AllIndex].GetGuildPositionByPlayerIndex(PlayerIndex) > 2)//仅有公会帮主、长老才能操作
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_FORMATION_RIGHT;
            }
            if (m_Guilds[AllIndex].GetGuildFormationResearchTime() > 0)//已经在升级
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_FORMATION_IN_UPGRADE;
            }
            Tab_GuildFormationLevel pFormationLevel = DataInstance<Tab_GuildFormationLevel>.Instance.GetDataById(m_Guilds[AllIndex].GetGuildFormationLevel());
            if (pFormationLevel != null)
            {
                if (m_Guilds[AllIndex].GetGuildCapital() < pFormationLevel.CostMoney)//公会资金不足
                {
                    return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_ENOUGH_GUILD_CAPITAL;
                }
                // Ten million ticks make one second, so 3600 becomes 36,000,000,000 ticks, which
                // is one hour. The long suffix keeps the product from overflowing int.
                TimeSpan UpgradeTime = new TimeSpan(pFormationLevel.UpgradeTime * 10000000L);//升级所需时间，单位为秒
                // The end time is stored as local DateTime ticks, not server time.
                m_Guilds[AllIndex].SetGuildFormationResearchTime((DateTime.Now + UpgradeTime).Ticks);
                m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() - pFormationLevel.CostMoney);
                GuildFormationLevel = m_Guilds[AllIndex].GetGuildFormationLevel();
                GuildFormationExp = m_Guilds[AllIndex].GetGuildFormationExp();
                GuildFormationResearchTime = m_Guilds[AllIndex].GetGuildFormationResearchTime();
                GuildCapital = m_Guilds[AllIndex].GetGuildCapital();
            }
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Only checks that the member's level is below the PersonLevel of the guild's current
        /// formation row; it changes nothing. PersonLevel 5 rejects level 5 and accepts 4. When no
        /// row exists for that level, any value passes.
        /// </summary>
        public OperateResult UpgradePlayerFormation(long GuildId, long PlayerId, int level)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            Tab_GuildFormationLevel pFormationLevel = DataInstance<Tab_GuildFormationLevel>.Instance.GetDataById(m_Guilds[AllIndex].GetGuildFormationLevel());
            if (pFormationLevel != null)
            {
                if (level >= pFormationLevel.PersonLevel)//帮众等级已经达到当前绑定等级
                {
                    return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_PERSON_FORMATION_UPPER_BOUND;
                }
            }
            return OperateResult.RESULT_SUCCESS;
        }
        public OperateResult GetGuildFormationLevel(long GuildId, long PlayerId, ref int FormationLevel)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            FormationLevel = m_Guilds[AllIndex].GetGuildFormationLevel();
            return OperateResult.RESULT_SUCCESS;
        }

        /// <summary>
        /// Pays out the member's whole CharDividend through Dividend and zeroes it. It then sends
        /// that player a basic-info refresh with WelfareAlert off. A balance of zero or less
        /// returns RESULT_FAILED and leaves Dividend unchanged.
        /// </summary>
        public OperateResult GetDividend(long GuildId, long PlayerId, ref int Dividend)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            if (m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].CharDividend > 0)
            {
                Dividend = m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].CharDividend;
                m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].CharDividend = 0;

                GuildMsg msg = new GuildMsg();
                msg.GuildId = -1;
                msg.GuildName = null;
                msg.GuildDesc = "";
                msg.GuildPosition = -1;
                msg.GuildSceneInstId = -1;
                msg.GuildAlert = new SMDGuildAlert();
                msg.GuildAlert.WelfareAlert = false;
                msg.SenderGuid = -1;
                msg.ReceiverGuid = PlayerId;
                // Converts the millisecond server time to ticks, the same scale used for
                // LastGetContributionTime below.
                msg.SendTime = ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond;
                msg.EventType = (int)GuildMsgType.T_REFRESH_GUILD_BASIC_INFO;
                msg.DataType = (int)GuildMsgDatType.T_GMDT_GUILD_BASIC_INFO_ALERT;
                SendGuildMsgToUser(PlayerId, msg, 1);

                return OperateResult.RESULT_SUCCESS;
            }
            return OperateResult.RESULT_FAILED;
        }
        /// <summary>
        /// Only the chairman may read the inheritor. The name comes from the member at
        /// GetInheritorIndex. A negative index means no inheritor is set and returns a non-success
        /// code.
        /// </summary>
        public OperateResult GetGuildInheritor(long GuildId, long PlayerId, ref string InheritorName)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            if ((int)MPGuildPosition.Mchairman != m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].GuildPosition)
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_FORMATION_RIGHT;
            }
            int inheritIndex = m_Guilds[AllIndex].GetInheritorIndex();
            if (inheritIndex >= 0)
            {
               InheritorName = m_Guilds[AllIndex].GetGuildMembers()[inheritIndex].CharName;
            }
            else//未设置继承人
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_FORMATION_HAS_MAX_LEVEL;
            }
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Applies a capital change chosen by Type. Battle and defence types add fixed amounts from
        /// the Tab_GuildBase row for the guild's level and ignore GuildCapital. The robber type
        /// adds GuildCapital, and the push type subtracts it.
        /// </summary>
        public OperateResult AddGuildCapital(long GuildId, int GuildCapital,int Type)
        {
            int AllIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            // Without a row for the guild level, every table-driven type and the GuildMoneyMax cap
            // are skipped. The exchange, fete and star additions and the zero floor still apply.
            Tab_GuildBase pBaseLevel = DataInstance<Tab_GuildBase>.Instance.GetDataById(m_Guilds[AllIndex].GetGuildLevel());
            if (pBaseLevel != null)
            {
                if (Type == (int)GuildCapitalChangeType.GCT_BATTLEWIN)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + pBaseLevel.GuildBattleWinCapital);
                }
                if (Type == (int)GuildCapitalChangeType.GCT_BATTLELOSE)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + pBaseLevel.GuildBattleLoseCapital);
                }
                if (Type == (int)GuildCapitalChangeType.GCT_DEFENCEWIN)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + pBaseLevel.GuildDefenceWinAward);
                }
                if (Type == (int)GuildCapitalChangeType.GCT_DEFENCELOSE)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + pBaseLevel.GuildDefenceLosePunishment);
                }
                if (Type == (int)GuildCapitalChangeType.GCT_RESULT_ROBBER)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + GuildCapital);
                }
                if (Type == (int)GuildCapitalChangeType.GCT_RESULT_PUSH)
                {
                    m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() - GuildCapital);
                }
            
                m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() > pBaseLevel.GuildMoneyMax ? pBaseLevel.GuildMoneyMax : m_Guilds[AllIndex].GetGuildCapital());
            }
            // Exchange, fete and star types add GuildCapital after the cap step, so GuildMoneyMax
            // does not limit them. With a max of 1000 and capital 990, adding 50 gives 1040.
            if (Type == (int)GuildCapitalChangeType.GCT_EXCTRIBUTE || Type == (int)GuildCapitalChangeType.GCT_FETE || Type == (int)GuildCapitalChangeType.GCT_GETSTAR)
            {
                m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + GuildCapital);
            }
            // Every path that reaches here ends with capital floored at zero; 100 minus 300
            // becomes 0.
            m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() < 0 ? 0 : m_Guilds[AllIndex].GetGuildCapital());
            return OperateResult.RESULT_SUCCESS;
        }
       
        /// <summary>
        /// WSCount 0 clears the stored champion, and a positive count makes this guild champion
        /// with that win streak. A negative count changes nothing yet still returns success.
        /// </summary>
        public OperateResult AddGuildBattleWS(long GuildId, int WSCount)
        {
            int AllIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (WSCount == 0)
            {
                //清除上任霸主信息
                m_GuildBattle.Champion.GuildGuid = -1;
                m_GuildBattle.Champion.WinCount = 0;
                m_GuildBattle.Champion.ServerLevel = 0;
                m_GuildBattle.Champion.ItemIdList.Clear();
                m_GuildBattle.Champion.LeaderAvatarData = new SMDKingAvatarData();
                // sKingData is pointed at the fresh empty avatar, so both fields refer to the same
                // object.
                sKingData = m_GuildBattle.Champion.LeaderAvatarData;
            }
            else if (WSCount > 0)
            {
                m_GuildBattle.Champion.GuildGuid = GuildId;
                m_GuildBattle.Champion.WinCount = WSCount;
                // The champion records the current DBConfig.ServerLevel, which also selects the
                // bonus row below.
                m_GuildBattle.Champion.ServerLevel = DBConfig.ServerLevel;
                Tab_ActivityBonus pWSBounsTable = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(DBConfig.ServerLevel);
                if (pWSBounsTable != null)
                {
                    
                    // Every champion gets the first bonus item for the server level. A streak that
                    // is a multiple of three, such as 3 or 6, also gets the second item.
                    m_GuildBattle.Champion.ItemIdList.Add((int) pWSBounsTable.ParamList[(int)TabActivityBonus.WSBounsItem]);
                    if (WSCount % 3 == 0)
                    {
                        m_GuildBattle.Champion.ItemIdList.Add((int)pWSBounsTable.ParamList[(int)TabActivityBonus.WSBounsItem2]);
                    }
                }
                SMDKingAvatarData pAvatarData = new SMDKingAvatarData();
                GetGuildBattleShowAvatar(ref pAvatarData, true);
            }
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Adds GuildDividend to the guild's dividend pool with no cap or floor, so negative values
        /// reduce it.
        /// </summary>
        public OperateResult AddGuildDividend(long GuildId, int GuildDividend)
        {
            int AllIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            m_Guilds[AllIndex].SetGuildDividend(m_Guilds[AllIndex].GetGuildDividend() + GuildDividend);
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Adds to the member's current contribution whatever the sign. Only a positive gain also
        /// stamps the time, raises the weekly and total counts, and adds ten times the gain to
        /// guild capital; 5 contribution gives 50 capital. That capital is added directly, without
        /// the GuildMoneyMax cap that AddGuildCapital applies.
        /// </summary>
        public OperateResult AddGuildContribution(long GuildId,long PlayerId, int GuildContribution)
        {
            int AllIndex = -1;
            int PlayerIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD;
            }
            if (!IsPlayerIdExist(PlayerId, AllIndex, ref PlayerIndex))
            {
                return OperateResult.RESULT_ERROR_SCRIPT_HSMGUILD_NO_GUILD_MEMBER;
            }
            m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].CurContribute = m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].CurContribute + GuildContribution;
            if (GuildContribution > 0)
            {
                m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].LastGetContributionTime = ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond;
                m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].ThisWeekContribute = m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].ThisWeekContribute + GuildContribution;
                m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].TotalContribute = m_Guilds[AllIndex].GetGuildMembers()[PlayerIndex].TotalContribute + GuildContribution;
                m_Guilds[AllIndex].SetGuildCapital(m_Guilds[AllIndex].GetGuildCapital() + GuildContribution*10);
            }
            return OperateResult.RESULT_SUCCESS;
        }
        /// <summary>
        /// Posts msg to the guild system channel of each guild in m_Guilds, one call per guild.
        /// </summary>
        public OperateResult SendMsgToAllGuilds(string msg)
        {
            for (int i = 0; i < m_Guilds.Count; i++)
            {
                ChatOperator.SendChatChannalMsgTask(msg, EChannalType.T_SYSTEM_GUILD, -1, -1, null, m_Guilds[i].GetGuildId());
            }
            return OperateResult.RESULT_SUCCESS;
        }

        /// <summary>
        /// Fills the warehouse reply for a member with the warehouse, the member's DonationIntegral
        /// and the warehouse size. OnLoginGuildWarehouse below does the same but leaves the size
        /// unset.
        /// </summary>
        public void OpenGuildWarehouse(long lGuildId, long PlayerId, GC_OpenGuildWarehouse_Ret vMsg)
        {
            int AllGuildsIndex = -1;
            int playerindex = -1;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                vMsg.RetType = (int)MPGuildWarehouseError.ServerDataError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                vMsg.RetType = (int)MPGuildWarehouseError.PlayerNotExistInGuild;
                return;
            }
            vMsg.RetType = (int)MPGuildWarehouseError.Success;
            vMsg.GuildWarehouse = pGuildData.GetGuildWarehouse();
            vMsg.DonationIntegral = pGuildData.GetGuildMembers()[playerindex].DonationIntegral;
            vMsg.GuildWarehouseSize = pGuildData.GuildWarehouseSize;
        }

        public void OnLoginGuildWarehouse(long lGuildId, long PlayerId, GC_GuildWarehouseOnLogin vMsg)
        {
            int AllGuildsIndex = -1;
            int playerindex = -1;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                vMsg.RetType = (int)MPGuildWarehouseError.ServerDataError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                vMsg.RetType = (int)MPGuildWarehouseError.PlayerNotExistInGuild;
                return;
            }
            vMsg.RetType = (int)MPGuildWarehouseError.Success;
            vMsg.GuildWarehouse = pGuildData.GetGuildWarehouse();
            vMsg.DonationIntegral = pGuildData.GetGuildMembers()[playerindex].DonationIntegral;
        }
        //捐赠
        public void DonationItemToGuildWarehouse(long lGuildId, long PlayerId,SMDEquipItem vEquip,string PlayerName, ref int nResult, ref SMDGuildWarehouse vGuildWarehouse, ref long lDonationIntegral)
        {
            // Adds the equipment to the warehouse under PlayerName. The donor's DonationIntegral
            // rises by the item's UseParam only when both the Tab_EquipAttr and Tab_CommonItem
            // rows exist for its ItemId. An item without them is still stored but earns nothing.
            int AllGuildsIndex = -1;
            int playerindex = -1;
            nResult = (int)MPGuildWarehouseError.Success;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                nResult = (int)MPGuildWarehouseError.SeverDataError;
                return ;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];
           
            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                nResult = (int)MPGuildWarehouseError.PlayerNotExistInWarehouse;
                return;
            }
            // The item is added only while the stored count is at most GuildWarehouseSize minus
            // two. With size 50, a count of 48 is accepted and a count of 49 reports
            // GuildWarehouseFull.
            if (!(pGuildData.GuildWarehouseSize - 1 < 1 + pGuildData.GetGuildWarehouse().EquipItem.Count))
            {
                pGuildData.AddItemToGuildWarehouse(vEquip, PlayerName);
                vGuildWarehouse = pGuildData.GetGuildWarehouse();
                Tab_EquipAttr pEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                Tab_CommonItem pCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
                if(pEquip != null && pCommonItem != null)
                {
                    pGuildData.GetGuildMembers()[playerindex].DonationIntegral += pCommonItem.UseParam;
                }
                lDonationIntegral = pGuildData.GetGuildMembers()[playerindex].DonationIntegral;
                return;
            }
            else
            {
                nResult = (int)MPGuildWarehouseError.GuildWarehouseFull;
                return;
            }
            
        }

        /// <summary>
        /// Sets the warehouse auto-delete flag for any member. It then announces the change in
        /// guild chat and broadcasts the warehouse to the guild.
        /// </summary>
        public void SetGuildWarehouseAutoDelete(long lGuildId, long PlayerId, ref int nResult, ref SMDGuildWarehouse vGuildWarehouse,bool isAutoDelete)
        {
            int AllGuildsIndex = -1;
            int playerindex = -1;
            nResult = (int)MPGuildWarehouseError.Success;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                nResult = (int)MPGuildWarehouseError.SeverDataError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];

            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                nResult = (int)MPGuildWarehouseError.PlayerNotExistInWarehouse;
                return;
            }
            // The flag is set before the announcement and the broadcast, so both carry the new
            // state.
            pGuildData.SetAutoDelete(isAutoDelete);
            vGuildWarehouse = pGuildData.GetGuildWarehouse();
            //发公会广告
            string ChatStr = null;
            // Four message keys cover the chairman or a manager turning the flag on or off.
            if (pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Mchairman && isAutoDelete)
            {
                ChatStr = "#{1621006}";
            }
            else if (pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Mchairman && !isAutoDelete)
            {
                ChatStr = "#{1621007}";
            }
            else if (pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Manager && isAutoDelete)
            {
                ChatStr = "#{1621008}";
            }
            else if (pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Manager && !isAutoDelete)
            {
                ChatStr = "#{1621009}";
            }
            ChatOperator.SendChatChannalMsgTask(ChatStr, EChannalType.T_SYSTEM_GUILD, -1, -1, null, pGuildData.GetGuildId());
            if (nResult == (int)MPGuildWarehouseError.Success)
                BroadCastGuildWarehouseAutoDelete(AllGuildsIndex, vGuildWarehouse);
            return;
        }
        /// <summary>
        /// Deletes the listed equipment ids from the warehouse. With isAutoDelete, the position
        /// check is skipped, each item is deleted in auto mode, and one auto-delete record is
        /// added. Otherwise only the chairman, manager or FmanagersCore positions may delete.
        /// Unlike the other warehouse methods, nResult is not preset, so every exit sets it
        /// explicitly.
        /// </summary>
        public void CleanUpGuildWarehouse(long lGuildId, long PlayerId, List<long> EquipIdList,string OptName, ref int nResult, ref SMDGuildWarehouse vGuildWarehouse,bool isAutoDelete = false)
        {
            int AllGuildsIndex = -1;
            int playerindex = -1;
           
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                nResult = (int)MPGuildWarehouseError.SeverDataError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];

            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                nResult = (int)MPGuildWarehouseError.PlayerNotExistInWarehouse;
                return;
            }
            if (isAutoDelete)
            {
                for (int i = 0; i < EquipIdList.Count; i++)
                {
                    pGuildData.DeleteItemToGuildWarehouse(EquipIdList[i], (int)GuildWarehouseOptType.GUILD_WAREHOUSE_ITEM_DELETE, OptName, 1, isAutoDelete);
                }
                // One record per call, carrying EquipIdList.Count as the item count.
                pGuildData.AddAutoDeleteRecordToGuildWarehouse(EquipIdList.Count);
                vGuildWarehouse = pGuildData.GetGuildWarehouse();
                nResult = (int)MPGuildWarehouseError.Success;
            }
            else if (pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Mchairman || pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.Manager || pGuildData.GetGuildMembers()[playerindex].GuildPosition == (int)MPGuildPosition.FmanagersCore)
            {
                for (int i = 0; i < EquipIdList.Count; i++)
                {
                    pGuildData.DeleteItemToGuildWarehouse(EquipIdList[i], (int)GuildWarehouseOptType.GUILD_WAREHOUSE_ITEM_DELETE, OptName, 1, false);
                }
                vGuildWarehouse = pGuildData.GetGuildWarehouse();
                nResult = (int)MPGuildWarehouseError.Success;
                
            }
            else
            {
                nResult = (int)MPGuildWarehouseError.PlayerNoDeletePermission;
            }
            return ;
            
        }

        /// <summary>
        /// Spends the member's DonationIntegral in one of two ways. The ZMONEY type buys nItemNum
        /// units at 20000 points each through a delete with id -1. Any other type withdraws the
        /// equipment with EquipId for its UseParam points. Points are checked before they are
        /// deducted, and on success the warehouse and remaining points are returned.
        /// </summary>
        public void ExchangeItemFromGuildWarehouse(int ExChangeType, long lGuildId, long PlayerId,long EquipId, string OptName,int nItemNum ,ref int nResult, ref SMDEquipItem vEquipItem, ref SMDGuildWarehouse vGuildWarehouse, ref long lDonationIntegral)
        {

            int AllGuildsIndex = -1;
            int playerindex = -1;
            nResult = (int)MPGuildWarehouseError.Success;
            if (!IsGuildIdExist(lGuildId, ref AllGuildsIndex))
            {
                nResult = (int)MPGuildWarehouseError.SeverDataError;
                return;
            }
            SHMGuildData pGuildData = m_Guilds[AllGuildsIndex];

            if (!IsPlayerIdExist(PlayerId, AllGuildsIndex, ref playerindex))
            {
                nResult = (int)MPGuildWarehouseError.PlayerNotExistInWarehouse;
                return;
            }

            

            if (ExChangeType == (int)MPWarehouseExChangeType.ZMONEY)//兑换物品
            {               
                // The cost check multiplies as a long; 3 units need 60000 points, so a balance of
                // 59999 fails. An nItemNum of zero or less also fails, with
                // PlayerDonationIntegralNoEnough.
                if (nItemNum > 0 && !(pGuildData.GetGuildMembers()[playerindex].DonationIntegral < 20000L * nItemNum))
                {
                    // Points are deducted before the delete call, which receives nItemNum as its
                    // count.
                    pGuildData.GetGuildMembers()[playerindex].DonationIntegral -= 20000 * nItemNum;
                    pGuildData.DeleteItemToGuildWarehouse(-1, (int)GuildWarehouseOptType.GUILD_WAREHOUSE_ITEM_OPT, OptName, nItemNum, false);
                    vGuildWarehouse = pGuildData.GetGuildWarehouse();
                    lDonationIntegral = pGuildData.GetGuildMembers()[playerindex].DonationIntegral;
                }
                else
                {
                    nResult = (int)MPGuildWarehouseError.PlayerDonationIntegralNoEnough;
                    return;
                }

            }
            else//提取装备
            {
                // vEquipItem is filled before the cost check, so after an insufficient-points
                // failure it still holds the found item.
                vEquipItem = pGuildData.GetItemByGuidForWarehouse(EquipId);
                if (vEquipItem == null)
                {
                    nResult = (int)MPGuildWarehouseError.NoItemInWarehouse;
                    return;
                }
                Tab_EquipAttr pEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquipItem.ItemId);
                Tab_CommonItem pCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquipItem.ItemId);
                // A withdrawal needs both table rows for the item. If either is absent, the call
                // reports PlayerDonationIntegralNoEnough whatever the balance.
                if (pEquip != null && pCommonItem != null && !(pGuildData.GetGuildMembers()[playerindex].DonationIntegral < pCommonItem.UseParam))
                {
                    pGuildData.GetGuildMembers()[playerindex].DonationIntegral -= pCommonItem.UseParam;
                    pGuildData.DeleteItemToGuildWarehouse(EquipId, (int)GuildWarehouseOptType.GUILD_WAREHOUSE_ITEM_OPT, OptName, 1, false);
                    vGuildWarehouse = pGuildData.GetGuildWarehouse();
                    lDonationIntegral = pGuildData.GetGuildMembers()[playerindex].DonationIntegral;
                }
                else
                {
                    nResult = (int)MPGuildWarehouseError.PlayerDonationIntegralNoEnough;
                    return;
                }
            }
           return;
            
        }
        /// <summary>
        /// Returns the stored CombatValue, or -1 when the guild id is not found.
        /// </summary>
        public long GetGuildCombatValue(long GuildId)
        {
            int AllIndex = -1;
            if (!IsGuildIdExist(GuildId, ref AllIndex))
            {
                return -1;
            }
            return m_Guilds[AllIndex].Data.CombatValue;   
        }
    }
}
