using System;

namespace Shark
{
    /// <summary>
    /// Dispatches a compound request. Equipment compounds are checked first, then accessory
    /// compounds, then kinds read from the compound tables. Each branch returns on its own.
    /// </summary>
    public class CG_NewCompound_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_NewCompound_Ask message = msg as CG_NewCompound_Ask;
            if (null == message)
            {
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            if (message.IsEquipCompound)
            {
                bool result = false;

                // ShenZhuang items use their own compose path. Both paths write the same behavior
                // log line with the result.
                if (ItemTool.IsShenZhuang(message.ItemId))
                {
                    result = objUser.EquipShenZhuangCompose(message.ItemId, message.MaterialEquip);
                    LogSystem.BeHavior.Info("[equipCompound]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TargetItemId: {4}, MaterialEquipCount: {5}, IsOK: {6}", vPlayer.GetObjLogin().Account, objUser.GetGuid().m_lGuid, objUser.Level, objUser.GetVipLvl(), message.ItemId, message.MaterialEquip.Count, result);
                }
                else
                {
                    result = objUser.EquipCompose(message.ItemId, message.MaterialEquip);
                    LogSystem.BeHavior.Info("[equipCompound]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TargetItemId: {4}, MaterialEquipCount: {5}, IsOK: {6}", vPlayer.GetObjLogin().Account, objUser.GetGuid().m_lGuid, objUser.Level, objUser.GetVipLvl(), message.ItemId, message.MaterialEquip.Count, result);
                }
                // Both success and failure add one to their achievement counter per request.
                if (result)
                {
                    objUser.Achievement_CompoundSuc(1);//成就系统
                }
                else
                {
                    objUser.Achievement_CompoundNo(1);//成就系统
                }
                return;
            }

            // The accessory flag counts only when the client actually sent it.
            if (message.IsPeiShiCompoundSpecified && message.IsPeiShiCompound)
            {
                //新佩饰合成
                objUser.PeiShi_Compound(message.ItemId);
                return;
            }

		    // A missing base or type table row ends the request silently.
		    Tab_ItemCompoundBase itemCompoundBaseData = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(message.ItemId);
            if (null == itemCompoundBaseData)
                return;
		    Tab_ItemCompoundType itemCompoundTypeData = DataInstance<Tab_ItemCompoundType>.Instance.GetDataById(itemCompoundBaseData.Type);
            if(null == itemCompoundTypeData)
                return;
		    // The Page of the type row selects the compound kind. Kinds not listed are ignored.
		    ECompoundType compType = (ECompoundType)itemCompoundTypeData.Page;
            switch (compType)
            {
                case ECompoundType.Silver://门票合成
                    objUser.MenPiao_Compound(message.ItemId, message.IsAllCompound);
                    break;
                case ECompoundType.Diamond://钻石合成
                    objUser.Diamond_Compound(message.ItemId, message.IsAllCompound);
                    break;
                case ECompoundType.RuneUnitHuiHe://武魂回合合成
                    objUser.ComposeRuneUnit(message.ItemId);
                    break;
                case ECompoundType.ShenShou://圣兽合成
                    objUser.ComposeShenShouItem(message.ItemId, message.MaterialEquip);
                    break;

                case ECompoundType.HunJiangEquip://战灵装备合成
                    // This is the only kind that also requires its function to be unlocked.
                    if (objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_HUNJIANGEQUIPCOMPOUND))
                    {
                        objUser.ComposeHunJiangEquipItem(message.ItemId, message.MaterialEquip);
                    }
                    break;
                case ECompoundType.WarPetEquipChuanShi://战灵传世装备合成
                    objUser.ComposeWarPetEquipItem(message.ItemId, message.MaterialEquip);
                    break;
                case ECompoundType.SoulPower://剑魂合成
                    objUser.SoulPower_Compound(message.ItemId, message.IsAllCompound);
                    break;
                // All four ring kinds share one routine, which receives the kind so it can tell
                // them apart.
                case ECompoundType.RingEquip:
                case ECompoundType.RingEquipChuanShi:
                case ECompoundType.RingEquipEx:
                case ECompoundType.RingEquipExChuanShi:
                    objUser.RingEquipCompose(message.ItemId, message.MaterialEquip, (ECompoundType)itemCompoundTypeData.Page);
                    break;
            }
        }
    }
}
