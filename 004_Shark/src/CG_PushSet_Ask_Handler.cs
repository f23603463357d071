/*
 * Gets or saves a user's push-notification settings, available only at VIP level ePlatinum or
 * above. Get replies with the do-not-disturb flag, its start and end times, and the common push
 * tags. Save always stores the tags. It stores the do-not-disturb values and queues a
 * SetNoPushTimeTask only when one of them changed. GetFormatTime turns the integer times into text
 * for that task.
 */
using CoreLib;
using Shark;
using System;
using System.Collections.Generic;

public class CG_PushSet_Ask_Handler
{
	public static void Execute(Object msg, Player vPlayer)
	{
        CG_PushSet_Ask message = msg as CG_PushSet_Ask;
        if (null == message)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        // Lower VIP levels get no reply and no change.
        if (objUser.GetVipLvl() < (int)EVipType.ePlatinum)
        {
        return;
        }
        GC_PushSet_Ret ret;
        switch (message.Type)
        {
            case (int)EPushSetType.EPushSetType_Get:
                {
                    ret = new GC_PushSet_Ret();
                    // 是否开启免打扰
                    ret.IsNoPush = objUser.GetNoPushState();
                    // 免打扰开始时间
                    ret.StartTime = objUser.GetNoPushStartTime();
                    // 免打扰结束时间
                    ret.EndTime = objUser.GetNoPushEndTime();
                    // 普通推送标签
                    ret.CommonTags.AddRange(objUser.GetCommonPushTags());
                    // 发送消息
                    vPlayer.SendMessage(ret);
                }
                break;
            case (int)EPushSetType.EPushSetType_Save:
                {
                    // 修改推送数据
                    // 设置通知推送
                    objUser.SetCommonPushTags(message.CommonTags);
                    // 修改免打扰
                    bool nownopushstate = objUser.GetNoPushState();
                    int nownopushstarttime = objUser.GetNoPushStartTime();
                    int nownopushendtime = objUser.GetNoPushEndTime();
                    // Resending identical do-not-disturb values skips both the setters and the
                    // task, though the tags above are still written.
                    if (nownopushstate != message.IsNoPush
                        || nownopushstarttime != message.StartTime
                        || nownopushendtime != message.EndTime)
                    {
                        objUser.SetNoPushState(message.IsNoPush);
                        objUser.SetNoPushStartTime(message.StartTime);
                        objUser.SetNoPushEndTime(message.EndTime);
                        // 保存免打扰设置到游戏服统计服
                        SetNoPushTimeTask task = new SetNoPushTimeTask();
                        task.CharGuid = objUser.GetGuid().m_lGuid;
                        task.IsEnabled = message.IsNoPush;
                        task.StartTime = GetFormatTime(message.StartTime);
                        task.EndTime = GetFormatTime(message.EndTime);
                        ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_NOPUSH, task);
                    }   
                }
                break;
        }
    }
    /// <summary>
    /// Reads nTime as hours*100+minutes and zero-pads each part to two digits: 930 gives "09:30", 5
    /// gives "00:05", and 1230 gives "12:30".
    /// </summary>
    public static string GetFormatTime(int nTime)
    {
        string szMinute = nTime % 100 > 9 ? (nTime % 100).ToString() : "0" + (nTime % 100);
        string szHour = nTime / 100 > 9 ? (nTime / 100).ToString() : "0" + (nTime / 100);
        return szHour + ":" + szMinute;
    }
}
