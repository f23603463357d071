/*
 * Starts the guild boss when the player's rank allows it and the current time falls within one of
 * the activity's open windows. The start task's result is sent back, with the boss id on success.
 * Otherwise the reply carries a no-permission or no-boss result.
 */
using Shark;

namespace Shark
{
    public class CG_StartGuildBoss_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StartGuildBoss vMsg = msg as CG_StartGuildBoss;
            if (vMsg == null)
                return;
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            GC_StartGuildBoss_Ret vRetMsg = new GC_StartGuildBoss_Ret();
            // Ranks with a value above VicePresident are refused, so this check treats smaller
            // values as higher posts.
            if (vUser.GetGuildPosition() > (int)EGuildPositionType.VicePresident)
            {
                vRetMsg.Result = (int)OperateResult.OR_No_Permission;
                vPlayer.SendMessage(vRetMsg);
                return; 
            }
            Tab_ActivityBase vTab = DataInstance<Tab_ActivityBase>.Instance.GetDataById((int)EActiveId.EAI_GuildBoss);
            if (vTab != null)
            {
                for (int i = 0; i < vTab.OpenTimeList.Count; i++)
                {
                    // OpenTimeList and EndTimeList are read at the same index, so the two lists
                    // pair up window by window.
                    if (TimeCheck.IsInOpenTime((ETriggerType)vTab.OpenTimeType, vTab.OpenTimeList[i], vTab.EndTimeList[i]))
                    {
                        StartGuildBossTask vTask = new StartGuildBossTask();
                        vTask.GuildId = vUser.GetGuildId();
                        vTask.Commit(vUser.GetGuid().m_lGuid, () =>
                        {
                            // vRetMsg is created before the loop and shared with this callback.
                            vRetMsg.Result = (int)vTask.Result;
                            if (vTask.Result == OperateResult.OR_SUCCESS)
                            {
                                vRetMsg.GuildBossId = vTask.GuildBossId;
                            }
                            vPlayer.SendMessage(vRetMsg);
                        });
                        // Only the first matching window starts a task, and returning here also
                        // skips the OR_NoBoss reply below.
                        return;
                    }
                }
            }
            // Reached when the activity row is missing or no window is open.
            vRetMsg.Result = (int)OperateResult.OR_NoBoss;
            vPlayer.SendMessage(vRetMsg);
        }
    }
}
