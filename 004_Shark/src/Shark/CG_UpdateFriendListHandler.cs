using System;
using Shark;

namespace Shark
{
    public class CG_UpdateFriendListHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpdateFriendList objmsg = msg as CG_UpdateFriendList;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_UpdateFriendList message failed!");
                return;
            }

            // Type 4 looks up only the first guid and is skipped when the list is null or empty.
            // Any other type passes the whole guid list to UpdateFriendUnit.
            if(4 != (uint)objmsg.type)
                vPlayer.GetObjUser().UpdateFriendUnit(objmsg.Guid, objmsg.type);
            else if (null != objmsg.Guid && objmsg.Guid.Count > 0)
                vPlayer.GetObjUser().FindeUser(objmsg.Guid[0]);
        }
    }
}
