/*
 * Finds which of three PvP activities is open now and passes sign-up results for them to scripts.
 * GetPvpType checks activity table rows 8, 13 and 14 against their open windows. Its 1-3 result is
 * the type code that CreateMessageToPvpScript maps to a script id. SendMessageToPvpScript then
 * turns a sign-up return code into a message and event id for that script's OnTriggerEvent, run
 * through the scene's Lua interface.
 */
using System.Linq;
using CoreLib;

namespace Shark
{
    public class PvpOperator
    {
        /// <summary>
        /// 返回0为当前无任何竞技活动
        /// 返回1为当前正在进行竞技场活动
        /// 返回2为当前为正在进行的比武活动
        /// 返回3为当前为正在进行的流镖活动
        /// </summary>
        /// <returns></returns>
        public static int GetPvpType()
        {
            // The array order sets the result: row 8 yields 1, row 13 yields 2, row 14 yields 3,
            // and the first row with an open window wins.
            var typelist = new[] {8, 13, 14};
            var now = new System.DateTime(ServerHelper.GetServerTime() * 10000);
            for (int i = 0; i < typelist.Count(); i++)
            {
                var data = DataInstance<Tab_ActivityBase>.Instance.GetDataById(typelist[i]);
                if (data != null)
                {
                    // EndTimeList is read at the same index, so each row needs at least as many
                    // end times as open times; a window whose start or end is zero or negative is
                    // skipped.
                    for (int j = 0; j < data.OpenTimeList.Count; j++)
                    {
                        if (data.OpenTimeList[j] > 0 && data.EndTimeList[j] > 0)
                        {
                            // Both ends are tested with the row's OpenTimeType, and the window
                            // counts as open only when the begin check and the end check both
                            // pass.
                            if (TimeCheck.IsTrigger_BeginTime((ETriggerType)data.OpenTimeType, data.OpenTimeList[j]) &&
                                TimeCheck.IsTrigger_EndTime((ETriggerType)data.OpenTimeType, data.EndTimeList[j]))
                            {
                                return i + 1;
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 1竞技场，2比武，3浪镖
        /// </summary>
        /// <param name="scene">场景</param>
        /// <param name="selfId">自己的</param>
        /// <param name="targetId">目标</param>
        /// <param name="opResult">报名返回码</param>
        public static void CreateMessageToPvpScript(int type, Scene scene, int selfId, int targetId, int opResult)
        {
            if (scene == null) return;
            // Types other than 1, 2 and 3 send nothing.
            switch (type)
            {
                case 1:
                    SendMessageToPvpScript(101003, scene, selfId, targetId, opResult); //竞技场
                    break;
                case 2:
                    SendMessageToPvpScript(101004, scene, selfId, targetId, opResult); //比武
                    break;
                case 3:
                    SendMessageToPvpScript(101005, scene, selfId, targetId, opResult); //浪镖
                    break;
            }
        }

        public static void SendMessageToPvpScript(int scriptId, Scene scene, int selfId, int targetId, int opResult)
        {
            string msg = null;
            var eventId = 2;
            switch (opResult) //报名一次只回一种消息
            {
                case (int) UserInfoRet.nLvlLowThanMin:
                    msg = "#{12036}";
                    break;
                case (int) UserInfoRet.nLvlHighThanMax:
                    msg = "#{12038}";
                    break;
                case (int) UserInfoRet.nPvpNumIsMax:
                    msg = "#{12037}";
                    break;
                case (int) EnterRet.nMemberNumberNoSame:
                    msg = "#{12041}";
                    eventId = 1;
                    break;
                case (int) UserInfoRet.SignUpSucess:
                    msg = "报名成功";
                    break;
            }
            // Return codes not listed above leave msg null, so no script call is made for them.
            if (msg != null)
            {
                scene.GetLuaInterface().ExeScript(scriptId, "OnTriggerEvent", scene, selfId, targetId, msg, eventId);
            }
        }
    }
}
