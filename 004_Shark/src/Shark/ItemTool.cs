/*
 * Static helpers that classify items and equip slots from config tables and decide whether two
 * item stacks may merge. The item class comes from the id itself (the id divided by
 * Mod_ItenClass), and GetItemName uses it to choose which name table to read. Most other checks
 * look the id up in Tab_CommonItem or Tab_EquipAttr and answer false when no row exists, while the
 * slot checks only compare a cast slot number against fixed EEquipPoint values. Nothing here keeps
 * state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public class ItemTool
    {
        /// <summary>
        /// Divisor that splits the class prefix from the low seven digits of an item id.
        /// </summary>
        public static readonly int Mod_ItenClass = 10000000;

        /// <summary>
        /// 获取物品类别
        /// </summary>
        public static EItemClass GetItemClass(int nItemId)
        {
            // The item class is the id's leading part above the low seven digits: 110010043 /
            // 10000000 = 11 (EIC_EQUIP). Integer division truncates toward zero, so a negative id
            // gives a zero or negative class.
            return (EItemClass)(nItemId / Mod_ItenClass);
        }

        /// <summary>
        /// 根据绑定类型获取是否绑定
        /// </summary>
        public static bool GetBindOnCreate(int nBindType)
        {
            // Only 1 means bound on creation, so 0, negatives and any other value give false.
            return nBindType == 1 ? true : false;
        }

        /// <summary>
        /// 判断是否可以合并
        /// </summary>
        public static bool CanMergeItem(SMDComItem vSourceItem, SMDComItem vTargetItem, List<int> autoBind = null)
        {
            // Jewels with any CuiLianLevel above 0 never merge, even with an identical jewel. This
            // is checked only when both items are jewels, and it costs two table lookups on every
            // call.
            if (IsDiamond(vSourceItem) && IsDiamond(vTargetItem))
            {
                if(vSourceItem.CuiLianLevel > 0 || vTargetItem.CuiLianLevel > 0)
                {
                    return false;
                }
            }
            if (vSourceItem.ItemId == vTargetItem.ItemId)
            {
                // The same id and the same bind flag are enough to merge.
                if (vSourceItem.ItemBind == vTargetItem.ItemBind)
                {
                    return true;
                }

                // A bind mismatch is tolerated only for ids in autoBind. For example, with equal
                // ids where one item is bound and one is not, they merge when autoBind holds that
                // id, and not when autoBind is null or lacks it.
                if (autoBind != null && autoBind.Contains(vSourceItem.ItemId))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsDiamond(SMDComItem vItem)
        {
            // A missing table row means the item is not treated as a jewel, and IsEquipment below
            // follows the same pattern for the equip main class.
            Tab_CommonItem vData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (vData == null)
            {
                return false;
            }

            if (vData.ClassID == EItemMainClass.ItemMainClassJewel)
            {
                return true;
            }

            return false;
        }

        public static bool IsEquipment(SMDEquipItem vItem)
        {
            Tab_CommonItem vData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (vData == null)
            {
                return false;
            }

            if (vData.ClassID == EItemMainClass.ItemMainClassEquip)
            {
                return true;
            }

            return false;
        }

        public static bool IsWeapon(int nPoint)
        {
            // Any number can be cast, even one with no named EEquipPoint, and such a value matches
            // none of the listed slots and gives false; IsFangJu and IsShouShi work the same way.
            EEquipPoint eEqiPoint = (EEquipPoint)nPoint;
            if (eEqiPoint == EEquipPoint.EEquipPoint_MainWeapon ||
                eEqiPoint == EEquipPoint.EEquipPoint_DeputyWeapon)
            {
                return true;
            }

            return false;
        }

        public static bool IsFangJu(int nPoint)
        {
            EEquipPoint eEqiPoint = (EEquipPoint)nPoint;
            if (eEqiPoint == EEquipPoint.EEquipPoint_Wrist ||
                eEqiPoint == EEquipPoint.EEquipPoint_Head ||
                eEqiPoint == EEquipPoint.EEquipPoint_Body ||
                eEqiPoint == EEquipPoint.EEquipPoint_Neck ||
                eEqiPoint == EEquipPoint.EEquipPoint_Shoe)
            {
                return true;
            }

            return false;
        }

        public static bool IsShouShi(int nPoint)
        {
            EEquipPoint eEqiPoint = (EEquipPoint)nPoint;
            if (eEqiPoint == EEquipPoint.EEquipPoint_Decoration ||
                eEqiPoint == EEquipPoint.EEquipPoint_Belt||
                eEqiPoint == EEquipPoint.EEquipPoint_Ring)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否是混沌武神
        /// </summary>
        public static bool IsHongMengWeapon(int nItemId)
        {
            // Both a Tab_CommonItem row and a Tab_EquipAttr row must exist, though the common row
            // is only checked for presence.
            Tab_CommonItem item = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (item == null)
            {
                return false;
            }

            // Both conditions are needed: with IsShenZhuang true and RMBAttribute 0, the result is
            // false.
            Tab_EquipAttr equip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId);
            if (equip == null)
            {
                return false;
            }

            //氪金武神是神装的标志
            if (equip.IsShenZhuang && equip.RMBAttribute > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 是否是混沌武神
        /// </summary>
        public static bool IsHongMengWeapon(Tab_EquipAttr vEquipAttr)
        {
            // Unlike the id overload, this one does not require a Tab_CommonItem row, so an id
            // with only an equip row can pass here but not there.
            if (vEquipAttr == null)
                return false;
            //氪金武神是神装的标志
            if (vEquipAttr.IsShenZhuang && vEquipAttr.RMBAttribute > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否可以合并
        /// </summary>
        public static bool CanMergeItem(SMDComItem vSourceItem, int nItemId, bool bBind, int levelCuiLian = 0)
        {
            // Stricter than the other overload, because id, bind flag and CuiLianLevel must all
            // match exactly, with no autoBind tolerance and no table lookup. With the default
            // level of 0, a refined stack never matches unless its level is passed in.
            return (vSourceItem.ItemId == nItemId &&
                vSourceItem.ItemBind == bBind && vSourceItem.CuiLianLevel == levelCuiLian);
        }

        public static string GetItemName(int nItemId)
        {
            string strName = null;
            // The class prefix decides the table. For the four special classes a missing row gives
            // null rather than falling back to Tab_CommonItem, and null is also returned when the
            // common row is missing.
            EItemClass eItemClass = GetItemClass(nItemId);
            if (eItemClass == EItemClass.MoJingZhanYiZuJian)
            {
                Tab_ShenShouBase tabShenshou = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(nItemId);
                if (tabShenshou != null)
                {
                    strName = tabShenshou.Name;
                }
            }
            else if (eItemClass == EItemClass.XuanFengZhanYiZuJian)
            {
                Tab_BenYuanItemBase tabBenYuan = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
                if (tabBenYuan != null)
                {
                    strName = tabBenYuan.Name;
                }
            }
            else if (eItemClass == EItemClass.DaoZhanYiZuJian)
            {
                Tab_JieYuanBase tabJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nItemId);
                if (tabJieYuan != null)
                {
                    strName = tabJieYuan.Name;
                }
            }
            else if (eItemClass == EItemClass.JiuShenShi)
            {
                Tab_OldGodDiamondBase tabOldGod = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nItemId);
                if (tabOldGod != null)
                {
                    strName = tabOldGod.Name;
                }
            }
            else
            {
                Tab_CommonItem data = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (data != null)
                {
                    strName = data.Name;
                }
            }
            return strName;
        }

        /// <summary>
        /// 是否是战甲宝箱
        /// </summary>
        public static bool IsZhanJiaBox(SMDComItem vItem)
        {
            // Checks the sub class rather than the main class, and gives false when the item has
            // no table row.
            Tab_CommonItem vData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ItemId);
            if (vData == null)
            {
                return false;
            }

            if (vData.SubClassID == EItemSubClass2.ItemSubClass2ZhanJiaBox)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 是否是神装
        /// </summary>
        public static bool IsShenZhuang(int vItemId)
        {
            // Reads only the IsShenZhuang flag and ignores RMBAttribute, so every id that
            // IsHongMengWeapon accepts passes here, but not the other way round.
            Tab_EquipAttr vData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vItemId);
            if (vData == null)
            {
                return false;
            }

            if (vData.IsShenZhuang)
            {
                return true;
            }

            return false;
        }
    }
}
