/*
 * Handles an activity-avatar request. It first checks that the message has the right type, that
 * the player has a user object and that function 45 is open. The message's Type then picks the
 * action: 0 levels up, 1 changes the model and 2 hides it. Any other Type is ignored with no
 * reply.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_ActivityAvatar_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ActivityAvatar_Ask message = msg as CG_ActivityAvatar_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(45, false))
            {
                return;
            }
            switch (message.Type)
            {
                case 0:
                    pUser.AvtivityAvatarLevelUp();
                    break;
                case 1:
                    // A model change with no ModelId in the message does nothing, because there is
                    // no target model to pass on.
                    if (message.ModelIdSpecified)
                    {
                        pUser.ChangeActivityAvatarModel(message.ModelId);
                    }
                    break;
                case 2:
                    {
                        pUser.HideActivityAvatarModel();
                    }
                    break;
            }
        }

    }
}
