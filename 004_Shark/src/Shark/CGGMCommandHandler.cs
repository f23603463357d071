namespace Shark
{
	public class CGGMCommandHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GMCommand cg_GMCommand = msg as CG_GMCommand;
			if (cg_GMCommand == null)
			{
				return;
			}
			GMManager.Instance.ProcessGMCommand(cg_GMCommand, vPlayer.GetObjUser());
		}
	}
}
