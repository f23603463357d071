/*
 * Handles worship actions on a king. Types 0 and 1 send a gift of that type through the activity
 * manager, then set the matching cooldown and record the matching achievement. Types 2 and 3, and
 * any unknown type, do nothing.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_KingMoBai_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_KingMoBai_Ask vMessage = msg as CG_KingMoBai_Ask;
            if (vMessage == null)
                return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            switch (vMessage.Type)
            {
                case 0:
                case 1:
                    {
                        // When the activity is time-limited the whole request is skipped: no task,
                        // no cooldown and no achievement.
                        if (!vPlayerUser.IsActivityTimeLimited((int)E_ActivityType.KingMoBai))
                        {
                            MoBaiSendGfitTask vTask = new MoBaiSendGfitTask();
                            vTask.KingGuid = vMessage.KingGuid;
                            vTask.UserGuid = vPlayerUser.GetGuid().m_lGuid;
                            vTask.GiftType = vMessage.Type;
                            vTask.KingObjId = vMessage.KingObjid;
                            ServiceManager.Instance.ReceiveTask(ServiceType.ACTIVITY_MANAGER, vTask);

                            // The task is queued before the local cooldown and achievement calls.
                            // Type 0 pairs with YingHuaWangJue and the flower achievement; Type 1
                            // pairs with ZhaDanWangJue and the bomb achievement.
                            if (vMessage.Type == 0)
                            {
                                vPlayerUser.UpdateCdTime((int)E_BaseId.YingHuaWangJue, 0);
                                vPlayerUser.Achievement_KingMoBai_Flower();
                            }
                            else
                            {
                                vPlayerUser.UpdateCdTime((int)E_BaseId.ZhaDanWangJue, 0);
                                vPlayerUser.Achieventment_KingMoBai_Bomb();
                            }
                        }
                    }
                    break;
                case 2:
                    break;
                case 3:
                    break;
            }
        }
    }
}
