/*
 * Passes IsUseCard and TabIdList to Obj_User.WarPetEvolution once the message is the expected type
 * and the player has an Obj_User.
 */
using Shark;

/// <summary>
/// 请求战宠进化。
/// </summary>
public class CG_WarPetEvolutionAsk_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetEvolutionAsk vMessage = msg as Shark.CG_WarPetEvolutionAsk;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetEvolution(vMessage.IsUseCard, vMessage.TabIdList);
        }
    }
}
