using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>任务事件给玩家加Buff: ParamList 列出 impact id, 到 -1 为止</summary>
    public class EMLogic_CreateBuff : MissionEventLogic
    {
        public override void OnTrigger(Obj_User vUser, Tab_MissionEvent vInfo)
        {
            // A user without a scene gets no impacts.
            if (vUser == null || vInfo == null || vUser.GetScene() == null)
            {
                return;
            }

            for (int i = 0; i < vInfo.ParamList.Count; i++)
            {
                // Ids after the first -1 are never sent, even if they are valid.
                if (vInfo.ParamList[i] == -1)
                {
                    break;
                }
                vUser.SendImpactToUnit(vInfo.ParamList[i]);
            }
        }
    }
}
