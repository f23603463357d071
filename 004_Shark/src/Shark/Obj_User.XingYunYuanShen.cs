/*
 * Holds a user's XingYun activity logic, the YuanShen experience and level-up path, and two wing
 * helpers. RandomXingYunGuideEvent draws a guide event id by weight and returns it to its caller.
 * The kill and copy-scene hooks map a monster or scene to a trigger type and roll against the
 * event stored in XingYunGuideEventId; the chance grows with XingYunTotalFortune. The blessing
 * queries all read the Tab_XingYunBlessing row for XingYunBlessEventId and match its BlessType and
 * SpecialEventType. YuanShen experience is added by AddYuanShenExp but only turns into levels when
 * YuanShenLevelUp runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using ProtoBuf;

using LitJson;
using Shark;
using MySql.Data.MySqlClient;
using CoreLib;

namespace Shark
{
public partial class Obj_User : Obj_Character
{
    #region 兴运达人任务
    /// <summary>
    /// Returns a guide event id chosen by weight, or -1 on any failure, and writes the rolled
    /// fortune into ExtraFortune only on success. When IsGetTopEvent is true, only events with
    /// EvaLevel 1 are eligible, and a successful draw resets XingYunCurLuckyValue to 0.
    /// </summary>
    private int RandomXingYunGuideEvent(bool IsGetTopEvent, ref int ExtraFortune)
    {
        // A pending accepted event blocks a new draw: the player gets a tip and the method returns
        // -1.
        if (IsGuideEventAccept)
        {
            SendServerTips("#{30020036}", ETipsType.TIPS_TYPE_REDBLOCK_ERROR_TITLE, -1);
            return -1;
        }

        // A missing extract row for the current XingYunExtraCount stops the draw.
        Tab_XingYunExtractBase myTable = GetExtractBaseData();
        if (myTable == null)
        {
            return -1;
        }

        //条件过滤与权重随机
        var enumerator = DataInstance<Tab_XingYunGuideEvent>.Instance.GetData().GetEnumerator();
        // newList and container_of_wCount stay parallel. The second list holds running weight
        // totals, so weights 30, 50 and 20 become 30, 80 and 100, with nTotalWeight ending at 100.
        List<int> newList = new List<int>();
        List<int> container_of_wCount = new List<int>();
        int nTotalWeight = 0;
        // Starts as the previous event id, so the loop can skip it and the fallback can reuse it.
        int nEventId = XingYunGuideEventId;

        // Looked up once before the loop; -1 means the player is not on the combat power list.
        int MyRankByCombatPower = GetMyRankByCombatPower();
        while (enumerator.MoveNext())
        {
            int nLevel = Level;
            if (enumerator.Current.Value.MinLevelLimit > nLevel || enumerator.Current.Value.MaxLevelLimit < nLevel)
            {
                //等级过滤
                continue;
            }

            if (enumerator.Current.Value.ActivityBaseId > 0 && !IsInActiveTime(enumerator.Current.Value.ActivityBaseId))
            {
                //活动时间过滤
                continue;
            }

            // A row with RankLimit 10 skips a player ranked 15. A player who is not on the list
            // (-1) is never filtered by rank.
            if (enumerator.Current.Value.RankLimit > 0 && MyRankByCombatPower != -1 && enumerator.Current.Value.RankLimit < MyRankByCombatPower)
            {
                //战力排名过滤
                continue;
            }

            // The previous event is never offered twice in a row while other candidates remain.
            if (nEventId == enumerator.Current.Key)
            {
                //过滤掉上次摇到的
                continue;
            }

            if (IsGetTopEvent && enumerator.Current.Value.EvaLevel != 1)
            {
                //幸运值满次数、过滤掉非天胡，必摇一个天胡
                continue;
            }

            // Zero or negative weights would add nothing to the running total, so they are dropped
            // here.
            if (enumerator.Current.Value.Weights <= 0)
            {
                //权重为0过滤
                continue;
            }

            //已领取过不再摇到
            if (GetExtraGuideDataById(enumerator.Current.Key) != null)
            {
                continue;
            }

            newList.Add(enumerator.Current.Key);
            nTotalWeight += enumerator.Current.Value.Weights;
            container_of_wCount.Add(nTotalWeight);
        }

        // When every row is filtered out, the previous event becomes the only candidate. If it has
        // no table row, the draw fails.
        if (container_of_wCount.Count <= 0)
        {
            //没有满足条件的，从事件库取上一次事件
            Tab_XingYunGuideEvent lastData = DataInstance<Tab_XingYunGuideEvent>.Instance.GetDataById(nEventId);
            if (lastData == null)
            {
                return -1;
            }

            nTotalWeight += lastData.Weights;
            container_of_wCount.Add(nTotalWeight);
            newList.Add(nEventId);
        }

        //权重随机，获取事件id
        nEventId = GetRandomIndexByWeights(container_of_wCount, newList, nTotalWeight);
        // A negative index from the weighted pick means nothing was chosen.
        if (nEventId < 0)
        {
            return -1;
        }

        //获取随机事件数据
        Tab_XingYunGuideEvent curData = DataInstance<Tab_XingYunGuideEvent>.Instance.GetDataById(nEventId);
        if (curData == null)
        {
            return -1;
        }

        //随机运势值
        int nExtraFortune = RandomHelper.Instance.Range(curData.MinFortune, curData.MaxFortune);

        // Cleared only after a successful draw; every early return above leaves it unchanged.
        IsGuideEventAccept = false;

        ExtraFortune = nExtraFortune;

        if (IsGetTopEvent)
        {
            XingYunCurLuckyValue = 0;
        }

        return nEventId;
    }
    #endregion

    #region 兴运祝福任务事件
    /// <summary>
    /// Runs only when the XingYun function is open for the player. It clears XingYunBlessEventState
    /// so the blessing can be granted again, and removes the buff of the current blessing only when
    /// that blessing is of buff type.
    /// </summary>
    private void DailyResetXingYunBlessEvent()
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY))
        {
            XingYunBlessEventState = false;

            #region Step 1:     删除屏蔽所有Buff
            Tab_XingYunBlessing CurXingYunBlessEventData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
            if (CurXingYunBlessEventData != null)
            {
                if (CurXingYunBlessEventData.BlessType == (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_BUFF)
                {
                    //去掉Buff
                    RemoveImpactById(CurXingYunBlessEventData.BuffID);
                }
            }
            #endregion
        }
    }
    #endregion

    #region 兴运达人任务
    /// <summary>
    /// Null input returns false. Otherwise it delegates to IsInTriggerCopyScene with the given row,
    /// so that method's scene lookup is not used on this path.
    /// </summary>
    public bool IsTargetXingYunGuideType(Tab_CopySceneLimit vData)
    {
        if (vData == null)
        {
            return false;
        }

        return IsInTriggerCopyScene(vData);
    }

    /// <summary>
    /// With a null row it falls back to the current scene, which must be a CopyScene with a limit
    /// row. Ids 1501 to 1599 and 1600 to 1610 map to the two trigger types. Any other id leaves
    /// NONE, which the three-argument overload rejects.
    /// </summary>
    public bool IsInTriggerCopyScene(Tab_CopySceneLimit vData)
    {
        int nSceneCopyId = -1;
        XingYunGuideEventRewardTriggerType TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_NONE;
        if (vData == null)
        {
            CopyScene copyScene = GetScene() as CopyScene;
            if (copyScene == null)
            {
                return false;
            }

            nSceneCopyId = copyScene.CopySceneId;

            vData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nSceneCopyId);
            if (vData == null)
            {
                return false;
            }
        }
        else
        {
            nSceneCopyId = vData.Id;
        }

        if (nSceneCopyId >= 1501 && nSceneCopyId <= 1599)
        {
            TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_TENTIMESPRATISE;
        }
        else if (nSceneCopyId >= 1600 && nSceneCopyId <= 1610)
        {
            TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_HOREMONSTERCHALLENGE;
        }

        // The copy scene's own name is passed as the scene name, and the target name is empty.
        return IsTargetXingYunGuideType(TriggerType, vData.Name, "");
    }

    /// <summary>
    /// Derives the trigger type from the monster's world boss row. Class / 100 gives the main type,
    /// so a Class of 712 falls into case 7. The current scene's class row supplies the broadcast
    /// scene name.
    /// </summary>
    public bool IsTargetXingYunGuideType(Tab_RoleBaseAttr nRoleBaseData)
    {
        XingYunGuideEventRewardTriggerType TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_NONE;
        //    杀怪类型
        int nMonsterType = nRoleBaseData.WorldBossType;

        //    怪物
        Tab_WorldBoss TabWorldBossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nMonsterType);
        if (TabWorldBossData == null)
        {
            return false;
        }

        // Integer division, so Class values 100 to 199 share case 1, and so on.
        int nMonsterMainType = TabWorldBossData.Class / 100;

        string TargetName = "";
        string SceneName = "";

        //    获得场景ID
        int nSceneClassId = GetScene().SceneClassId;

        Tab_SceneClass newLevel = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
        if (newLevel == null)
        {
            return false;
        }

        SceneName = newLevel.Name;
        TargetName = nRoleBaseData.Name;

        switch (nMonsterMainType)
        {
        case (1):
        case (15):
            {
                //挑战之路之魔窟之塔
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_YMZT;
            }
            break;

        case (2):
        case (6):
            {
                //世界BOSS,骷髅王,雷霆
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_WORLDBOSS;
            }
            break;

        case (3):
            {
                //隐藏boss
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_HIDDENBOSS;
            }
            break;

        case (4):
        case (100):
            {
                //恶魔广场,暗影广场,远古龙域
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_YMHG;
            }
            break;

        case (110):
            {
                //新恶魔广场
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_XYMHG;
            }
            break;

        // Main type 7 counts only when the boss row's Type is 0 or 3. Any other Type keeps NONE
        // and the method returns false.
        case (7):
            {
                //跨服boss
                if (TabWorldBossData.Type == 0 || TabWorldBossData.Type == 3)
                {
                    //单服Boss||BOSS战场
                    TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_SERVERBOSS;
                }
            }
            break;

        case (8):
            {
                //野外BOSS
                TriggerType = XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_YEWAIBOSS;
            }
            break;
        }

        if (TriggerType != XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_NONE)
        {
            return IsTargetXingYunGuideType(TriggerType, SceneName, TargetName);
        }

        return false;
    }

    /// <summary>
    /// Rolls for the current guide event once the trigger type matches the event's
    /// EventTriggerType. Only the FINISH event type can return true. The DROP type returns false
    /// even after granting its reward, so callers cannot use the result to tell a granted drop from
    /// a miss.
    /// </summary>
    public bool IsTargetXingYunGuideType(XingYunGuideEventRewardTriggerType nTriggerType, string SceneName, string TargetName)
    {
        // Once an event has completed, no further trigger rolls happen until
        // XingYunGuideEventState is cleared.
        if (XingYunGuideEventState)
        {
            return false;
        }

        if (nTriggerType == XingYunGuideEventRewardTriggerType.XINGYUN_GUIDE_EVENT_TRIGGER_NONE)
        {
            return false;
        }

        Tab_XingYunGuideEvent CurXingYunGuideEventData = DataInstance<Tab_XingYunGuideEvent>.Instance.GetDataById(XingYunGuideEventId);

        if (CurXingYunGuideEventData == null)
        {
            return false;
        }

        bool nIscheck = CurXingYunGuideEventData.EventTriggerType == (int)nTriggerType;

        if (nIscheck == false)
        {
            return false;
        }

        //总运势加成
        int nCurXingYunTotalFortune = XingYunTotalFortune;
        // Multiplier from accumulated fortune. AddFactor is scaled by a million and then by 100;
        // for example, fortune 200 with AddFactor 500000 gives 1 + 200 * 0.5 / 100 = 2.0.
        double ItemPro = 1.0 + nCurXingYunTotalFortune * (CurXingYunGuideEventData.AddFactor / 1000000.0) / 100.0;

        //最大触发概率
        long MaxAddProportion = Math.Min((long)CurXingYunGuideEventData.MaxAddProportion, (long)(CurXingYunGuideEventData.TriggerProbability * ItemPro));

        //概率触发 以百万为基数
        long Num = RandomHelper.Instance.Range(0, 1000000);

        LogSystem.Default.Debug("[XingYunGuideEventProbability] GuideEventId : {0}, RandomNum ; {1}, Probability : {2}", XingYunGuideEventId.ToString(), Num.ToString(), MaxAddProportion.ToString());

        // Equal values still trigger, so a chance of 0 only passes when the roll itself is 0.
        if (Num > MaxAddProportion)
        {
            return false;
        }

        //触发兴运事件
        int nEventType = CurXingYunGuideEventData.Type;

        if (nEventType == (int)XingYunGuideEventType.XINGYUN_GUIDE_EVENT_TYPE_FINISH)
        {
            // WorldServerType other than -1 sets both boolean broadcast flags; the player name,
            // guid, scene name and target name fill the message.
            ChatOperator.SendSystemShoutChat(CurXingYunGuideEventData.SystemBroadCastId, ESystemMessageType.MS_Activity_8, CurXingYunGuideEventData.WorldServerType != -1, CurXingYunGuideEventData.WorldServerType != -1, UserName, GetGuid().m_lGuid, null, SceneName, TargetName);

            // Completing the event spends all accumulated fortune and marks the event done. The
            // client then gets the new values in one message.
            XingYunTotalFortune = 0;
            XingYunDailyFortune = 0;
            XingYunGuideEventState = true;
            GC_XingYunGuideEventFinishState_Ret qq = new GC_XingYunGuideEventFinishState_Ret();

            qq.XingYunTotalFortune = XingYunTotalFortune;
            qq.XingYunGuideEventState = XingYunGuideEventState;
            qq.XingYunDailyFortune = XingYunDailyFortune;

            GetPlayer().SendMessage(qq);

            return true;
        }

        if (nEventType == (int)XingYunGuideEventType.XINGYUN_GUIDE_EVENT_TYPE_DROP)
        {
            // The drop box must be granted first. If it cannot be (for example, a full bag),
            // nothing is reset and a later trigger can roll again.
            if (GetDropBoxItemById(CurXingYunGuideEventData.ExtraDropItemId) == false)
            {
                //先领取物品
                return false;
            }

            //触发兴运事件
            ChatOperator.SendSystemShoutChat(CurXingYunGuideEventData.SystemBroadCastId, ESystemMessageType.MS_Activity_8, CurXingYunGuideEventData.WorldServerType != -1, CurXingYunGuideEventData.WorldServerType != -1, UserName, GetGuid().m_lGuid, null, SceneName, TargetName, CurXingYunGuideEventData.ExtraDropItemName.ToString());

            XingYunTotalFortune = 0;
            XingYunDailyFortune = 0;
            XingYunGuideEventState = true;
            GC_XingYunGuideEventFinishState_Ret aq = new GC_XingYunGuideEventFinishState_Ret();
            aq.XingYunTotalFortune = XingYunTotalFortune;
            aq.XingYunGuideEventState = XingYunGuideEventState;
            aq.XingYunDailyFortune = XingYunDailyFortune;

            GetPlayer().SendMessage(aq);

            return false;
        }

        return false;
    }

    /// <summary>
    /// Rolls the drop box into a list, sorts it, and grants every item only if the whole list fits
    /// in the bag. This way the player never receives a partial reward.
    /// </summary>
    private bool GetDropBoxItemById(int nDropBoxId)
    {
        Tab_DropBox TabData = DataInstance<Tab_DropBox>.Instance.GetDataById(nDropBoxId);
        if (TabData == null)
        {
            return false;
        }

        List<SimpleItem> RetSimpleItemLst = new List<SimpleItem>();
        DropBoxOperator.GetSimpleItemLstFromDropBox(this, RetSimpleItemLst, TabData, false);
        if (RetSimpleItemLst == null)
        {
            return false;
        }

        DropBoxOperator.SortSimpleItemLst(RetSimpleItemLst);
        // A full bag sends an operate result to the player and grants nothing.
        if (ItemOperator.CheckBagFull(this, RetSimpleItemLst) == true)
        {
            SendOperateResult(OperateResult.OR_REWARD_ALL_BAG_FULL);
            return false;
        }

        for (int i = 0; i < RetSimpleItemLst.Count; i++)
        {
            ItemOperator.CreateItemToBag(this, RetSimpleItemLst[i].ItemId, RetSimpleItemLst[i].Count, true, EItemSource.ITEM_SOURCE_DROPBOX_DROP, false, RetSimpleItemLst[i].IsBind, false, -1L, -1, 0, false);
        }

        return true;
    }

    /// <summary>
    /// Walks Tab_XingYunExtractBase in its enumeration order, remembering each visited row. It
    /// stops at the first row whose ExtraCostTimes exceeds XingYunExtraCount or is negative, and
    /// returns that row. With thresholds 0, 5 and 10 and a count of 6, it returns the row with 10.
    /// If no row stops the walk it returns the last row; an empty table returns null.
    /// </summary>
    public Tab_XingYunExtractBase GetExtractBaseData()
    {
        var container_of_TabData = DataInstance<Tab_XingYunExtractBase>.Instance.GetData().GetEnumerator();
        Tab_XingYunExtractBase TabData = null;

        int nExtraCount = XingYunExtraCount;

        while (container_of_TabData.MoveNext())
        {
            TabData = container_of_TabData.Current.Value;
            if (container_of_TabData.Current.Value.ExtraCostTimes > nExtraCount || container_of_TabData.Current.Value.ExtraCostTimes < 0)
            {
                break;
            }
        }

        // The enumerator is disposed explicitly because it is walked by hand rather than with
        // foreach.
        container_of_TabData.Dispose();

        return TabData;
    }
    #endregion

    #region 兴运任务
    /// <summary>
    /// Maps a killed boss's main type (Class / 100) to a mission event type and adds progressNum to
    /// it. This mapping differs from the guide trigger mapping: case 8 splits on Type into field
    /// and country bosses, and case 9 is handled here.
    /// </summary>
    public bool RefreshXingYunMissionProgress(Tab_WorldBoss data, int progressNum = 1)
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return false;
        }

        if (data == null)
        {
            return false;
        }

        //Boss类型名要与任务名称一致
        int nMonsterMainType = data.Class / 100;
        XingYunMissionEventType eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_NONE;
        switch (nMonsterMainType)
        {
        case (1):
        case (15):
            {
                //挑战之路之魔窟之塔
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_YMZT;
            }
            break;

        case (2):
        case (6):
            {
                //世界BOSS,骷髅王,雷霆
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_WORLDBOSS;
            }
            break;

        case (3):
            {
                //隐藏boss
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_HIDDENBOSS;
            }
            break;

        case (4):
        case (100):
            {
                //恶魔广场,暗影广场,远古龙域
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_YMHG;
            }
            break;

        case (110):
            {
                //新恶魔广场
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_XYMHG;
            }
            break;

        case (7):
            {
                if (data.Type == 0 || data.Type == 3)
                {
                    eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_SERVERBOSS;
                }
            }
            break;

        case (8):
            {
                if (data.Type == 0)
                {
                    //野外BOSS
                    eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_YEWAIBOSS;
                }
                else
                {
                    //国家ＢＯＳＳ
                    eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_COUNTRYBOSS;
                }
            }
            break;

        case (9):
            {
                //雷霆
                eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_SHOULINGLEITING;
            }
            break;
        }

        // Unmapped boss classes give no progress and send no message.
        if (eventType == XingYunMissionEventType.XINGYUN_MISSION_EVENT_NONE)
        {
            return false;
        }

        return RefreshXingYunMissionProgress(eventType, true, progressNum);
    }
    #endregion

    #region 单人副本
    /// <summary>
    /// Sets mission progress from a copy scene's mission data counter rather than adding to it.
    /// Progress is the counter modulo 100, so a stored value of 1203 gives 3.
    /// </summary>
    public bool RefreshXingYunMissionProgress(Tab_CopySceneLimit vData)
    {
        if (vData == null)
        {
            return false;
        }

        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return false;
        }

        int nSceneCopyId = vData.Id;

        int nSceneCopyNum = 0;
        XingYunMissionEventType eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_NONE;

        bool bFind = false;

        // Scene ids 702 and 958 and the ranges 1501 to 1599 and 1101 to 1199 are the only ones
        // mapped; bFind marks the last range.
        if (nSceneCopyId == 702)
        {
            //    明月之夜
            eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_EDMY;
        }
        else if (nSceneCopyId >= 1501 && nSceneCopyId <= 1599)
        {
            //    十倍膜拜
            eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_TENPRAY;
        }
        else if (nSceneCopyId == 958)
        {
            //    英雄boss
            eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_HEROBOSS;
        }
        else if (nSceneCopyId >= 1101 && nSceneCopyId <= 1199)
        {
            //血色城堡-单人副本
            eventType = XingYunMissionEventType.XINGYUN_MISSION_EVENT_XSCSDRRION;
            bFind = true;
        }

        if (eventType == XingYunMissionEventType.XINGYUN_MISSION_EVENT_NONE)
        {
            return false;
        }

        // The scene must name a mission data id whose value is already positive; otherwise no
        // progress is sent.
        if (vData.MDId <= 0)
        {
            return false;
        }

        if (GetMissionMD((EMissionDataId)vData.MDId) <= 0)
        {
            return false;
        }

        if (bFind)
        {
            // For this range the two difficulty counters are each reduced modulo 100 and then
            // summed.
            nSceneCopyNum = GetMissionMD(EMissionDataId.BLOOD_SCENE_DIFFICLULTY_HELL_NUM) % 100 + GetMissionMD(EMissionDataId.BLOOD_SCENE_DIFFICLULTY_NIGHTMARE_NUM) % 100;
        }
        else
        {
            nSceneCopyNum = GetMissionMD((EMissionDataId)vData.MDId) % 100;
        }

        // false tells RefreshXingYunMissionData to treat the count as the new value, not an
        // increment.
        return RefreshXingYunMissionProgress(eventType, false, nSceneCopyNum);
    }
    #endregion
    #region 兴运任务
    /// <summary>
    /// Only when RefreshXingYunMissionData reports a change is the whole mission list sent to the
    /// client. The return value passes that report on.
    /// </summary>
    public bool RefreshXingYunMissionProgress(XingYunMissionEventType type, bool INCREASE, int progressNum = 1)
    {
        if (RefreshXingYunMissionData(type, INCREASE, progressNum))
        {
            GC_XingYunMissionData_Ret retmsg = new GC_XingYunMissionData_Ret();
            retmsg.XingYunMissionList.Clear();
            retmsg.XingYunMissionList.AddRange(XingYunMissionList);

            //发送消息给玩家
            GetPlayer().SendMessage(retmsg);

            return true;
        }

        return false;
    }
    #endregion

    #region 兴运祝福特殊副本类型
    /// <summary>
    /// Returns true only when the current blessing is of event type and its SpecialEventType equals
    /// the requested one. In that case nParam receives SpecialEventParam. Only the four listed
    /// special types can succeed; any other leaves nParam untouched and returns false.
    /// </summary>
    public bool IsTriggerXingYunBlessSpecialEventType(XingYunBlessEventSpecialType BlessEventSpecialType, ref float nParam)
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return false;
        }

        Tab_XingYunBlessing CurXingYunBlessEventData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
        if (CurXingYunBlessEventData == null)
        {
            return false;
        }

        if (CurXingYunBlessEventData.BlessType != (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_EVENT)
        {
            return false;
        }

        if (BlessEventSpecialType == XingYunBlessEventSpecialType.XINGYUN_BLESS_EVENT_TYPE_INVALID)
        {
            return false;
        }

        if (CurXingYunBlessEventData.SpecialEventType != (int)BlessEventSpecialType)
        {
            return false;
        }

        bool IsTrigger = false;

        switch (BlessEventSpecialType)
        {
        case XingYunBlessEventSpecialType.XINGYUN_BLESS_EVENT_TYPE_EXP_ADD:
            {
                nParam = CurXingYunBlessEventData.SpecialEventParam;

                IsTrigger = true;
            }
            break;

        case XingYunBlessEventSpecialType.XINGYUN_BLESS_EVENT_TYPE_DROP_ADD:
            {
                nParam = CurXingYunBlessEventData.SpecialEventParam;
                IsTrigger = true;
            }
            break;

        case XingYunBlessEventSpecialType.XINGYUN_BLESS_EVENT_TYPE_COPYSCENE_COUNT:
            {
                nParam = CurXingYunBlessEventData.SpecialEventParam;

                IsTrigger = true;
            }
            break;

        case XingYunBlessEventSpecialType.XINGYUN_BLESS_EVENT_TYPE_COIN_ADD:
            {
                nParam = CurXingYunBlessEventData.SpecialEventParam;

                IsTrigger = true;
            }
            break;
        }

        return IsTrigger;
    }

    /// <summary>
    /// Picks the double drop type from the current scene class: class 1 is the male type and class
    /// 2 the female type. Any other scene returns false.
    /// </summary>
    public bool IsTriggerDoubleMonsterReward()
    {
        int nSceneClassId = GetScene().SceneClassId;
        XingYunBlessEventDoubleDropType nXingYunBlessEventType = XingYunBlessEventDoubleDropType.XINGYUN_BLESS_EVENT_DOUBLE_INVALID;

        if (nSceneClassId == 1)
        {
            //男
            nXingYunBlessEventType = XingYunBlessEventDoubleDropType.XINGYUN_BLESS_EVENT_DOUBLE_DROP_TYPE_BOY;
        }
        else if (nSceneClassId == 2)
        {
            //女
            nXingYunBlessEventType = XingYunBlessEventDoubleDropType.XINGYUN_BLESS_EVENT_DOUBLE_DROP_TYPE_GIRL;
        }

        if (nXingYunBlessEventType != XingYunBlessEventDoubleDropType.XINGYUN_BLESS_EVENT_DOUBLE_INVALID)
        {
            bool IsTrigger = IsTriggerDoubleMonsterReward(nXingYunBlessEventType);

            return IsTrigger;
        }

        return false;
    }

    ///怪物双倍奖励
    public bool IsTriggerDoubleMonsterReward(XingYunBlessEventDoubleDropType BlessEventType)
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return false;
        }

        if (BlessEventType == XingYunBlessEventDoubleDropType.XINGYUN_BLESS_EVENT_DOUBLE_INVALID)
        {
            return false;
        }

        //    获取当前玩家可获取的祝福任务类型
        Tab_XingYunBlessing CurXingYunBlessEventData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
        if (CurXingYunBlessEventData == null)
        {
            return false;
        }

        if (CurXingYunBlessEventData.BlessType != (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_DOUBLE_POINT)
        {
            return false;
        }

        if (CurXingYunBlessEventData.SpecialEventType != (int)BlessEventType)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Only the boss attack damage type is handled, and it succeeds only in scene class 999, where
    /// nParam receives SpecialEventParam.
    /// </summary>
    public bool IsTriggerXingYunSceneBuff(XingYunBlessEventSceneBuffType SceneBuffTriggerType, ref float nParam)
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return false;
        }

        if (SceneBuffTriggerType == XingYunBlessEventSceneBuffType.XINGYUN_BLESS_EVENT_SCENEBUFF_INVALID)
        {
            return false;
        }

        Tab_XingYunBlessing CurXingYunBlessEventData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
        if (CurXingYunBlessEventData == null)
        {
            return false;
        }

        if (CurXingYunBlessEventData.BlessType != (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_SCENEBUFF)
        {
            return false;
        }

        if (CurXingYunBlessEventData.SpecialEventType != (int)SceneBuffTriggerType)
        {
            return false;
        }

        switch (SceneBuffTriggerType)
        {
        case (XingYunBlessEventSceneBuffType.XINGYUN_BLESS_EVENT_SCENEBUFF_BOSATTACK_DAMAGE):
            {
                int nSceneClassId = GetSceneClassID();
                if (nSceneClassId == 999)
                {
                    nParam = CurXingYunBlessEventData.SpecialEventParam;
                    return true;
                }
            }
            break;
        }

        return false;
    }

    #region 添加兴运万象福buff
    ///添加万象福buff，并按添加时间设置到期时间
    public void AddXingYunBlessEventBuff()
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return;
        }

        Tab_XingYunBlessing CurXingYunBlessEventData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
        if (CurXingYunBlessEventData == null)
        {
            return;
        }

        // A buff-type blessing always marks the state as granted, even if it was cleared.
        if (CurXingYunBlessEventData.BlessType == (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_BUFF)
        {
            //立即获取奖励类型
            XingYunBlessEventState = true;
        }

        if (XingYunBlessEventState == false)
        {
            return;
        }

        // The buff is sent only when it is missing, so repeated calls do not stack it; the lookup
        // is repeated to get the new impact.
        ImpactLogic impact = GetImpactById(CurXingYunBlessEventData.BuffID);
        if (impact == null)
        {
            Impact_Core.Instance.SendImpactToUnit(this, CurXingYunBlessEventData.BuffID, ObjId, -1, -1, 0);
            impact = GetImpactById(CurXingYunBlessEventData.BuffID);
        }

        if (impact == null)
        {
            return;
        }

        // Without a recorded add time the buff keeps whatever duration the impact gave it.
        if (XingYunBuffAddTicks <= 0)
        {
            return;
        }

        //到期时间为添加后的下一个5点
        DateTime addTime = new DateTime(XingYunBuffAddTicks).AddHours(-5);
        DateTime nextDay = addTime.AddDays(1);
        DateTime endTime = new DateTime(nextDay.Year, nextDay.Month, nextDay.Day, 5, 0, 0);
        // Remaining time is measured from the current local time in milliseconds and truncated to
        // int for the impact.
        double remainMilliseconds = (endTime - DateTime.Now).TotalSeconds * 1000;
        impact.OnAddSetDuration(this, (int)remainMilliseconds);
    }

    ///发送添加万象福消息到Service
    private void AddXingYunBlessBuff()
    {
        // Hands the blessing id and the player's ObjId to the service for processing.
        RefreshUserXingYunBlessEventTask mtask = new RefreshUserXingYunBlessEventTask();
        mtask.ObjId = ObjId;
        mtask.BlessEventId = XingYunBlessEventId;
        ServiceManager.Instance.ReceiveTask(ServiceType.FORTUNATEDESTINY_SERVICE, mtask);
    }

    private void RefreshXingYunBlessBuff()
    {
        //在线玩家：检测万象福状态
        AddXingYunBlessEventBuff();
    }
    #endregion
    #endregion

    #region 添加兴运任务奖励
    /// <summary>
    /// Collects the reward of each mission marked finished (IsFinishState 1) and clears the finish
    /// flags. All rewards go out in one mail built from mail row 1331. A finished mission without a
    /// table row hits continue before the reset line, so its flag stays 1.
    /// </summary>
    private void MailXingYunMissionReward()
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return;
        }
        List<int> itemIDLst = new List<int>();
        List<int> itemCountLst = new List<int>();
        List<bool> MailEtnterLst = new List<bool>();

        for (int i = 0; i < XingYunMissionList.Count; i++)
        {
            SMDXingYunMissionData smdData = XingYunMissionList[i];

            if (smdData.IsFinishState == 1)
            {
                Tab_XingYunMission TabData = DataInstance<Tab_XingYunMission>.Instance.GetDataById(smdData.XingYunMissionId);
                if (TabData == null)
                {
                    continue;
                }

                itemIDLst.Add(TabData.RewardID);
                itemCountLst.Add(TabData.RewardNum);
                MailEtnterLst.Add(true);
            }
            smdData.IsFinishState = 0;
        }

        Tab_Mail mailData = DataInstance<Tab_Mail>.Instance.GetDataById(1331);
        // No mail is sent when no reward was collected or the mail row is missing.
        if (mailData != null && itemIDLst.Count > 0)
        {
            MailOperator.SendMailByData(GetGuid().m_lGuid, mailData.Title, mailData.Content, itemIDLst, itemCountLst, MailEtnterLst, null, null, 0, -1, 0L);
        }
    }
    #endregion

    #region 添加兴运祝福Buff结束发送邮件
    /// <summary>
    /// Mails the end reward of a blessing of END_GET_REWARD type using mail row 1330, unless
    /// XingYunBlessEventState is already true.
    /// </summary>
    private void MailXingYunBlessReward()
    {
        if (IsOpenFunction((int)FunctionType.FUNC_XINGYUN_ACTIVITY) == false)
        {
            return;
        }

        if (XingYunBlessEventState == true)
        {
            return;
        }

        List<int> itemIDLst = new List<int>();
        List<int> itemCountLst = new List<int>();
        List<bool> MailEtnterLst = new List<bool>();

        Tab_XingYunBlessing TabData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
        if (TabData == null)
        {
            return;
        }

        if (TabData.BlessType != (int)XingYunBlessingType.XINGYUN_BLESS_TYPE_END_GET_REWARD)
        {
            return;
        }

        itemIDLst.Add(TabData.RewardID);
        itemCountLst.Add(TabData.RewardNum);
        MailEtnterLst.Add(true);

        Tab_Mail mailData = DataInstance<Tab_Mail>.Instance.GetDataById(1330);
        if (mailData != null)
        {
            MailOperator.SendMailByData(GetGuid().m_lGuid, mailData.Title, mailData.Content, itemIDLst, itemCountLst, MailEtnterLst, null, null, 0, -1, 0L);
        }

        // Setting the state last makes any later call return early, so the reward is sent at most
        // once per cleared state.
        XingYunBlessEventState = true;
    }
    #endregion
    #region 兴运任务活动时间段
    /// <summary>
    /// An activity id without a table row counts as active. Otherwise the activity is active when
    /// any non-negative start and end pair passes IsInActivityDay. EndTimeList is read at the same
    /// index as OpenTimeList, so it must be at least as long.
    /// </summary>
    private bool IsInActiveTime(int nActivityId)
    {
        Tab_ActivityBase TabActivityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityId);
        if (TabActivityData == null)
        {
            return true;
        }

        ETriggerType eType = (ETriggerType)TabActivityData.OpenTimeType;
        bool bInActiveTime = false;
        for (int i = 0; i < TabActivityData.OpenTimeList.Count; ++i)
        {
            if (TabActivityData.OpenTimeList[i] < 0 || TabActivityData.EndTimeList[i] < 0)
            {
                continue;
            }

            if (IsInActivityDay(eType, TabActivityData.OpenTimeList[i], TabActivityData.EndTimeList[i]))
            {
                bInActiveTime = true;
                break;
            }
        }

        return bInActiveTime;
    }

    /// <summary>
    /// Everyday activities are always in range. Weekday activities keep the day number in the
    /// ten-thousands place, with Monday as 1 and Sunday as 7: a start of 10000 and an end of 50000
    /// cover Monday to Friday. Lower digits are ignored, and any other trigger type returns false.
    /// </summary>
    private bool IsInActivityDay(ETriggerType eType, int nStartTime, int nEndTime)
    {
        if (nStartTime < 0 || nEndTime < 0)
        {
            return false;
        }

        //真假判断
        bool bValue = false;
        switch (eType)
        {
        case (ETriggerType.ETT_EVERYDAY):
            {
                bValue = true;
            }
            break;

        case (ETriggerType.ETT_WEEKDAY):
            {
                int day = System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday ? 7 : (int)System.DateTime.Now.DayOfWeek;

                if (day >= nStartTime / 10000 && day <= nEndTime / 10000)
                {
                    bValue = true;
                }
            }
            break;
        }

        return bValue;
    }
    #endregion

    #region 玩家战力榜排名
    /// <summary>
    /// Returns the player's one-based position in the combat power list by linear search, or -1
    /// when the player is not listed or the rank container is missing.
    /// </summary>
    private int GetMyRankByCombatPower()
    {
        RankContainer container = RankService.Instance.GetRankContainer(ERankId.RI_CombatPower);

        List<SMDRankUnit> myList = new List<SMDRankUnit>();

        if (container != null)
        {
            myList = container.GetRankList(0);
        }

        for (int i = 0; i < myList.Count; i++)
        {
            if (myList[i].Guid == GetGuid().m_lGuid)
            {
                return i + 1;
            }
        }

        return -1;
    }
    #endregion

    #region 元神
    #region 获取(gm)
    /// <summary>
    /// Non-positive YuanShen levels return -1. Levels up to 310 map to the player's level minus the
    /// first row's PlayerLv plus 1, so player level 350 with PlayerLv 300 gives 51. Higher levels,
    /// or a missing first row, return YuanShenLevel itself.
    /// </summary>
    public int GetMissionRoundLevelIdByYuanShenLevel()
    {
        if (YuanShenLevel <= 0) return -1;
        else if (YuanShenLevel <= 310)
        {
            Tab_MissionRoundLevel tableData = DataInstance<Tab_MissionRoundLevel>.Instance.GetDataById(1);

            if (tableData == null)
            {
                return YuanShenLevel;
            }

            return GetLevel() - tableData.PlayerLv + 1;
        }

        return YuanShenLevel;
    }

    /// <summary>
    /// Uses the same mapping as GetMissionRoundLevelIdByYuanShenLevel, but reads the base level
    /// from the Tab_YuanShenShowExp table.
    /// </summary>
    public int GetYuanShenShowExpIdByYuanShenLevel()
    {
        if (YuanShenLevel <= 0) return -1;
        else if (YuanShenLevel <= 310)
        {
            Tab_YuanShenShowExp tableData = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(1);

            if (tableData == null)
            {
                return YuanShenLevel;
            }

            return GetLevel() - tableData.PlayerLv + 1;
        }

        return YuanShenLevel;
    }
    #endregion

    #region 玩家登录
    private void YuanShenOnLogin()
    {

    }
    #endregion

    #region 开启元神系统
    /// <summary>
    /// Opening the system starts YuanShen at level 1 with zero experience and tells the client.
    /// </summary>
    private void OnYuanShenSystemOpen()
    {
        SetYuanShenLevel(1);
        YuanShenExp = 0;
        GC_YuanShenLevelUp_Ret msg = new GC_YuanShenLevelUp_Ret();
        msg.Level = YuanShenLevel;
        msg.Exp = YuanShenExp;

        GetPlayer().SendMessage(msg);
    }
    #endregion

    #region 经验加成
    /// <summary>
    /// Returns the YuanShen experience bonus in ten-thousandths, the unit AddYuanShenExp divides
    /// by. The scene rate is scaled by 100 and the global rates by 10000. The team rate is
    /// truncated to an int before being scaled by 100. A positive item rate multiplies the total,
    /// so 2000 with an item rate of 0.5 becomes 3000.
    /// </summary>
    public int GetYuanShenExpAddRate()
    {
        int addRate = 0;
        Scene scene = GetScene();
        if (scene != null)
        {
            addRate = (int)(scene.GetSceneExpAddRate() * 100);
        }

        if (scene != null && scene.CanAddExpRate())
        {
            addRate += (int)((GlobalDataService.YuanShenExpRate + GlobalDataService.MergeYuanShenExpRate) * 10000);
        }

        int totalRate = GetYuanShenExpRateByWorldLevel() + YuanShenExpRate
            + ActualProperty.YuanShenAddExpRate + (int)GetTeamAddExpRate() * 100 + addRate + GetShenYuAddExpRate();
        if (ItemAddYuanShenExpRate > 0)
        {
            totalRate = (int)(totalRate * (1 + ItemAddYuanShenExpRate));
        }

        return totalRate;
    }

    /// <summary>
    /// Gives a catch-up bonus from the gap between the server's HuaShen level and the player's
    /// YuanShen level, once the player reaches the threshold in client config 20101. For example,
    /// server 120 and player 100 read row 20. With limits 150 and 100 and rates 500 and 300, the
    /// first limit is skipped and 300 is returned.
    /// </summary>
    private int GetYuanShenExpRateByWorldLevel()
    {
        int addRate = 0;

        if (YuanShenLevel < DataInstance<Tab_ClientConfig>.Instance.GetDataById(20101).Param)
        {
            return addRate;
        }

        int serverLevel = DBConfig.ServerHuaShenLevel;
        int increaseLevel = serverLevel - YuanShenLevel;

        if (increaseLevel <= 0)
        {
            return addRate;
        }

        Tab_ServerLevelExpExtra tabData = DataInstance<Tab_ServerLevelExpExtra>.Instance.GetDataById(increaseLevel);
        if (tabData == null)
        {
            return addRate;
        }

        // Entries are checked in order; the first positive limit at or below the server level
        // wins, and entries without a matching rate are never read.
        for (int i = 0; i < tabData.HuaShenServerLevelLimitList.Count; ++i)
        {
            if (i >= tabData.HuaShenExtarRateList.Count)
            {
                break;
            }

            if (tabData.HuaShenServerLevelLimitList[i] <= 0)
            {
                continue;
            }

            if (serverLevel >= tabData.HuaShenServerLevelLimitList[i])
            {
                addRate = tabData.HuaShenExtarRateList[i];
                break;
            }
        }

        return addRate;
    }
    #endregion
    #region 添加元神值
    /// <summary>
    /// Adds YuanShen experience and reports the new total to the client. Leveling happens only when
    /// YuanShenLevelUp is called. Nothing is added while the function is closed or the level is
    /// still 0.
    /// </summary>
    public void AddYuanShenExp(long lExp, EYuanShenExpType type)
    {
        if (lExp <= 0) return;

        if (IsOpenFunction((int)FunctionType.FUNC_YUANSHEN_SYSTEM) == false) return;

        if (lExp <= 0)
        {
            return;
        }

        if (YuanShenLevel <= 0)
        {
            // 元神系统尚未开放
            return;
        }

        // These three sources get the rate bonus and are all reported as the session double type.
        // For example, 1000 experience with a rate of 2500 becomes 1250.
        if (type == EYuanShenExpType.YS_EXP_SESSION_DOUBLE || type == EYuanShenExpType.YS_EXP_SESSION_TABLE_TASK ||
            type == EYuanShenExpType.YS_EXP_COMPASS)
        {
            float addRate = 1 + GetYuanShenExpAddRate() / 10000f;
            lExp = (long)(lExp * addRate);
            type = EYuanShenExpType.YS_EXP_SESSION_DOUBLE;
        }

        YuanShenExp += lExp;
        GC_YuanShenGetExp tempMsg = new GC_YuanShenGetExp();
        tempMsg.Exp = YuanShenExp;
        tempMsg.Type = (int)type;
        GetPlayer().SendMessage(tempMsg);
    }
    #endregion

    #region 元神升级
    /// <summary>
    /// Spends experience across as many levels as the table allows, in one call. From level 5 with
    /// 350 experience and level costs of 100, 200 and 300, it rises two levels and keeps 50. Each
    /// step needs both the current and the next level row, so the level never passes the last table
    /// row. The loop is capped at 10000 steps.
    /// </summary>
    public void YuanShenLevelUp()
    {
        int copyNum = 0;
        long totalCostExp = 0;

        Tab_YuanShenBase tabYuanShenBase = null;
        Tab_YuanShenBase tabYuanShenBase_next = null;
        for (int i = 0; i < 10000; ++i)
        {
            tabYuanShenBase = DataInstance<Tab_YuanShenBase>.Instance.GetDataById(YuanShenLevel + copyNum);
            if (tabYuanShenBase == null)
            {
                break;
            }

            tabYuanShenBase_next = DataInstance<Tab_YuanShenBase>.Instance.GetDataById(YuanShenLevel + copyNum + 1);
            if (tabYuanShenBase_next == null)
            {
                break;
            }

            if (YuanShenExp - totalCostExp < tabYuanShenBase.Exp)
            {
                break;
            }

            totalCostExp += tabYuanShenBase.Exp;
            copyNum++;
        }

        if (copyNum <= 0)
        {
            return;
        }

        YuanShenExp -= totalCostExp;
        // Experience is deducted before the level change, so the level-up message carries the
        // remaining amount.
        OnHuaShenLevelUp(copyNum);//一次性可能升到化神
    }

    /// <summary>
    /// Saves the old level before setting the new one, so OnYuanShenLevelUp receives the previous
    /// level. Missions, rank, achievements and the client message all see the raised level, and
    /// properties are recalculated only after that.
    /// </summary>
    public void OnHuaShenLevelUp(int addValue)
    {
        int old = YuanShenLevel;
        SetYuanShenLevel(YuanShenLevel + addValue);
        OnYuanShenLevelUp(old);

        // 任务
        Mission_HuaShenUp();

        // 排行榜
        RankTool.AddHuaShenRank(this, YuanShenLevel);

        //成就
        Achievement_LevelupHuaShen(YuanShenLevel);

        GC_YuanShenLevelUp_Ret tempMsg = new GC_YuanShenLevelUp_Ret();
        tempMsg.Level = old + addValue;
        tempMsg.Exp = YuanShenExp;
        GetPlayer().SendMessage(tempMsg);

        ReCalculateProperty(ERefeshAttrType.RT_SYSTEM_LVLUP);

        LogSystem.PlayerDevelopment.Info("[YuanShenLevelUp] Account: {0}, Guid: {1}, Level: {2}, Vip: {3}, OldYuanShenLevel: {4}, CurYuanShenLevel: {5}",
            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), old, YuanShenLevel);
    }
    #endregion

    #region 技能加成
    /// <summary>
    /// Grows linearly with YuanShen level: a per-level value of 5 at level 20 adds 100. It is 0
    /// when the row is null or either factor is not positive.
    /// </summary>
    public override int GetYuanShenLevelAddSkillValue(Tab_SkillAddValue data)
    {
        int nTotal = 0;
        if (data != null && data.YuanShenLevelAddValue > 0 && YuanShenLevel > 0)
        {
            nTotal += data.YuanShenLevelAddValue * YuanShenLevel;
        }
        return nTotal;
    }
    #endregion
    #endregion

    #region 翅膀
    /// <summary>
    /// Raises Wing_MaxLevel to the highest StateLevel in the wing table. It never lowers the field,
    /// so a larger starting value is kept.
    /// </summary>
    private void Wing_InitMaxLevel()
    {
        var arg_of_m_mapData = DataInstance<Tab_WingBase>.Instance.GetData();
        var container_of_m_mapData = arg_of_m_mapData.GetEnumerator();

        while (container_of_m_mapData.MoveNext())
        {
            if (Wing_MaxLevel < container_of_m_mapData.Current.Value.StateLevel)
            {
                Wing_MaxLevel = container_of_m_mapData.Current.Value.StateLevel;
            }
        }
    }

    ///修炼翅膀
    public void Wing_Practise(CG_WingPractise_Ask.OprType eType)
    {
        //	翅膀修炼，检测玩家是否有足够材料
        Tab_WingBase curWingBase = Wing_GetCurrentWingBase();
        if (curWingBase == null) return;

        //	升阶或者升级时，检测是否玩家处于满级状态
        if (eType == CG_WingPractise_Ask.OprType.PRACTISE_ADVANCE)
        {
            if (Wing_IsAllFullLevel()) return;
            if (Wing_GetSmallLevel() == eWingSmallLevel.WING_SMALL_LEVEL_MAX) return;
        }
        else if (eType == CG_WingPractise_Ask.OprType.PRACTISE_SIGNLE_UP) //单键提升
        {
            if (Wing_GetBigLevel() != eWingBigLevel.WING_BIG_LEVEL_NORMAL || (int)Wing_GetSmallLevel() != 0)
            {
                return;
            }
        }

        if (GetItemBag().GetItemCountById(curWingBase.PayItemID) < curWingBase.PayItem)
        {
            return;
        }

        // The items must be deleted successfully before any promotion result is sent.
        if (!ItemOperator.DeleteItemById(this, curWingBase.PayItemID, EItemDel.IDEL_WING_PRACTISE, curWingBase.PayItem, true, true, 0))
            return;

        Wing_FillSuccessPromoteMsg((int)eType);
    }

    /// <summary>
    /// Sums AdvancedExp over the small levels after eOldLevel up to eNewLevel at the current big
    /// level. From 2 to 4, it adds levels 3 and 4. If eNewLevel is not above eOldLevel the result
    /// is 0, and levels without a row add nothing.
    /// </summary>
    private int Wing_GetRealmAdvancedExp(eWingSmallLevel eOldLevel, eWingSmallLevel eNewLevel)
    {
        int nExp = 0;
        eWingBigLevel newLevel = Wing_GetBigLevel();
        for (eWingSmallLevel i = (eWingSmallLevel)((int)eOldLevel + 1); i <= eNewLevel; i = (eWingSmallLevel)((int)i + 1))
        {
            Tab_WingBase value = Wing_GetWingDataByLevel(newLevel, i);
            if (value != null)
            {
                nExp += value.AdvancedExp;
            }
        }

        return nExp;
    }
    #endregion
}
}
