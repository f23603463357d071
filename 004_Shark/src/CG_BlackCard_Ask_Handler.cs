/*
 * Dispatches black-card actions to the player's user. After the cast and the user lookup, the
 * BlackCardType function must be open, or nothing happens. The Action field picks one user method,
 * Param or ParamString carries its argument, and an Action outside the listed cases is ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_BlackCard_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BlackCard_Ask req = msg as CG_BlackCard_Ask;
        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EFunctionType.BlackCardType, false))
        {
            return;
        }

        switch ((EBlackCardAction)req.Action)
        {
            // The combat-power mission update runs before the sync and reports power in whole
            // units of 10000, so 259,999 power reports level 25.
            case EBlackCardAction.Refresh:
                // 战力感知
                user.UpdateBlackCardMission(EBlackCardMissionType.BCMT_CombatPowerLevel, (int)(user.m_nCombatPower / 10000));
                // 刷新
                user.SyncBlackCardData(req.Action, req.Param);
                break;
            case EBlackCardAction.BindPhone:
                if (req.ParamStringSpecified)
                    user.BindBlackCardPhone(req.ParamString);
                break;
            case EBlackCardAction.RewardTicket:
                user.RewardBlackCardTicket(req.Param);
                break;
            case EBlackCardAction.RewardFreeBonus:
                user.RewardBlackCardFreeBonus(req.Param);
                break;
            case EBlackCardAction.RewardPaidBonus:
                user.RewardBlackCardPaidBonus(req.Param);
                break;
            case EBlackCardAction.RewardSpecialBonus:
                // Param is shifted up by one before the cast, so a Param of 0 selects enum value
                // 1.
                user.RewardBlackCardSpecialBonus((EBlackCardBonusType)(req.Param + 1));
                break;
        }
    }
}
