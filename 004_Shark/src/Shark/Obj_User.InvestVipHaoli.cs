/*
 * Implements several player reward features on the user object: yuanbao investment tiers and their
 * paid "plus" upgrade, world boss investment, push-notification tags, free VIP grants, the staged
 * VIP Haoli task chain, and a timed WanGuQiBao activity. The investment features keep the bought
 * tier and a bitmask of claimed reward indices in mission-data slots, and look up payouts in
 * tables keyed by tier * 100 + index. Upgrading a tier keeps the claimed bits and mails the payout
 * difference for indices already claimed. VIP Haoli progress lives in the SMDVipHaoliData returned
 * by GetVipHaoliData and is changed in place. WanGuQiBao state sits in the user's binary data; it
 * is settled and rebuilt when the configured activity window changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region "元宝投资"
        /// <summary>
        /// Mails the extra payout owed when the base investment moves from TypeOld to TypeNew, for
        /// rewards the player already collected at the old tier. Both tiers must exist, must have
        /// Type 1, and TypeNew must be greater than TypeOld.
        /// </summary>
        public void AddYuanBaoInvestAward(int TypeOld, int TypeNew)
        {
            Tab_SYHYuanBaoInvestType Table = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(TypeNew);
            int Type = GetMissionMD(EMissionDataId.YuanBaoInvestType);
            if (TypeOld >= TypeNew)
                return;
            Tab_SYHYuanBaoInvestType TableOld = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(TypeOld);
            if (Table == null || TableOld == null)
                return;
            if (TableOld.Type != 1 || Table.Type != 1)
                return;
            //存储间隔
            Dictionary<int, Tab_SYHYuanBaoInvest> dic1 = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetData();
            // Scans every investment row and keeps only those whose ID / 100 equals the old tier.
            // For example, ID 305 is tier 3, index 5.
            Dictionary<int, Tab_SYHYuanBaoInvest>.Enumerator iter1 = dic1.GetEnumerator();
            int nAllMOneyOld = 0;
            int nAllMOneyNew = 0;
            int nAllExraReward = 0;
            while (iter1.MoveNext())
            {
                // ID % 100 is the reward index shared by all tiers, so the matching row in the new
                // tier is TypeNew * 100 + Index.
                if (iter1.Current.Value.ID / 100 == TypeOld)
                {
                    int Index = iter1.Current.Value.ID % 100;
                    // Only indices for which GetYuanBaoInvest returns false count here.
                    // YuanBaoInvestAward refuses to pay those indices again, so this is the
                    // already-claimed set that needs a top-up.
                    if (!GetYuanBaoInvest(Index))
                    {
                        nAllMOneyOld += iter1.Current.Value.MoneyNum;
                        Tab_SYHYuanBaoInvest NewTable = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetDataById(TypeNew * 100 + Index);
                        // If any claimed index has no row in the new tier, the whole top-up is
                        // dropped and nothing is mailed.
                        if (NewTable == null)
                            return;
                        if (NewTable.ExtraReward > 0)
                        {
                            // This keeps only the last positive ExtraReward met in dictionary
                            // enumeration order. It is not a sum, so at most one item is mailed.
                            nAllExraReward = NewTable.ExtraReward;
                        }
                        nAllMOneyNew += NewTable.MoneyNum;
                    }
                }
            }
            // Worked example: claimed indices paid 100 at the old tier and would pay 150 at the
            // new one, so 150 - 100 = 50 Invest_YuanBao is mailed using mail template 350.
            if (nAllMOneyNew - nAllMOneyOld > 0)
            {
                Tab_Mail table_Mail = DataInstance<Tab_Mail>.Instance.GetDataById(350);
                if (table_Mail != null)
                {
                    List<MONEYTYPE> sendMoneyType = new List<MONEYTYPE>();
                    sendMoneyType.Add(MONEYTYPE.Invest_YuanBao);
                    List<int> sendMoneyValue = new List<int>();
                    sendMoneyValue.Add(nAllMOneyNew - nAllMOneyOld);
                    MailOperator.SendMailByData(GetGuid().m_lGuid, table_Mail.Title, table_Mail.Content, null, null, null, sendMoneyType, sendMoneyValue);
                }
            }
            if (nAllExraReward > 0)
            {
                // The extra item goes out as one unbound unit through mail template 81. The three
                // lists are parallel: item id, count and bind flag.
                Tab_Mail table_mail = DataInstance<Tab_Mail>.Instance.GetDataById(81);
                if (table_mail != null)
                {
                    List<bool> vBind = new List<bool>();
                    vBind.Add(false);
                    List<int> vNumbers = new List<int>();
                    vNumbers.Add(1);
                    List<int> extraRewardId = new List<int>();
                    extraRewardId.Add(nAllExraReward);
                    MailOperator.SendMailByData(GetGuid().m_lGuid, table_mail.Title, table_mail.Content, extraRewardId, vNumbers, vBind);
                }
            }
        }
        //首通
        public bool YuanBaoInvestAward(int Index, int Type)
        {
            // Claims one base-investment reward. The player must be at or above both the global
            // open level and the row's LevelLimit, and must currently hold exactly this Type. The
            // index must still be unclaimed according to GetYuanBaoInvest.
            Tab_SYHYuanBaoInvest NewTable = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetDataById(Type * 100 + Index);
            if (NewTable == null)
                return false;
            if (Level < ServerConfig.Instance.YuanBaoInvestOpenLvl)
                return false;
            if (Level < NewTable.LevelLimit)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoInvestType) != Type)
                return false;
            if (!GetYuanBaoInvest(Index))
                return false;
            // The claim bit is set before the currency and item are granted, so a repeat request
            // for the same index fails the check above.
            SetYuanBaoInvest(Index);
            AddMoney(MONEYTYPE.Invest_YuanBao, NewTable.MoneyNum, EMoneySource.YuanBaoAward);
            if (NewTable.ExtraReward > 0)
            {
                ItemOperator.CreateItemToBag(this, NewTable.ExtraReward, 1, true, EItemSource.DevelopInvest);
            }
            return true;
        }
        #endregion
        #region "元宝投资升级"

        /// <summary>
        /// Returns true while bit Index of the plus bitmask is clear, meaning that plus reward has
        /// not been claimed. The shift binds tighter than &amp;, so this tests Value &amp; (1
        /// &lt;&lt; Index).
        /// </summary>
        public bool GetYuanBaoInvestPlus(int Index)
        {
            int Value = GetMissionMD(EMissionDataId.PlusYuanBaoInvest);
            if ((Value & 1 << Index) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Marks plus reward Index as claimed by OR-ing its bit into the stored mask. C# masks an
        /// int shift count to its low 5 bits, so indices need to stay below 32 to map to distinct
        /// bits.
        /// </summary>
        public void SetYuanBaoInvestPlus(int Index)
        {
            int Value = GetMissionMD(EMissionDataId.PlusYuanBaoInvest);
            Value = Value | (1 << Index);
            SetMissionMD(EMissionDataId.PlusYuanBaoInvest, Value);
        }

        /// <summary>
        /// First purchase of the plus investment. The target row must have Type 2, the base
        /// investment type must be exactly 3, and no plus type may be recorded yet (0). Level must
        /// be at least Config.Param from config row 2600.
        /// </summary>
        public bool BuyYuanBaoInvestPlus(int Type)
        {
            Tab_SYHYuanBaoInvestType Table = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(Type);
            Tab_ClientConfig Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2600);
            if (Config == null)
                return false;
            if (Table == null)
                return false;
            if (Table.Type != 2)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoInvestType) != 3)
                return false;
            if (GetMissionMD(EMissionDataId.PlusYuanBaoInvestType) != 0)
                return false;
            if (Level < Config.Param)
                return false;
            // Both money checks run before DelMoney, so a failed check leaves the gold untouched.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_Gold, Table.MoneyConsum))
                return false;
            if (!CanDelMoney(MONEYTYPE.MONEY_Gold, Table.MoneyConsum))
                return false;
            DelMoney(MONEYTYPE.MONEY_Gold, Table.MoneyConsum, EMoneySource.WeekInvest);
            SetMissionMD(EMissionDataId.PlusYuanBaoInvestType, Type);
            ChatOperator.SendSystemBroadCast(1511, ESystemMessageType.ZhanDouMSG, false, false, UserName, GetGuid().m_lGuid.ToString());
            // A guild lucky packet is created only when the player belongs to a guild (guild id >
            // 0).
            if (GetGuildId() > 0)
            {
                CreateSystemGuildLuckyPacket(3, 0);
            }
            SendServerTips("#{134003}");
            return true;
        }
        /// <summary>
        /// Upgrades an already bought plus investment to a higher tier, charging only the price
        /// difference. If no table row exists for the currently recorded plus type, such as when
        /// none has been bought, the upgrade is refused and BuyYuanBaoInvestPlus has to be used
        /// instead.
        /// </summary>
        public bool AddYuanBaoInvestPlus(int Type)
        {
            Tab_SYHYuanBaoInvestType Table = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(Type);
            int OldType = GetMissionMD(EMissionDataId.PlusYuanBaoInvestType);
            Tab_SYHYuanBaoInvestType OldTable = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(OldType);
            Tab_ClientConfig Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2600);
            if (Config == null)
                return false;
            if (OldType >= Type)
                return false;
            if (Table == null || Table.Type != 2)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoInvestType) != 3)
                return false;
            if (Table == null || OldTable == null)
                return false;
            if (Level < Config.Param)
                return false;
            // Example: old tier costs 300 gold and new tier 500, so 200 is charged. A zero or
            // negative difference refuses the upgrade.
            int DelMoney1 = Table.MoneyConsum - OldTable.MoneyConsum;
            if (DelMoney1 <= 0)
                return false;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_Gold, DelMoney1))
                return false;
            if (!CanDelMoney(MONEYTYPE.MONEY_Gold, DelMoney1))
                return false;
            DelMoney(MONEYTYPE.MONEY_Gold, DelMoney1, EMoneySource.WeekInvest);
            // The new tier is stored before the back-pay calculation. AddYuanBaoInvestAwardPlus
            // takes the old and new tiers as arguments, so it still compares the right pair.
            SetMissionMD(EMissionDataId.PlusYuanBaoInvestType, Type);
            AddYuanBaoInvestAwardPlus(OldType, Type);
            ChatOperator.SendSystemBroadCast(1511, ESystemMessageType.ZhanDouMSG, false, false, UserName, GetGuid().m_lGuid.ToString());
            SendServerTips("#{134003}");
            return true;
        }
        /// <summary>
        /// Plus-investment counterpart of AddYuanBaoInvestAward. Both tiers must have Type 2 and
        /// the base investment must be type 3. It mails the payout difference for plus indices
        /// already claimed, using mail template 351, and has no extra-item mail.
        /// </summary>
        public void AddYuanBaoInvestAwardPlus(int TypeOld, int TypeNew)
        {
            Tab_SYHYuanBaoInvestType NewTable = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(TypeNew);
            int Type = GetMissionMD(EMissionDataId.PlusYuanBaoInvestType);
            if (TypeOld >= TypeNew)
                return;
            Tab_SYHYuanBaoInvestType OldTable = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(TypeOld);
            if (NewTable == null || OldTable == null)
                return;
            if (GetMissionMD(EMissionDataId.YuanBaoInvestType) != 3)
                return;
            if (NewTable.Type != 2 || OldTable.Type != 2)
                return;
            //存储间隔
            Dictionary<int, Tab_SYHYuanBaoInvest> dic1 = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetData();
            Dictionary<int, Tab_SYHYuanBaoInvest>.Enumerator iter1 = dic1.GetEnumerator();
            int nAllMOneyOld = 0;
            int nAllMOneyNew = 0;
            while (iter1.MoveNext())
            {
                if (iter1.Current.Value.ID / 100 == TypeOld)
                {
                    int Index = iter1.Current.Value.ID % 100;
                    // Counts only indices already claimed, meaning their bit is set and
                    // GetYuanBaoInvestPlus returns false. A missing new-tier row for any of them
                    // aborts the mail.
                    if (!GetYuanBaoInvestPlus(Index))
                    {
                        nAllMOneyOld += iter1.Current.Value.MoneyNum;
                        Tab_SYHYuanBaoInvest NewTable1 = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetDataById(TypeNew * 100 + Index);
                        if (NewTable1 == null)
                            return;
                        nAllMOneyNew += NewTable1.MoneyNum;
                    }
                }
            }
            if (nAllMOneyNew - nAllMOneyOld > 0)
            {
                Tab_Mail table_Mail = DataInstance<Tab_Mail>.Instance.GetDataById(351);
                if (table_Mail != null)
                {
                    List<MONEYTYPE> sendMoneyType = new List<MONEYTYPE>();
                    sendMoneyType.Add(MONEYTYPE.Invest_YuanBao);
                    List<int> sendMoneyValue = new List<int>();
                    sendMoneyValue.Add(nAllMOneyNew - nAllMOneyOld);
                    MailOperator.SendMailByData(GetGuid().m_lGuid, table_Mail.Title, table_Mail.Content, null, null, null, sendMoneyType, sendMoneyValue);
                }
            }
        }
        /// <summary>
        /// Claims one plus reward. It checks config row 2600, the row for Type * 100 + Index, base
        /// type 3, both level limits, the currently held plus Type, and the unclaimed bit, then
        /// sets the bit and pays Invest_YuanBao. Plus rewards grant no extra item.
        /// </summary>
        public bool YuanBaoInvestAwardPlus(int Index, int Type)
        {
            Tab_SYHYuanBaoInvest NewTable = DataInstance<Tab_SYHYuanBaoInvest>.Instance.GetDataById(Type * 100 + Index);
            Tab_ClientConfig Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2600);
            if (Config == null)
                return false;
            if (NewTable == null)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoInvestType) != 3)
                return false;
            if (Level < Config.Param)
                return false;
            if (Level < NewTable.LevelLimit)
                return false;
            if (GetMissionMD(EMissionDataId.PlusYuanBaoInvestType) != Type)
                return false;
            if (!GetYuanBaoInvestPlus(Index))
                return false;
            SetYuanBaoInvestPlus(Index);
            AddMoney(MONEYTYPE.Invest_YuanBao, NewTable.MoneyNum, EMoneySource.YuanBaoAward);
            return true;
        }
        #endregion
        #region "世界BOSS投资"
        /// <summary>
        /// Returns true while bit Index of the boss-investment mask is clear, meaning that boss
        /// reward is unclaimed. It uses the same precedence and 32-bit limit as the plus mask.
        /// </summary>
        public bool GetBOSSInvest(int Index)
        {
            int Value = GetMissionMD(EMissionDataId.YuanBaoBossInvest);
            if ((Value & 1 << Index) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Sets bit Index to record a claimed boss reward.
        /// </summary>
        public void SetBOSSInvest(int Index)
        {
            int Value = GetMissionMD(EMissionDataId.YuanBaoBossInvest);
            Value = Value | (1 << Index);
            SetMissionMD(EMissionDataId.YuanBaoBossInvest, Value);
        }
        /// <summary>
        /// Buys boss investment with gold. It is refused when the stored boss type equals 1. On
        /// success it records the row's ID as the held type, adds DuoBao points equal to the gold
        /// cost, broadcasts, and advances the BossInvest VIP Haoli task by 1.
        /// </summary>
        public bool BuyBOSSInvest(int Id)
        {
            Tab_BossInvestType Table = DataInstance<Tab_BossInvestType>.Instance.GetDataById(Id);
            if (Table == null)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoBossInvestType) == 1)
                return false;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_Gold, Table.MoneyConsum))
                return false;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_Gold, Table.MoneyConsum))
                return false;
            if (!CanDelMoney(MONEYTYPE.MONEY_Gold, Table.MoneyConsum))
                return false;
            DelMoney(MONEYTYPE.MONEY_Gold, Table.MoneyConsum, EMoneySource.BossInvest);
            int nId = Table.ID;
            SetMissionMD(EMissionDataId.YuanBaoBossInvestType, nId);
            AddDuoBaoIntegral(EDuoBaoType.BossInvest, Table.MoneyConsum);
            ChatOperator.SendSystemBroadCast(100000, ESystemMessageType.Boss, false, false, UserName, GetGuid().m_lGuid.ToString());
            UpdateVipHaoliMission(EVipHaoliTaskType.BossInvest, 1);
            return true;
        }

        /// <summary>
        /// Same result as BuyBOSSInvest without checking or deducting gold. It records the type,
        /// adds points, broadcasts and updates the VIP Haoli task.
        /// </summary>
        public bool RMBBuyBOSSInvest(int Id)
        {
            Tab_BossInvestType Table = DataInstance<Tab_BossInvestType>.Instance.GetDataById(Id);
            if (Table == null)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoBossInvestType) == 1)
                return false;
            int nId = Table.ID;
            SetMissionMD(EMissionDataId.YuanBaoBossInvestType, nId);
            AddDuoBaoIntegral(EDuoBaoType.BossInvest, Table.MoneyConsum);
            ChatOperator.SendSystemBroadCast(100000, ESystemMessageType.Boss, false, false, UserName, GetGuid().m_lGuid.ToString());
            UpdateVipHaoliMission(EVipHaoliTaskType.BossInvest, 1);
            return true;
        }

        /// <summary>
        /// Index here is the full Tab_BossInvest ID. Index / 100 must equal Type, and Index % 100
        /// picks the claim bit; for example, ID 207 needs Type 2 and uses bit 7.
        /// </summary>
        public bool BOSSInvestAward(int Index, int Type)
        {
            Tab_BossInvest NewTable = DataInstance<Tab_BossInvest>.Instance.GetDataById(Index);
            if (NewTable == null)
                return false;
            if (Index / 100 != Type)
                return false;
            if (DataInstance<Tab_BossInvestType>.Instance.GetDataById(Type) == null)
                return false;
            if (GetMissionMD(EMissionDataId.YuanBaoBossInvestType) != Type)
                return false;
            if (!GetBOSSInvest(Index % 100))
                return false;
            int number = Index % 100;
            SetBOSSInvest(number);
            AddMoney(MONEYTYPE.Invest_YuanBao, NewTable.MoneyNum, EMoneySource.BossInvest);
            if (NewTable.ExtraReward > 0)
            {
                ItemOperator.CreateItemToBag(this, NewTable.ExtraReward, 1, true, EItemSource.DevelopInvest);
            }
            return true;
        }
        #endregion
        #region "远程推送功能"
        /// <summary>
        /// Subscribes the player to every tag listed in Tab_RemoteNotification. It then sends the
        /// full push settings back to the client, including the unchanged no-push state and time
        /// window.
        /// </summary>
        public void OpenVipPush()
        {
            List<int> Tags = new List<int>();
            foreach (var tab in DataInstance<Tab_RemoteNotification>.Instance.GetData().Values)
            {
                Tags.Add(tab.ID);
            }
            SetCommonPushTags(Tags);
            GC_PushSet_Ret ret = new GC_PushSet_Ret();
            ret.IsNoPush = GetNoPushState();
            ret.StartTime = GetNoPushStartTime();
            ret.EndTime = GetNoPushEndTime();
            ret.CommonTags.AddRange(GetCommonPushTags());
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// Clears all common push tags, then sends the same settings reply as OpenVipPush, so the
        /// client sees an empty tag list.
        /// </summary>
        public void CloseVipPush()
        {
            SetCommonPushTags(new List<int>());
            GC_PushSet_Ret ret = new GC_PushSet_Ret();
            ret.IsNoPush = GetNoPushState();
            ret.StartTime = GetNoPushStartTime();
            ret.EndTime = GetNoPushEndTime();
            ret.CommonTags.AddRange(GetCommonPushTags());
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Maps the client's type to a reward: 1 is the daily launch reward, 0 the weekly reward, 2
        /// the VIP reward. Any other value does nothing.
        /// </summary>
        public void Oppo_DrawReward(int type)
        {
            switch (type)
            {
                case 1:
                    Oppo_DailyLaunch_Reward();
                    break;
                case 0:
                    Oppo_Week_Reward();
                    break;
                case 2:
                    Oppo_VIP_Reward();
                    break;
            }
        }
        #endregion
        #region "免费Vip"
        /// <summary>
        /// 获取vip领取条件
        /// </summary>
        /// <param name="vipLvl"></param>
        public void GetFreeVip(int vipLvl)
        {
            // The online value is the stored UpdateValue plus the time since LoginTime divided by
            // Level_Max. Only level 2 uses it.
            int nUpdateValue = GetMissionMD(EMissionDataId.UpdateValue) + (int)(ServerHelper.GetServerTime() - LoginTime) / Level_Max;
            switch (vipLvl)
            {
                case 1:
                    {
                        // Level 1 needs positive TotalOnlineBeforeRecharge and the level 1 flag
                        // still unset.
                        if (TotalOnlineBeforeRecharge <= 0)
                            return;
                        if (GetMissionMF(EMissionFlagId.FreeVipLvl1))
                            return;
                    }
                    break;
                case 2:
                    {
                        // Level 2 needs the online value to exceed TotalOnlineBeforeRecharge by at
                        // least 3600 (60 * 60).
                        if ((nUpdateValue - TotalOnlineBeforeRecharge) < 60 * 60)
                            return;
                        if (GetMissionMF(EMissionFlagId.FreeVipLvl2))
                            return;
                    }
                    break;
                case 3:
                    {
                        // FirstRechargeDate is read as ticks. Level 3 is refused on the same local
                        // calendar day as that date.
                        DateTime FirstRecharge = new DateTime(FirstRechargeDate);
                        if (DateTime.Now.Date == FirstRecharge.Date)  //vip3需要充值隔日领
                            return;
                        if (GetMissionMF(EMissionFlagId.FreeVipLvl3))
                            return;
                    }
                    break;
            }
            // Any vipLvl other than 1, 2 or 3 skips every check and reaches here; SetFreeVipLvl
            // then ignores it.
            SetFreeVipLvl(vipLvl);
        }
        /// <summary>
        /// 直接设置vip等级
        /// </summary>
        /// <param name="vipLvl"></param>
        public void SetFreeVipLvl(int vipLvl)
        {
            // Values outside 1..3 are ignored. A higher level also sets the flags of every lower
            // level, so later GetFreeVip calls for those levels are refused.
            if (vipLvl < 1 || vipLvl > 3) return;
            switch (vipLvl)
            {
                case 1:
                    {
                        SetMissionMF(EMissionFlagId.FreeVipLvl1, true);
                        ItemOperator.DirectUseItem(this, 103100005, 1);
                    }
                    break;
                case 2:
                    {
                        SetMissionMF(EMissionFlagId.FreeVipLvl1, true);
                        SetMissionMF(EMissionFlagId.FreeVipLvl2, true);
                        ItemOperator.DirectUseItem(this, 103100006, 1);
                    }
                    break;
                case 3:
                    {
                        SetMissionMF(EMissionFlagId.FreeVipLvl1, true);
                        SetMissionMF(EMissionFlagId.FreeVipLvl2, true);
                        SetMissionMF(EMissionFlagId.FreeVipLvl3, true);
                        ItemOperator.DirectUseItem(this, 103100007, 1);
                    }
                    break;
            }
            // The new free VIP level is broadcast to the player's zone only when the player is in
            // a scene.
            GC_BroadCastAttr ret = new GC_BroadCastAttr();
            ret.ObjId = ObjId;
            ret.FreeVipLevel = vipLvl;
            if (GetScene() != null)
            {
                GetScene().BroadCast(ret, ZoneID);
            }
        }
        #endregion
        #region "VIP好礼"
        /// <summary>
        /// 下发VIP好礼数据到客户端
        /// action取值为：1:请求数据 2:回传数据
        /// param暂时没有使用
        /// </summary>
        /// <param name="action"></param>
        public void SyncVipHaoliData(int action, int param = 0)
        {
            // 打包成机构化数据返回给客户端
            GC_VipHaoli_Ret ret = new GC_VipHaoli_Ret
            {
                Action = action,
                Data = GetVipHaoliData()
            };
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 请求领取当前阶段的触发器
        /// </summary>
        public void RewardVipHaoliCurrentStage()
        {
            // Moves the chain forward when the current stage's tasks are all in REWARD status and
            // the stage reward has not been taken. It grants the stage items and then syncs the
            // client.
            SMDVipHaoliData data = GetVipHaoliData();
            if (data.Completed)
            {
                // 已经完成所有阶段就不再处理
                return;
            }

            // 查找当前阶段数据
            SMDVipHaoliStageData stageData = FindVipHaoliStage(data.CurrentStage);
            if (stageData != null && !stageData.Reward && IsVipHaoliStageTasksDone(stageData))
            {
                // The stage row id depends on the stage, the player's MenPai and the player's Sex,
                // through GetVipHaoliTableId.
                Tab_VipHaoLi tabRow = DataInstance<Tab_VipHaoLi>.Instance.GetDataById(GetVipHaoliTableId(stageData.Stage));
                // 看背包是否放得下奖励单元，如果放不下则不处理。
                if (tabRow != null && AvailableBagSize < tabRow.ItemIdList.Count)
                {
                    SendServerTips("#{5105}");
                    return;
                }
                // 当前阶段的任务都完成了，并且还没有领过奖励，可以领取奖励，将领取标记为true，并且移动到下一阶段。
                stageData.Reward = true;
                SMDVipHaoliStageData nextStageData = FindVipHaoliStage(data.CurrentStage + 1);
                if (nextStageData != null)
                {
                    data.CurrentStage = nextStageData.Stage;
                }
                else
                {
                    // With no stage numbered CurrentStage + 1, the whole chain is marked
                    // completed. Later stage and task requests then return at once.
                    data.Completed = true;
                }
                if (tabRow == null)
                {
                    return;
                }
                // 领取当前阶段的奖励
                for (int i = 0; i < tabRow.ItemIdList.Count; ++i)
                {
                    int itemId = tabRow.ItemIdList[i];
                    // NumberList is read with the same index as ItemIdList, so the two lists are
                    // expected to be the same length.
                    int number = tabRow.NumberList[i];
                    if (itemId <= 0 || number <= 0)
                    {
                        // 物品Id和数目出现了非法值，则不处理该触发器奖励。
                        continue;
                    }
                    ItemOperator.CreateItemToBag(this, itemId, number, true, EItemSource.VipHaoliReward);
                }
                SyncVipHaoliData((int)VipHaoliOpType.SYNC);
            }
        }
        /// <summary>
        /// 请求领取当前阶段的任务
        /// </summary>
        /// <param name="taskIdx"></param>
        public void RewardVipHaoliTask(int taskIdx)
        {
            // Claims the item for one task of the current stage. The task must be in DONE status;
            // it moves to REWARD, which is what IsVipHaoliStageTasksDone later requires.
            SMDVipHaoliData vipData = GetVipHaoliData();
            if (vipData.Completed)
            {
                // 如果VIP好礼已经处理完毕，则不处理任何任务请求奖励
                return;
            }

            // 查找任务数据
            SMDVipHaoliTaskUnit taskData = FindVipHaoliTaskUnit(vipData.CurrentStage, taskIdx);
            if (taskData == null || taskData.Status != (int)VipHaoliTaskStatus.DONE)
            {
                // 没有完成任务，不处理
                return;
            }
            // 已经领了奖励了
            taskData.Status = (int)VipHaoliTaskStatus.REWARD;

            Tab_VipHaoLi tab = DataInstance<Tab_VipHaoLi>.Instance.GetDataById(GetVipHaoliTableId(vipData.CurrentStage));
            if (tab == null)
            {
                return;
            }
            // taskIdx is used directly as a position in RewardIDList and RewardNumberList, so it
            // must be within those lists' bounds.
            int itemTypeId = tab.RewardIDList[taskIdx];
            int number = tab.RewardNumberList[taskIdx];
            if (itemTypeId <= 0 || number <= 0)
            {
                // 不应该出现这种错误
                return;
            }
            // 看背包是否放得下奖励单元，如果放不下则不处理。
            if (AvailableBagSize < 1)
            {
                // Restoring DONE lets the player retry the claim once the bag has room.
                taskData.Status = (int)VipHaoliTaskStatus.DONE;
                SendServerTips("#{5105}");
                return;
            }
            ItemOperator.CreateItemToBag(this, itemTypeId, number, true, EItemSource.VipHaoliReward);
            SyncVipHaoliData((int)VipHaoliOpType.REWARD_ITEM, taskIdx);
        }
        /// <summary>
        /// 获取内置配置表的Id，由阶段数，大门派和性别构成
        /// </summary>
        /// <param name="stage"></param>
        /// <returns></returns>
        public int GetVipHaoliTableId(int stage)
        {
            // Example: stage 2, MenPai 23, Sex 1 gives 2 * 10000 + 23 / 10 * 100 + 1 = 20201. The
            // integer division drops MenPai's last digit.
            return stage * 10000 + MenPai / 10 * 100 + Sex;
        }
        /// <summary>
        /// 查找指定阶段的触发器数据
        /// </summary>
        /// <param name="stageId"></param>
        /// <returns></returns>
        SMDVipHaoliStageData FindVipHaoliStage(int stageId)
        {
            // Returns the first stage entry whose Stage equals stageId, or null if none matches.
            // The returned object is live, so changes to it change the stored data.
            SMDVipHaoliStageData stageData = null;
            SMDVipHaoliData vipData = GetVipHaoliData();
            foreach (SMDVipHaoliStageData d in vipData.Data)
            {
                if (d.Stage == stageId)
                {
                    stageData = d;
                    break;
                }
            }
            return stageData;
        }
        /// <summary>
        /// 查看触发器阶段的任务是否都完成了
        /// </summary>
        /// <param name="stageData"></param>
        /// <returns></returns>
        bool IsVipHaoliStageTasksDone(SMDVipHaoliStageData stageData)
        {
            // A stage counts as done only when every task is in REWARD status. DONE is not enough,
            // and a stage with an empty TaskList counts as done.
            foreach (SMDVipHaoliTaskUnit task in stageData.TaskList)
            {
                if (task.Status != (int)VipHaoliTaskStatus.REWARD)
                {
                    // 还有任务没处理完呢
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 根据阶段和task序号查找指定的Vip好礼任务数据
        /// </summary>
        /// <param name="stage"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public SMDVipHaoliTaskUnit FindVipHaoliTaskUnit(int stage, int index)
        {
            // Only the first stage entry matching the stage number is searched; the outer loop
            // stops there whether or not the task index is found. Returns null when either lookup
            // fails.
            SMDVipHaoliTaskUnit task = null;
            SMDVipHaoliData data = GetVipHaoliData();
            foreach (SMDVipHaoliStageData d in data.Data)
            {
                if (d.Stage == stage)
                {
                    foreach (SMDVipHaoliTaskUnit t in d.TaskList)
                    {
                        if (t.Index == index)
                        {
                            task = t;
                            break;
                        }
                    }
                    break;
                }
            }

            return task;
        }

        /// <summary>
        /// 初始化VipHaoli任务管理器
        /// </summary>
        private void InitVipHaoliTasks()
        {
            // The task manager exists only while the chain is unfinished. Otherwise it stays null
            // and UpdateVipHaoliMission does nothing.
            VipHaoliMgr = null;

            SMDVipHaoliData data = GetVipHaoliData();
            if (!data.Completed)
            {
                VipHaoliMgr = new VipHaoliMissionManager(this);
            }
        }

        /// <summary>
        /// 更新玩家有关VipHaoli的任务
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        public void UpdateVipHaoliMission(EVipHaoliTaskType type, int value)
        {
            if (VipHaoliMgr != null)
            {
                VipHaoliMgr.UpdateMission((int)type, value);
            }
        }

        /// <summary>
        /// 完成VipHaoli任务
        /// </summary>
        /// <param name="stage">阶段数据</param>
        /// <param name="taskIdx">任务序号</param>
        void FinishVipHaoliTask(int stage, int taskIdx)
        {
            // Task completions reported for a stage other than the current one are ignored.
            // Matching ones are handed to RewardVipHaoliTask, which grants the item automatically.
            SMDVipHaoliData data = GetVipHaoliData();
            if (data.Completed)
                return;
            if (data.CurrentStage != stage)
                return;
            RewardVipHaoliTask(taskIdx);
        }

        #endregion

        #region "玩吧奇幻宝箱活动"
        /// <summary>
        /// Runs only for a connected, non-guest, non-robot player. Once the clock is outside the
        /// configured window, it settles and clears the player's activity data.
        /// </summary>
        public void TickWanGuQiBaoActivity()
        {
            if (m_Player == null || !m_Player.IsConnected())
                return;
            if (IsLadderGuestUser)
                return;
            if (IsRobot())
                return;
            if (DateTime.Now < ServerConfig.Instance.WnGuQiBaoActStartTime || DateTime.Now > ServerConfig.Instance.WnGuQiBaoActEndTime)
            {
                EndWanGuQiBaoData();
            }
        }

        /// <summary>
        /// Settles the activity. It mails the chest reward, the mission rewards and the prop-level
        /// reward, removes prop items using the count reported by the mission mailer, and wipes the
        /// stored data last, after all three mailers have run.
        /// </summary>
        public void EndWanGuQiBaoData()
        {
            //发送玩吧奇宝宝箱奖励
            MailWanGuBaoXiang();

            var numb = 0;
            //发送玩吧奇宝任务奖励
            MailWanGuMissionReward(out numb);

            //发送玩吧奇宝道具等级奖励
            MailWanGuPropLevelReward();

            ClearWanGuPropLevelItem(numb);

            ClearWanGuQiBaoData();
        }


        /// <summary>
        /// On login the client is synced first, then the tick runs, which settles the data if the
        /// window has already closed.
        /// </summary>
        public void WanGuQiBaoActOnLogin()
        {
            SyncWanGuQiBaoData();
            TickWanGuQiBaoActivity();
        }

        /// <summary>
        /// Does nothing outside the window or when the activity id is not positive. Missing data is
        /// created. Data stamped with a different start time is settled through EndWanGuQiBaoData
        /// and then recreated. bFirstOpen also credits one sign-in day after creation.
        /// </summary>
        public void SyncWanGuQiBaoData(bool bFirstOpen = false)
        {
            if (!IsWanGuActivityTime())
                return;
            if (ServerConfig.Instance.WnGuQiBaoActId <= 0)
                return;
            var vMissionData = GetWanGuMissionData();
            if (vMissionData == null)
            {
                InitWanGuQiBaoMissionData();
                if (bFirstOpen)
                {
                    WanGuMission_SignedDayFinished();
                }

            }
            else if (vMissionData.ActStartTime != ServerConfig.Instance.WnGuQiBaoActStartTime.Ticks)
            {
                EndWanGuQiBaoData();
                InitWanGuQiBaoMissionData();
                if (bFirstOpen)
                {
                    WanGuMission_SignedDayFinished();
                }
            }
            GC_UpdateWanGuData netMsg = new GC_UpdateWanGuData();
            netMsg.vMissionData = GetWanGuMissionData();
            netMsg.vPropData = GetWanGuPropData();
            GetPlayer().SendMessage(netMsg);
        }

        /// <summary>
        /// 活动结束时清理玩家数据
        /// </summary>
        private void ClearWanGuQiBaoData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearWanGuQiBaoData();
        }

        private void InitWanGuQiBaoMissionData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.InitWanGuQiBaoData();
        }

        private SMDWanGuQiBaoMissionData GetWanGuMissionData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWanGuQiBaoMissionData();
        }

        private SMDWanGuQiBaoPropData GetWanGuPropData()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWanGuQiBaoPropData();
        }

        /// <summary>
        /// Returns the sign-in mission's progress, or -1 when no sign-in record exists.
        /// </summary>
        private int WanGuSignDayData()
        {
            var signData = m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuSignDayData;
            if (signData != null)
                return signData.Progress;
            return -1;
        }

        private bool WanGuMission_IsFinished(int nMissionId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuMissionIsFinished(nMissionId);
        }

        private int WanGuMission_AddProgress(int nMissionId, int nProgress)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuMissionUpdateProgress(nMissionId, nProgress);
        }

        private bool WanGuMission_IsAwarded(int nMissionId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuMissionIsAwarded(nMissionId);
        }

        /// <summary>
        /// Despite the name, this marks the mission finished and tells the client; it does not
        /// create a mission record.
        /// </summary>
        private void WanGuMission_AddNew(int nMissionId, int nProgress)
        {
            WanGuMission_MarkFinish(nMissionId);
            WanGuMission_NotifyNew(nMissionId, nProgress);
        }

        private void WanGuMission_MarkFinish(int nMissionId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuMission_MarkFinish(nMissionId);

        }

        private bool WanGuMission_MarkReward(int nMissionId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuMissionMarkReward(nMissionId);
        }

        /// <summary>
        /// Sends nothing when the mission id has no table row or the player connection object is
        /// null.
        /// </summary>
        private void WanGuMission_NotifyNew(int achvId, int nProgress)
        {
            Tab_ActWanGuMissionBase vMissionData = DataInstance<Tab_ActWanGuMissionBase>.Instance.GetDataById(achvId);
            if (vMissionData == null)
                return;
            if (m_Player != null)
            {
                GC_WanGuMissionAddNew netMsg = new GC_WanGuMissionAddNew();
                netMsg.nMissionRewardId = achvId;
                netMsg.nProgress = nProgress;
                m_Player.SendMessage(netMsg);
            }
        }

        /// <summary>
        /// nWanGuActOpenWeek is 1-based: week N reads entry N - 1 of the start-time list. Returns
        /// true only while now is at or before that computed date, and false when the week is 0 or
        /// less.
        /// </summary>
        public bool IsWanGuServerOpenAct()
        {
            var actWeek = ServerConfig.Instance.nWanGuActOpenWeek;
            if (actWeek > 0)
            {
                var actOpenDate = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.Instance.WanGuActServerOpenedStartTime[actWeek - 1]);
                if (DateTime.Now <= actOpenDate)
                    return true;
            }
            return false;
        }

        public bool IsWanGuActivityTime()
        {
            // The window includes its start time and excludes its end time.
            return DateTime.Now >= ServerConfig.Instance.WnGuQiBaoActStartTime && DateTime.Now < ServerConfig.Instance.WnGuQiBaoActEndTime;
        }

        /// <summary>
        /// Adds updateValue to every eligible mission of the first subclass matching this type and
        /// the current activity id. A mission that reaches GoalNum is marked finished and reported.
        /// While IsLeaveToLadder is set, only sign-day progress is counted.
        /// </summary>
        public void WanGuMission_UpdateProcess(WanGuMissionType achvType, int updateValue)
        {
            if (!IsWanGuActivityTime())
                return;
            if (IsLeaveToLadder && achvType != WanGuMissionType.SignDay)
                return;
            var vClassDatas = DataInstance<Tab_ActWanGuMissionSubClass>.Instance.ListData;
            Tab_ActWanGuMissionSubClass vMissionSubClassData = null;
            for (int i = 0; i < vClassDatas.Count; i++)
            {
                Tab_ActWanGuMissionSubClass data = vClassDatas[i];
                if (data.Type == (int)achvType && data.ActWanGuId == ServerConfig.Instance.WnGuQiBaoActId)
                {
                    vMissionSubClassData = data;
                    break;
                }
            }
            if (vMissionSubClassData == null)
                return;
            var vIds = vMissionSubClassData.MissionIDList;
            for (int i = 0; i < vIds.Count; ++i)
            {
                int missionId = vIds[i];
                // -1 entries in MissionIDList are placeholders and are skipped, as are missions
                // already finished or without a table row.
                if (missionId == -1)
                    continue;
                if (WanGuMission_IsFinished(missionId))
                {
                    continue;
                }
                Tab_ActWanGuMissionBase vMissionData = DataInstance<Tab_ActWanGuMissionBase>.Instance.GetDataById(missionId);
                if (vMissionData == null)
                {
                    continue;
                }
                if (LimitByOpenedDay(vMissionData))
                    continue;
                var progress = updateValue;
                // The stored running total returned here is compared with GoalNum, not the single
                // increment.
                progress = WanGuMission_AddProgress(missionId, updateValue);
                if (progress < vMissionData.GoalNum)
                    continue;
                WanGuMission_AddNew(missionId, progress);
            }
        }

        /// <summary>
        /// Counts one guild-mission completion for the activity, and only when the finished
        /// mission's SubId is GuildMission.
        /// </summary>
        private void WanGuMission_GuildMissionFinished(int nMissionId)
        {
            Tab_MissionBase vMissionData = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vMissionData == null)
                return;
            if (vMissionData.SubId != (int)EMissionSubTypeId.GuildMission)
                return;
            WanGuMission_UpdateProcess(WanGuMissionType.GuildMission, 1);
        }

        /// <summary>
        /// Returns true, blocking progress, while the whole days since activity start are in [0,
        /// LimitDay) of the mission's class. Example: LimitDay 3 blocks days 0, 1 and 2 and allows
        /// day 3 onward. A missing class row never blocks.
        /// </summary>
        bool LimitByOpenedDay(Tab_ActWanGuMissionBase vMissionData)
        {
            var vMissionClassData = DataInstance<Tab_ActWanGuMissionClass>.Instance.GetDataById(vMissionData.ClassID);
            if (vMissionClassData != null)
            {
                var ofSpan = (int)(DateTime.Now - ServerConfig.Instance.WnGuQiBaoActStartTime).TotalDays;
                if (ofSpan >= 0 && ofSpan < vMissionClassData.LimitDay)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Credits the first sign-in day only when the stored progress is exactly 0. A missing
        /// record (-1) or existing progress is left alone.
        /// </summary>
        public void CheckWanGuSignedDayFirst()
        {
            if (!IsWanGuActivityTime())
                return;
            if (WanGuSignDayData() == 0)
                WanGuMission_UpdateProcess(WanGuMissionType.SignDay, 1);
        }

        /// <summary>
        /// Credits one sign-in day without the zero-progress check; SyncWanGuQiBaoData uses it when
        /// the activity is first opened.
        /// </summary>
        public void WanGuMission_SignedDayFinished()
        {
            WanGuMission_UpdateProcess(WanGuMissionType.SignDay, 1);
        }
        #endregion
    }
}
