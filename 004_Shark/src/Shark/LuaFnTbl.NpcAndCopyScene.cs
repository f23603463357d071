/*
 * Gives scene scripts a set of calls into the game server for guild-defence state, monster and
 * player stats, cooldowns, copy-scene parameters, and story or NPC client effects. Most methods
 * resolve an id with scene.GetObjById and a type test such as `as Obj_User` or `as Obj_Monster`,
 * or test the scene as GuildScene or CopyScene. When the object or scene is of another kind, they
 * do nothing or return a default such as 0, -1, false or ECST_NONE. Broadcast helpers fill a GC_
 * message and send it to the whole scene, to one zone, or to each user in turn. Every method wraps
 * its body in try/catch, logs the exception text through Login.Error and returns a fixed fallback
 * instead of throwing to the caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static LogSystem;

namespace Shark
{
public partial class LuaFnTbl
{
    /// <summary>
    /// 通知客户端当前宫殿旗子血量
    /// </summary>
    /// <param name="scene"></param>
    public void LuaFnBroadCastGuildDefenceFlagHp(Scene scene)
    {
        try
        {
            // Only a GuildScene has flag HP, so other scene types send nothing; the message
            // carries the whole list from GetFlagHpList, not a single flag.
            GuildScene gs = scene as GuildScene;

            if(null != gs)
            {
                GC_GuildDefenceState msgData = new GC_GuildDefenceState();
                msgData.FlagHp.AddRange(gs.GetFlagHpList());

                gs.BroadCastToAllUser(msgData);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    /// <summary>
    /// 通知客户端当前宫殿防守分数
    /// </summary>
    /// <param name="scene"></param>
    public void LuaFnBroadCastGuildDefencePoint(Scene scene, int nPoint)
    {
        try
        {
            // No GuildScene test here, so the point value goes to every user of whatever scene is
            // passed; only the Point field of the message is filled.
            GC_GuildDefenceState msgData = new GC_GuildDefenceState();
            msgData.Point = nPoint;
            scene.BroadCastToAllUser(msgData);

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 通知客户端宫殿击杀数
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nKillCount"></param>
    public void LuaFnBroadCastGuildDefenceKillCount(Scene scene, int nKillCount)
    {
        try
        {
            // Unlike the flag and point broadcasts, the message is built inside
            // GuildScene.BroadCastGuildDefenceKillCount; this method only checks the scene type
            // and forwards the count.
            GuildScene gs = scene as GuildScene;
            if (null != gs)
            {
                gs.BroadCastGuildDefenceKillCount(nKillCount);
            }
        }
        catch(System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 广播琉璃瓦下次掉落时间
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nDuration"></param>
    public void LuaFnBroadCastGuildDefenceSpecialTime(Scene scene, int nDuration)
    {
        try
        {
            GC_GuildDefenceState msgData = new GC_GuildDefenceState();
            // A positive duration is turned into an absolute time: with nDuration = 30 the field
            // becomes server time + 30 * 1000. Zero or a negative value is sent unchanged, so the
            // client gets that raw value rather than a timestamp.
            msgData.SpecialNextTime = nDuration > 0? ServerHelper.GetServerTime() + nDuration * 1000 : nDuration;
            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }
    /// <summary>
    /// 设置宫殿场景静态脚本参数
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nIndex"></param>
    /// <param name="nValue"></param>
    public void LuaFnSetGuildParam(Scene scene, int nIndex, int nValue)
    {
        try
        {
            // Writes go only to a GuildScene; for any other scene the call is silently ignored,
            // and the index is passed straight to SetParam without a range check here.
            GuildScene gs = scene as GuildScene;

            if (null != gs)
            {
                gs.SetParam(nIndex, nValue);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 获取宫殿场景静态脚本参数
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nIndex"></param>
    public int LuaFnGetGuildParam(Scene scene, int nIndex)
    {
        try
        {
            // Returns 0 both when the scene is not a GuildScene and when an exception is caught,
            // so a caller cannot tell those cases from a stored value of 0.
            GuildScene gs = scene as GuildScene;

            if (null != gs)
            {
                return gs.GetParam(nIndex);
            }
            return 0;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    /// <summary>
    /// 设置宫殿场景旗子血量
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nIndex"></param>
    /// <param name="nValue"></param>
    public void LuaFnSetGuildFlagHp(Scene scene, int nIndex, int nValue)
    {
        try
        {
            // Same pattern as the guild params: only a GuildScene accepts the write, and nIndex
            // and nValue go to SetFlagHp as given.
            GuildScene gs = scene as GuildScene;

            if (null != gs)
            {
                gs.SetFlagHp(nIndex, nValue);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 获取宫殿场景旗子血量
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nIndex"></param>
    public int LuaFnGetGuildFlagHp(Scene scene, int nIndex)
    {
        try
        {
            // As with LuaFnGetGuildParam, 0 is returned for a non-guild scene or on error, which
            // looks the same as a flag whose HP is 0.
            GuildScene gs = scene as GuildScene;

            if (null != gs)
            {
                return gs.GetFlagHp(nIndex);
            }
            return 0;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Set mon's activity script id
    /// </summary>
    public void LuaFnSetMonScripts(Scene scene, int MonObjId,  int ScriptsId)
    {
        try
        {
            // The id must name an Obj_Monster in this scene; any other object kind leaves the
            // script id untouched.
            Obj_Monster monster = scene.GetObjById(MonObjId) as Obj_Monster;
            if (monster != null)
            {
                monster.m_ActivityScripts = ScriptsId;
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Records the user in the monster's team info by the user's long GUID, not by the scene object
    /// id passed in. Both objects must resolve, to an Obj_User and an Obj_Monster respectively, or
    /// nothing is added.
    /// </summary>
    public void LuaFnAddTeamInfo(Scene scene, int selfId, int MonobjId)
    {
        try
        {
            Obj_Monster monster = scene.GetObjById(MonobjId) as Obj_Monster;
            Obj_User user = scene.GetObjById(selfId) as Obj_User;

            if (user != null && monster != null)
            {
                long ObjId = user.GetGuid().m_lGuid;
                monster.Add_TeamInfo(ObjId);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnTestFullHp(Scene scene, int objid)
    {
        try
        {
            Obj_Character character = scene.GetObjById(objid) as Obj_Character;

            if (null != character)
            {
                // Captured before FullHp, so the test reflects whether the character was dead
                // before HP was restored.
                bool bDeadBefore = !character.IsAlive;

                character.FullHp();

                if (bDeadBefore)
                {
                    //需要广播给周围玩家，让角色站起来
                    GC_BroadCastAttr attr = new GC_BroadCastAttr();
                    attr.ObjId = character.ObjId;
                    attr.IsReLive = true;
                    // The relive broadcast is limited to the character's ZoneID rather than the
                    // whole scene, and it is sent only when the character had been dead.
                    scene.BroadCast(attr, character.ZoneID);
                }

            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Finds one monster object id for the role base id through GetMonsterObjIdByRoleBase, then
    /// restores its HP. There is no alive check and no relive broadcast, unlike LuaFnTestFullHp.
    /// </summary>
    public void LuaFnFullHpByRBID(Scene scene, int nRoleBaseId)
    {
        try
        {
            Obj_Character character = scene.GetObjById(scene.GetMonsterObjIdByRoleBase(nRoleBaseId)) as Obj_Character; ;

            if (null != character)
            {
                character.FullHp();
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }
    /// <summary>
    /// Restores HP only for characters that are already alive; a dead character stays dead, which
    /// is where this differs from LuaFnTestFullHp.
    /// </summary>
    public void LuaFnSetHpFull(Scene scene, int objid)
    {
        try
        {
            Obj_Character character = scene.GetObjById(objid) as Obj_Character;

            if (null != character)
            {
                if (character.IsAlive)
                {
                    character.FullHp();
                }

            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    //一次性补满灵力
    public void LuaFnFullLingGang(Scene scene, int objId)
    {
        try
        {
            // Only player objects have LingGang; monsters or missing ids do nothing.
            Obj_User objUser = scene.GetObjById(objId) as Obj_User;
            if (null != objUser)
            {
                objUser.FullLingGang();
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    /// <summary>
    /// Pushes a character's current HpMax to every user in the scene, one message per user. Nothing
    /// is sent if the object is missing, is not an Obj_Character, or is dead.
    /// </summary>
    public void LuaFnUpdateObjHpMax(Scene vScene, int nMonId)
    {
        try
        {

            Obj_Character vCharacter = vScene.GetObjById(nMonId) as Obj_Character;

            if (vCharacter != null)
            {
                if (vCharacter.IsAlive)
                {
                    List<Obj_User> userlist = vScene.GetSceneAllUser();
                    for (int i = 0; i < userlist.Count; i++)
                    {
                        Obj_User objUser = userlist[i];
                        GC_UpdateObjHpMax vHpMax = new GC_UpdateObjHpMax();
                        
                        vHpMax.ObjId = nMonId;
                        // HpMax is read from ActualProperty at send time, so call this after the
                        // stat change has been applied.
                        vHpMax.HpMax = vCharacter.ActualProperty.HpMax;

                        objUser.GetPlayer().SendMessage(vHpMax);
                    }
                }
            }


        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Clears the cooldown of each skill in the user's occupation table row, looked up by MenPai.
    /// Skill ids with no Tab_SkillEx row are skipped, and a MenPai with no occupation row clears
    /// nothing.
    /// </summary>
    public void LuaFnRemoveCDTime(Scene scene, int objId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(objId) as Obj_User;
            if (objUser != null)
            {
                Tab_OccupationBase baseOccupation = DataInstance<Tab_OccupationBase>.Instance.GetDataById(objUser.MenPai);
                if (null != baseOccupation)
                {
                    for (int i = 0; i < baseOccupation.SkillList.Count; ++i)
                    {
                        Tab_SkillEx baseSkill = DataInstance<Tab_SkillEx>.Instance.GetDataById(baseOccupation.SkillList[i]);
                        if (null != baseSkill)
                        {
                            objUser.RemoveCdTime(baseSkill.CDTimeId, true);
                        }
                    }
                }

            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Performs the same occupation skill loop as LuaFnRemoveCDTime and then also calls
    /// RemovePassiveSkillCDTime. That last call runs even when the occupation row is missing, as
    /// long as the user exists.
    /// </summary>
    public void LuaFnRemoveUserAllCdTime(Scene scene, int nObjId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(nObjId) as Obj_User;
            if (objUser != null)
            {
                Tab_OccupationBase baseOccupation = DataInstance<Tab_OccupationBase>.Instance.GetDataById(objUser.MenPai);
                if (null != baseOccupation)
                {
                    for (int i = 0; i < baseOccupation.SkillList.Count; ++i)
                    {
                        Tab_SkillEx baseSkill = DataInstance<Tab_SkillEx>.Instance.GetDataById(baseOccupation.SkillList[i]);
                        if (null != baseSkill)
                        {
                            objUser.RemoveCdTime(baseSkill.CDTimeId, true);
                        }
                    }
                }
                // 2014-09-01 部分天赋技能cdtime系统消除
                objUser.RemovePassiveSkillCDTime();
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 清理血脉角色技能CD时间
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="ObjId"></param>
    public void LuaFnRemoveBloodSkillCDTime(Scene scene, int ObjId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;
            if (objUser != null)
            {
                // The active blood-awaken id selects the Tab_BloodPossessed row; if no row
                // matches, the return inside the try leaves without clearing anything.
                int BloodSkillBaseId = objUser.DestinyGetActiveBloodAwakenId();
                Tab_BloodPossessed pBloodPossessed = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(BloodSkillBaseId);
                if (null == pBloodPossessed) return;

                int CoolDownTimeID = pBloodPossessed.CoolDownTimeID;
                // For row ID 1, a user with ChangeJobLevel above 0 uses cooldown id 10010 instead
                // of the table's CoolDownTimeID.
                if (pBloodPossessed.ID == 1)//玉动技能
                {
                    if (objUser.ChangeJobLevel > 0)
                        CoolDownTimeID = 10010;
                }

                // RemoveCdTime is called only when GetCdTime reports a remaining time above 0, so
                // an idle cooldown is left alone.
                if (objUser.GetCdTime(CoolDownTimeID) > 0)
                {
                    objUser.RemoveCdTime(CoolDownTimeID, true);
                }
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Returns the CSStatus enum as an int; any non-copy scene, and any caught exception, yields
    /// ECST_NONE.
    /// </summary>
    public int LuaFnGetCopySceneStatus(Scene scene)
    {
        try
        {
            CopyScene cs = scene as CopyScene;

            if (null != cs)
            {
                return (int)cs.CSStatus;
            }
            return (int)ECopySceneStatus.ECST_NONE;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return (int)ECopySceneStatus.ECST_NONE;
        }
    }

    /// <summary>
    /// Forwards both bounds to RandomHelper.Instance.Range unchanged; whether the right bound is
    /// inclusive depends on that helper. On an exception the fallback is 1, not 0.
    /// </summary>
    public int LuaFnRandomMon(int Range_Left, int Range_Right)
    {
        try
        {
            return RandomHelper.Instance.Range(Range_Left, Range_Right);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 1;
        }
    }

    /// <summary>
    /// Sets the monster's LifeEndTime to curTime + ExistTime, in whatever unit the caller uses for
    /// both. For example, curTime 1000 and ExistTime 500 give 1500. An ExistTime of -1 leaves the
    /// current end time as it was.
    /// </summary>
    public void LuaFnSetMonEndTime(Scene scene, long curTime, long ExistTime, int MonId)
    {
        try
        {
            Obj_Monster pObjMon = scene.GetObjById(MonId) as Obj_Monster;
            if (null != pObjMon)
            {
                if (ExistTime == -1)
                {
                    return;
                }
                else
                {
                    pObjMon.LifeEndTime = curTime + ExistTime;
                }
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSetMissionMD(Scene scene, int selfId, int nCopySceneId, int type, int value)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(selfId) as Obj_User;

            if (null != objUser)
            {
                // The int type is cast to EMissionDataId; a C# enum cast does not check that the
                // value is a defined member.
                objUser.OnSetMissionMD((EMissionDataId)type, value);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// 检查时间
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="nLastData"></param>
    /// <param name="selfId"></param>
    /// <param name="Type">
    /// 检查时间的类型
    /// </param>
    public int LuaFnCheckRefreshTime(Scene scene, int nLastData, int selfId, int Type)
    {
        try
        {
            // Integer division drops the last two decimal digits of nLastData before the check,
            // e.g. 123456 becomes 1234. The int Type is cast to ERefreshType with no range check.
            return TimeCheck.CheckRefreshTime(nLastData / 100, (ERefreshType)Type);
        }
        catch(System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }
    public void LuaFnClearBossCopySceneCount(Scene scene, int ObjId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;

            if (null != objUser)
            {
                // Resets EMDI_BOSS_EnterCount to 0 through SetMissionMD, whereas LuaFnSetMissionMD
                // writes through OnSetMissionMD.
                objUser.SetMissionMD(EMissionDataId.EMDI_BOSS_EnterCount, 0);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public int LuaFnGetMissionMD(Scene scene, int selfId, int nCopySceneId, int type)
    {
        try
        {
            // Stays 0 when the id is not a user, which is also what a caught exception returns.
            int result = 0;

            Obj_User objUser = scene.GetObjById(selfId) as Obj_User;

            if (null != objUser)
            {
                result = objUser.GetMissionMD((EMissionDataId)type);
            }
            return result;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    //得到门派
    public int LuaFnGetMenPai(Scene scene, int ObjId)
    {
        try
        {
            // 0 is the fallback for a missing or non-user object as well as on error.
            int MenPai = 0;    //用于返回门派

            Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;

            if (null != objUser)
            {
                MenPai = objUser.MenPai;
            }

            return MenPai;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    public void LuaFnAddActivtyNum(Scene vScene, int nObjId, int vActivityBaseId)
    {

        try
        {
            // Only an Obj_User can gain activity count; the activity base id is passed through to
            // AddActivityNum unchecked here.
            Obj_User vobjUser = vScene.GetObjById(nObjId) as Obj_User;
            if (vobjUser != null)
            {
                vobjUser.AddActivityNum(vActivityBaseId);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    //得到副本场景相关参数
    public int LuaFnGetCopySceneParam(Scene scene, int nIdx)
    {
        try
        {
            int result = 0;

            // Copy-scene parameters exist only on CopyScene; any other scene type reads as 0.
            CopyScene cs = scene as CopyScene;
            if (null != cs)
            {
                result = cs.GetCSParamByIdx(nIdx);
            }
            return result;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    //设置该副本脚本相关参数
    public void LuaFnSetCopySceneParam(Scene scene, int nIdx, int nValue)
    {
        try
        {
            // Writes to a non-copy scene are ignored without any log entry.
            CopyScene cs = scene as CopyScene;
            if (null != cs)
            {
                cs.SetCSParamByIdx(nIdx, nValue);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public long LuaFnGetCopySceneGuidParam(Scene scene, int nIdx)
    {
        try
        {
            long result = 0;

            // Same as LuaFnGetCopySceneParam but reads the long GUID parameter table; 0 is
            // returned for non-copy scenes and on error.
            CopyScene cs = scene as CopyScene;
            if (null != cs)
            {
                result = cs.GetGuidParamByIdx(nIdx);
            }
            return result;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    public void LuaFnSetChooseQingYuan(Scene scene, int ObjId, int type_1,int type_2,int type_3)
    {
        try
        {
            System.Random r = new System.Random();

            
            // The three choices are kept in argument order, and that order is what the client
            // receives in GC_ChooseListQingYuan.
            List<int> vList = new List<int>();

            vList.Add(type_1);
            vList.Add(type_2);
            vList.Add(type_3);

            CopyScene cs = scene as CopyScene;

            if (null != cs)
            {
                // 洞房任务星缘会
                Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;
                if (null != objUser)
                {

                    Player vPlayer = cs.GetPlayerByGuid(ObjId);

                    // Marriage mission progress is added by 1 only when the marry rank is open and
                    // the partner is in the team. The choice list below is sent to the user either
                    // way.
                    if (objUser.IsMarryRankOpen() && objUser.IsPartnerInTeam())
                    {
                        objUser.AddMarryMissionProgress(EMarryActivityMissionType.EMT_Join_QinYuanHui, 1);
                    }

                        GC_ChooseListQingYuan vMsg = new GC_ChooseListQingYuan();
                        vMsg.List.AddRange(vList);
                        objUser.GetPlayer().SendMessage(vMsg);                
                }

           
            }



        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnNoticGoldFuben(Scene scene)
    {
        try
        {


            // Sends an empty GC_ChooseGoldMoney to each user, and only when the scene is a
            // CopyScene.
            CopyScene cs = scene as CopyScene;

            if (null != cs)
            {

                List<Obj_User> userlist = cs.GetSceneAllUser();
                for (int i = 0; i < userlist.Count; i++)
                {
                    Obj_User objUser = userlist[i];
                    GC_ChooseGoldMoney vMsg = new GC_ChooseGoldMoney();
                    objUser.GetPlayer().SendMessage(vMsg);
                }

            }



        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    //得到该怪物的模型ID
    public int LuaFnGetMonRoleId(Scene scene, int nMonObjId)
    {
        try
        {
            // Returns the monster's DataId; -1 means the id is not a monster or an exception was
            // caught.
            Obj_Monster pObjMon = scene.GetObjById(nMonObjId) as Obj_Monster;
            if (pObjMon != null)
            {
                return pObjMon.DataId;
            }

            return -1;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return -1;
        }
    }

    /// <summary>
    /// Stores a per-user value by index through SetUserCsParm; non-user ids are ignored.
    /// </summary>
    public void LuaFnSetUserCsParm(Scene scene, int selfId, int idx, int value)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(selfId) as Obj_User;

            if (null != objUser)
            {
                objUser.SetUserCsParm(idx, value);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// The argument order differs from the setter: idx comes before selfId here, so script calls
    /// must match this order. Returns 0 for a non-user object or on error.
    /// </summary>
    public int LuaFnGetUserCsParm(Scene scene, int idx, int selfId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(selfId) as Obj_User;
            if (null != objUser)
            {
                return objUser.GetUserCsParam(idx);
            }
            return 0;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    public void LuaFnSetCopySceneSuccess(Scene scene, bool IsZhuZhan = false)
    {
        try
        {
            // The IsZhuZhan flag, false by default, is passed through to SetCSSuccess; non-copy
            // scenes are ignored.
            CopyScene cs = scene as CopyScene;

            if (null != cs)
            {
                cs.SetCSSuccess(IsZhuZhan);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    /// <summary>
    /// Works on any scene type, not only copy scenes, and sends an empty GC_LuanZhanEnd to each
    /// user in turn.
    /// </summary>
    public void LuaFnLuanZhanEnd(Scene vScene)
    {
        try
        {
            if (vScene != null)
            {
                List<Obj_User> userlist = vScene.GetSceneAllUser();
                for (int i = 0; i < userlist.Count; i++)
                {
                    Obj_User objUser = userlist[i];
                    GC_LuanZhanEnd vMsg = new GC_LuanZhanEnd();
                    objUser.GetPlayer().SendMessage(vMsg);
                }
            }


        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSetCopySceneFail(Scene scene)
    {
        try
        {
            // Marks failure only on a CopyScene; other scenes are left unchanged.
            CopyScene cs = scene as CopyScene;

            if (null != cs)
            {
                cs.SetCSFail();
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public bool LuaFnIsAlive(Scene scene, int objId)
    {
        try
        {
            // A missing object and an object that is not an Obj_Character both give false, the
            // same answer as a dead character.
            Obj obj = scene.GetObjById(objId);
            if (obj == null)
            {
                return false;
            }

            Obj_Character character = obj as Obj_Character;
            if (character == null)
            {
                return false;
            }

            return character.IsAlive;

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return false;
        }
    }
    /// <summary>
    /// Counts every entry GetMonsterLstByRBId returns, with no alive filter applied here, whereas
    /// LuaFnGetAliveMonsterCount uses the alive-only lookup. If the lookup returned null, the
    /// exception is caught and 0 is returned.
    /// </summary>
    public int LuaFnGetAliveByRoleBaseNum(Scene scene, int roleId)
    {
        try
        {
            List<Obj_Monster> monList = scene.GetMonsterLstByRBId(roleId);
            return monList.Count;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }
    public int LuaFnGetAliveMonsterCount(Scene scene, int roleId)
    {
        try
        {
            // The alive-only list may be null, which is treated as a count of 0.
            List<Obj_Monster> monList = scene.GetAliveMonsterLstByRBId(roleId);
            if (monList != null)
            {
                return monList.Count;
            }
            return 0;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    public bool LuaFnIsInTeam(Scene scene, int objId)
    {
        try
        {
            // A non-user or missing id gives false, the same as a user who is not in a team.
            Obj_User objUser = scene.GetObjById(objId) as Obj_User;
            if (objUser != null)
            {
                return objUser.IsInTeam();
            }

            return false;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return false;
        }
    }


    public bool LuaFnIsTeamLeader(Scene scene, int objId)
    {
        try
        {
            // Same fallback as LuaFnIsInTeam: false for missing or non-user ids.
            Obj_User objUser = scene.GetObjById(objId) as Obj_User;
            if (objUser != null)
            {
                return objUser.IsTeamLeader();
            }

            return false;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return false;
        }
    }

    public void LuaFnCardResults(Scene scene, int objid, bool isSuccess)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(objid) as Obj_User;
            if (null != objUser)
            {
                // The challenge id is taken from the user's stored RequestCardChallengeId, not
                // from the script, so the result applies to the challenge the user last requested.
                int requestCardId = objUser.RequestCardChallengeId;
                objUser.CG_GetChallengeResult(requestCardId, isSuccess);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnGodWordResults(Scene scene, int objid, bool isSuccess)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(objid) as Obj_User;

            // Both a found user and a true isSuccess are required; a failed challenge triggers
            // nothing here.
            if (null != objUser &isSuccess)
            {
                objUser.OnGodWordChallengeSuccess();
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    public bool LuaFnMonIsBattle(Scene scene, int roleId)
    {
        try
        {
            // Returns true at the first monster of this role base that is alive and whose AI
            // reports an enemy. The explicit AI_Monster cast throws if the AI has another type,
            // and the catch turns that into false.
            List<Obj_Monster> monList = scene.GetMonsterLstByRBId(roleId);

            for (int i = 0; i < monList.Count; i++)
            {
                Obj_Monster mon = (Obj_Monster)monList[i];
                if (((AI_Monster)mon.GetAI()).IshasEnemy() && mon.IsAlive)
                    return true;
            }
            return false;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return false;
        }
    }

    //获取范围内的怪物的数量
    public int LuaFnGetMonCountInRange(Scene scene,int nRoleBaseId,float posX, float posZ, float range)
    {
        try
        {
            int count = 0;
            List<Obj_Monster> monList = scene.GetMonsterLstByRBId(nRoleBaseId);
            for (int i = 0; i < monList.Count; i++)
            {
                Obj_Monster mon = (Obj_Monster)monList[i];
                // Squared distances are compared, so no square root is taken: with range 5 the
                // limit is 25. The query point is built with Y set to 0, and a monster exactly at
                // the range edge is not counted because the test is strict.
                if (MyUtility.GetDistance2DSquare(mon.GetScenePos(), new Vector3(posX, 0, posZ)) < range * range)
                {
                    count++;
                }
            }
            return count;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }

    //获取限定范围内的玩家数量
    public int LuaFnGetUserCountInRange(Scene scene, float posX, float posZ, float range)
    {
        try
        {
            int count = 0;
            // Only copy scenes are counted; every other scene type returns 0 at once.
            if (!(scene is CopyScene))
                return 0;
            for (int i = 0; i < scene.GetSceneUserCount(); i++)
            {
                // Users are visited by index up to GetSceneUserCount, which is re-read each pass,
                // and use the same strict squared-distance test as LuaFnGetMonCountInRange.
                Obj_User user = scene.GetUserByIdx(i);
                if (MyUtility.GetDistance2DSquare(user.GetScenePos(), new Vector3(posX, 0, posZ)) < range * range)
                {
                    count++;
                }
            }
            return count;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return 0;
        }
    }
    public void LuaFnNpcPaoPaoByRBId(Scene scene ,int nRoleBaseId, int nPaoPaoId)
    {
        try
        {
            // Goes to every user in the scene carrying only the role base id and bubble id,
            // without looking up any server-side object.
            GC_StoryEvent msgData = new GC_StoryEvent();
            msgData.ObjRoleBaseId = nRoleBaseId;
            msgData.NpcPaoPaoId = nPaoPaoId;
            scene.BroadCastToAllUser(msgData);

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    //激活血脉
    public void LuaFnActiveBloodAwaken(Scene scene, int ObjId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;

            if (null != objUser)
            {
                // Activation is left to DestinyActiveBloodAwaken; this method only checks that the
                // id is a user.
                objUser.DestinyActiveBloodAwaken();

            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }
    //检查玩家是否已激活了血脉
    public bool LuaFnIsBloodAwaken(Scene scene, int ObjId)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(ObjId) as Obj_User;

            if (null != objUser)
            {
				// Any ActiveBloodAwakenId of 0 or above counts as awakened, so 0 is a valid active
				// id and a negative value means none.
				if (objUser.ActiveBloodAwakenId >= 0)
				{
					return true;
				}

            }

			return false;
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
			return false;
        }
    }

    public void LuaFnNpcPaoPaoByObjId(Scene scene, int nObjId, int nPaoPaoId)
    {
        try
        {
            // Unlike LuaFnNpcPaoPaoByRBId, this targets one monster object and lets its PaoPao
            // method handle the bubble.
            Obj_Monster objMonster = scene.GetObjById(nObjId) as Obj_Monster;
            if (null != objMonster)
            {
                objMonster.PaoPao(nPaoPaoId);
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }
    public void LuaFnNpcAnimationByRBId(Scene scene, int nRoleBaseId, int nAnimationId)
    {
        try
        {
            // Sent to the whole scene with the role base id, so every NPC of that base id is
            // addressed by one message.
            GC_StoryEvent msgData = new GC_StoryEvent();
            msgData.ObjRoleBaseId = nRoleBaseId;
            msgData.NpcAnimationId = nAnimationId;
            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnNpcAnimationByObjId(Scene scene, int nObjId, int nAnimationId)
    {
        try
        {
            // Needs a live Obj_Monster for the id, and sends only to that monster's ZoneID rather
            // than the whole scene.
            Obj_Monster objMonster = scene.GetObjById(nObjId) as Obj_Monster;
            if (null != objMonster)
            {
                GC_StoryEvent msgData = new GC_StoryEvent();
                msgData.ObjId = nObjId;
                msgData.NpcAnimationId = nAnimationId;
                scene.BroadCast(msgData, objMonster.ZoneID);

            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }
    public void LuaFnStoryAnimation(Scene scene, int nAnimationId)
    {
        try
        {
            // Only StoryAnimationId is filled, and the message goes to every user in the scene.
            GC_StoryEvent msgData = new GC_StoryEvent();
            msgData.StoryAnimationId = nAnimationId;

            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    //根据ObjId设置NPC为不同阵营
    public void LuaFnSetNpcCampByStrObjId(Scene vScene, string nObjId,int nCamp)
    {
        try
        {
            // int.Parse throws on a non-numeric string; the catch below logs it, and no camp
            // change takes place.
            LuaFnSetNpcCampByObjId(vScene, int.Parse(nObjId), (int)nCamp);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSetNpcCampByObjId(Scene scene, int nObj, int nCamp)
    {
        try
        {
            // The int camp is cast to CampIdEnum without a range check; non-monster ids are
            // ignored.
            Obj_Monster objMonster = scene.GetObjById(nObj) as Obj_Monster;
            if (null != objMonster)
            {
                objMonster.OnCampChange((CampIdEnum)nCamp);
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    public void LuaFnRecoverCamera(Scene scene)
    {
        try
        {
            // Broadcasts an empty GC_CloseCSprocess to every user in the scene.
            GC_CloseCSprocess msgData = new GC_CloseCSprocess();
            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSetNpcCampByRBId(Scene scene, int nRBId, int nCamp)
    {
        try
        {
            List<Obj_Monster> monList = scene.GetMonsterLstByRBId(nRBId);
            for (int i = 0; i < monList.Count; i++)
            {
                // Each monster of the role base gets the camp change and then has its AI put back
                // to idle, in that order.
                monList[i].OnCampChange((CampIdEnum)nCamp);
                monList[i].GetAIMonster().ToIdle();
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnStopAllNpcMove(Scene scene, int nRBId)
    {
        try
        {
            // StopMove(true, false) is applied to each monster returned for the role base id.
            List<Obj_Monster> monList = scene.GetMonsterLstByRBId(nRBId);
            for (int i = 0; i < monList.Count; i++)
            {
                //监听场景事件且销毁怪物，会报错，
                //主要原因是当怪物销毁时，不能把怪物添加到AOI的world中
                monList[i].StopMove(true, false);
            }
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnAddUserCombatTime(Scene scene, int nObjId, int nTime)
    {
        try
        {
            Obj_User objUser = scene.GetObjById(nObjId) as Obj_User;
            if (null != objUser)
            {
                // Combat-state time is added only for users; the amount is passed to
                // AddCombatStateTime as given.
                objUser.AddCombatStateTime(nTime);
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    public void LuaFnStartClientStory(Scene scene, int nStoryId)
    {
        try
        {
            // Logs the scene class id and story id at error level on every call before
            // broadcasting.
            Login.Error("LuaFnStartClientStory  -------------------1------------------- sceneId = {0} ----  nAnimationId = {1} ", scene.SceneClassId, nStoryId);

            GC_StoryEvent msgData = new GC_StoryEvent();
            msgData.ClientStoryId = nStoryId;

            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSceneEffect(Scene scene, float fPosX, float fPosZ ,int nEffectId)
    {
        try
        {
            // Also logs at error level on each call; the effect id and X/Z position then go to
            // every user in the scene.
            Login.Error("LuaFnSceneEffect  -------------------1------------------- sceneId = {0} ----  nAnimationId = {1} ", scene.SceneClassId, nEffectId);

            GC_StoryEvent msgData = new GC_StoryEvent();
            msgData.EffectId = nEffectId;

            msgData.EffectPosX = fPosX;
            msgData.EffectPosZ = fPosZ;

            scene.BroadCastToAllUser(msgData);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSendSystemMessage(Scene scene, int nDicId)
    {
        try
        {
            // Forwards the dictionary id to the scene's normal system shout.
            scene.SendSystemShoutNormalMessage(nDicId);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnSendSystemMessageParam(Scene scene, int nDicId, int nParam)
    {
        try
        {
            // The int parameter is converted to a string before it is passed with the dictionary
            // id.
            scene.SendSystemShoutNormalMessage(nDicId, nParam.ToString());
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }

    public void LuaFnNpcStartPatrol(Scene scene, int nObjId, int nPatrolId)
    {
        try
        {
            // Sets the patrol id and then starts the patrol; both calls are skipped when the id is
            // not a monster.
            Obj_Monster objMonster = scene.GetObjById(nObjId) as Obj_Monster;
            if (null != objMonster)
            {
                objMonster.SetPatrolId(nPatrolId);
                objMonster.StartPatrol();
            }

        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
        }
    }


    //场景地编执行
    public int LuaFnSetSceneBuff(Scene scene, int nGroupPointId, float fPosX, float fPosZ, float fFaceDir)
    {
        try
        {
           // Returns whatever CreateGroupPoint yields for the group point at the given X/Z and
           // facing, passing -1 for its other two arguments. On an exception the result is -1.
           return  scene.CreateGroupPoint(nGroupPointId, -1, fPosX, fPosZ, fFaceDir, -1);
        }
        catch (System.Exception error)
        {
            Login.Error("Luafn failed. Reason {0}", error.ToString());
            return -1;
        }
    }
}
}
