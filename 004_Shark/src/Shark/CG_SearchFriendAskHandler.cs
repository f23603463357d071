using System;
using Shark;

namespace Shark
{
    public class CG_SearchFriendAskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SearchFriend_Ask objmsg = msg as CG_SearchFriend_Ask;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_UpdateFriendList message failed!");
                return;
            }


            // Fields the client omitted are passed as guid -1 and an empty name.
            long iguid = -1;
            string name = string.Empty;

            if (objmsg.GuidSpecified)
            {
                  iguid = objmsg.Guid;
            }
            if(objmsg.NameSpecified)
            {
                 name = objmsg.Name;
            }

            vPlayer.GetObjUser().SearchFriend(objmsg.SearchType, iguid, name);
        }
    }
}
