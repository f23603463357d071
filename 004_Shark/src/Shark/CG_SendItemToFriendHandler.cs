using Shark;

namespace Shark
{
    /// <summary>
    /// Passes a friend gift on with its type, recipient guid, item id list, item count list and
    /// message.
    /// </summary>
    public class CG_SendItemToFriendHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SendItemToFriend objmsg = msg as CG_SendItemToFriend;
            if (null == objmsg)
            {
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (null == objUser)
            {
                return;
            }

            objUser.SendFriendItem(objmsg.Type, objmsg.RecGuid, objmsg.ItemIdList, objmsg.ItemCountList, objmsg.Message);
        }
    }
}
