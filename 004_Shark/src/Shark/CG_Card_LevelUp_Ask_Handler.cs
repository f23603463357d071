/*
 * Levels up a card from cardsId when function 15 is open, then recalculates the user's properties
 * with EREFRESH_ADD_ALL.
 */
namespace Shark
{
	public class CG_Card_LevelUp_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_Card_LevelUp_Ask message = msg as CG_Card_LevelUp_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(15, false))
			{
				return;
			}
			vPlayer.GetObjUser().CG_CardLevelUp(message.cardsId, message.cardId);
			vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.EREFRESH_ADD_ALL);
		}
	}
}
