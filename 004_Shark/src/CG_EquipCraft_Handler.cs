/*
 * Groups message handlers that each expose a static Execute taking the raw message and the sending
 * player. The populated handlers cast the message to their own type, return on a mismatch, and
 * forward to the Obj_User. Charm creation sits behind a function-open check, charm reset passes
 * the message fields through, and suit stone insert or upgrade is chosen by the message type.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using NLua;
using NLua.Exceptions;
using NLua.Method;
using NLua.Extensions;
using Shark;
using CoreLib;
using DotNetty;

public class CG_GodEquipStrengthen_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_EquipExAttrSop_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_EquipExAttrSopSave_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_EquipExAttrExtend_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_EquipExAttrChange_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_EquipHandMade_AskHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
    }
}

public class CG_MakeGodWordCharmHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
        CG_MakeGodWordCharm message = msg as CG_MakeGodWordCharm;
        if (message == null)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        // Creation is allowed only when function 31 is open for the user. Otherwise the request
        // ends with no reply.
        if (!user.IsOpenFunction(31)) return;

        user.MakeGodWordCharm();
    }
}
public class CG_ResetGodWordCharmHandler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
        CG_ResetGodWordCharm message = msg as CG_ResetGodWordCharm;
        if (message == null)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        // Passes the item guid and the IsResetCharm flag through unchanged. The user object
        // decides between the two kinds of reset.
        user.ResetGodWordCharm(message.ItemGuid, message.IsResetCharm);
    }
}

public class CG_EquipSuitStone_Ask_Handler
{
    public static void Execute(Object msg, Shark.Player vPlayer)
    {
        CG_EquipSuitStone_Ask message = msg as CG_EquipSuitStone_Ask;
        if (message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        // Insert and Upgrade both act on the stone at Index of the equipment Component. Any other
        // type falls to default and is ignored.
        switch(message.Type)
        {
            case (int)CG_EquipSuitStone_Ask.ESet_Type.Insert: // 插入
                user.AddEquipSetStone(message.Component, message.Index);
                break;
            case (int)CG_EquipSuitStone_Ask.ESet_Type.Upgrade: // 升级
                user.UpgradeEquipSetStone(message.Component, message.Index);
                break;
            default:
                break;
        }
    }
}
