
namespace Shark
{
	/// <summary>
	/// Passes the whole request to Diamond_LevelUp. No checks are made here apart from the message
	/// type.
	/// </summary>
	public class CG_DiamondLevelUp_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DiamondLevelUp_Ask message = msg as CG_DiamondLevelUp_Ask;
			if (null == message)
			{
				return;
			}

			vPlayer.GetObjUser().Diamond_LevelUp(message);
		}
	}
}
