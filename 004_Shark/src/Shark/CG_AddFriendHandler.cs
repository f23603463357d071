using System;
using Shark;

namespace Shark
{
	/// <summary>
	/// Adds a contact to the user's friend data, according to the friend type the client sent.
	/// </summary>
	public class CG_AddFriendHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_AddFriend objmsg = msg as CG_AddFriend;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_AddFriend message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (null == objUser)
            {
                return;
            }

            // Only the black and recent types are handled, and any other FriendType value is
            // ignored. Black entries also carry level, VIP level, name and chat content.
            switch ((EFriendType)objmsg.FriendType)
            {
                case EFriendType.EFriendType_black:
                    objUser.AddBlackFriend(objmsg.Guid, objmsg.Level, objmsg.VipLvl, objmsg.PlayerName, objmsg.ChatContent);
                    break;
                case EFriendType.EFriendType_recent:
                    objUser.AddFriend((EFriendType)objmsg.FriendType, objmsg.Guid);
                    break;
                default:
                    break;
            }


		}
	}
}
