/*
 * Forwards a combat-up attribute request to the user with the message's ID.
 */
namespace Shark
{
	public class CG_CombatUpGetAttributeHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CombatUpGetAttribute_Ask message = msg as CG_CombatUpGetAttribute_Ask;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().CombatUpGetAttribute(message.ID);
		}
	}
}
