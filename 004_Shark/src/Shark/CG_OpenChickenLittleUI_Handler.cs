/*
 * Checks the message type and that the user exists, then has the user fetch its chicken fight
 * data.
 */
using Shark;

using CoreLib;

namespace Shark
{
/// <summary>
/// 打开吃鸡小队界面
/// </summary>
public class CG_OpenChickenLittleUI_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OpenChickenLittleUI kmsg = (msg as CG_OpenChickenLittleUI);

        if (kmsg == null)
            return;

        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        player.GetChickenFightData();
    }
}
}
