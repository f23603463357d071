using System;
using Shark;

namespace Shark
{
	/// <summary>
	/// Removes one entry from the user's recent contacts, identified by guid.
	/// </summary>
	public class CG_DelRecentHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DelRecent objmsg = msg as CG_DelRecent;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_DelFriend message failed!");
                return;
            }
            
    
            vPlayer.GetObjUser().DelRecent(objmsg.Guid);
            
		}
	}
}
