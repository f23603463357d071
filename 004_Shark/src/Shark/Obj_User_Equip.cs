/*
 * Handles a player's equipment operations: decomposing high-quality gear, composing equipment and
 * ring items from material gear, unlocking and levelling guard spirits, switching quick-change
 * loadouts, fusion crafting and the auto-bind list. Most flows follow one order: read config rows,
 * check bag contents and costs, delete the inputs, create or change results, recompute base
 * attributes where stats change, then reply to the client. Composed equipment is created through
 * AddEquipToUserAndSendMsg, which also sends a system chat broadcast. The flows read and change
 * player state such as bag items, money, HuLingGongLevel, HuLingYuLevel and CurrentEquipIndex.
 */
using System.Collections.Generic;
using static LogSystem;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 装备精致分解
        /// </summary>
        /// <param name="lEquipGuid"></param>
        public bool EquipShenZhuangDecompse(long lEquipGuid, SMDEquipItem vSMDEquip,bool bIsHight)
        {
            // The caller's choice is overridden, so every call takes the high path: 4 free bag
            // slots and 3 random equipment outputs from GetShenZhuangDecomposeEquip.
            bIsHight = true;//暂时全部高级分解

            //判断装备品阶判断能否分解
            Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);
            // Without an attribute row there is no component or JieLvl to work from; nothing has
            // been changed yet, so returning false costs the player nothing.
            if (vEquip == null)
                return false;
            // Hand, hat and SHENG_BEI pieces are refused; any other component goes on to the
            // quality check.
            if ((vEquip.Component == (int)EquipComponent.RIGHT_HAND) ||
                (vEquip.Component == (int)EquipComponent.LEFT_HAND) ||
                (vEquip.Component == (int)EquipComponent.HAT))
                return false;
            else if (vEquip.Component == (int)EquipComponent.SHENG_BEI)
                return false;

            Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSMDEquip.ItemId);
            if (vCommItem == null)
                return false;
            // Only quality 6 and above can be decomposed; for example, a quality 5 item returns
            // false here.
            if (vCommItem.Quality < 6)
                return false;

            // 4 matches one material stack plus the 3 outputs of the high path, and 3 matches one
            // plus 2.
            int nNeedBagSize = bIsHight ? 4 : 3;
            if (AvailableBagSize < nNeedBagSize)
            {
                SendServerTips("#{1628}");//道具背包不足%d个空余位置
                return false;
            }

            //分解获得的装备材料

            int nRougeRedMatCount = GetShenZhuangRougeRedMatCount(vEquip.JieLvl);
            // This check runs before any deletion, so a JieLvl without a material count leaves the
            // item in place.
            if (nRougeRedMatCount < 1)//没有对应材料
                return false;

            // Outputs are rolled before the source item is deleted. A null list, meaning some
            // rolled id has no attribute row, aborts with nothing consumed.
            List<int> lstTargetEquip = GetShenZhuangDecomposeEquip(vEquip.Id, bIsHight);
            if (lstTargetEquip == null)
                return false;

            // Deleting the source is the commit point: the material and outputs are created only
            // after it succeeds.
            if (!ItemOperator.DeleteItemByGuid(this, lEquipGuid, EItemDel.ITEM_DEL_EQUIP_SHENZHUAG_DECOMPOSE, 1))
                return false;

            // The material item id comes from the Param of row 40002 in Tab_ClientConfig, not from
            // the equipment tables.
            int nRougeRedMatId = DataInstance<Tab_ClientConfig>.Instance.GetDataById(40002).Param;
            // The material and the output items copy the bind flag of the source item.
            ItemOperator.CreateItemToBag(this, nRougeRedMatId, nRougeRedMatCount, true, EItemSource.ITEM_SOURCE_EQUIP_SHENZHUANG_DECOMPOSE,
                false, vSMDEquip.ItemBind);
            // Each output is a separate stack of one. The same id can appear more than once
            // because each roll is independent.
            for (int i = 0; i < lstTargetEquip.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, lstTargetEquip[i], 1, true, EItemSource.ITEM_SOURCE_EQUIP_SHENZHUANG_DECOMPOSE,
                    false, vSMDEquip.ItemBind);
            }

            return true;
        }

        /// <summary>
        /// 获得分解装备
        /// </summary>
        /// <param name="nEquipId"></param>
        /// <param name="bIsHigh"></param>
        /// <returns></returns>
        List<int> GetShenZhuangDecomposeEquip(int nEquipId, bool bIsHigh)
        {
            // Builds the random output list for decomposition. The equipment id becomes a base id,
            // and each output adds a random offset times Level_Max. The method returns null
            // instead of a partial list if any candidate lacks a Tab_EquipAttr row.
            List<int> lstTargetEquip = new List<int>();
            int nNeedTargetEquip = bIsHigh ? 3 : 2;
            nEquipId -= 1;
            // Subtracting one and keeping (id - 1) % Level_Max keeps the in-level remainder r.
            // Everything between that remainder and the 100000 place is dropped, and the digits
            // from 100000 up stay.
            nEquipId = nEquipId / 100000 * 100000 + nEquipId % Level_Max;
            // Keeps the millions and above, drops the hundred-thousands digit and adds 500000. For
            // example, 3210046 becomes 3200000 + r, then 3500000 + r, provided r is under 100000.
            nEquipId = nEquipId / 1000000 * 1000000 + nEquipId % 100000 + 500000;

            for (int i = 0; i < nNeedTargetEquip; i++)
            {
                // A roll of 2 is replaced by 7, so offset 2 is never chosen.
                int nAdd = RandomHelper.Instance.Range(0, 7);
                if (nAdd == 2)
                    nAdd = 7;

                // The candidate is base + offset * Level_Max; for example, offset 7 checks base +
                // 7 * Level_Max.
                Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nEquipId + nAdd * Level_Max );
                if (vEquip == null)
                {
                    // One missing row discards the outputs collected so far, and callers treat
                    // null as failure.
                    lstTargetEquip = null;
                    break;
                }
                lstTargetEquip.Add(nEquipId + nAdd * Level_Max );

                
            }
            return lstTargetEquip;
        }



        /// <summary>
        /// 获得分解装备
        /// </summary>
        /// <param name="nEquipId"></param>
        /// <param name="bIsHigh"></param>
        /// <returns></returns>
        List<int> GetDecomposeEquip(int nEquipId, bool bIsHigh)
        {
            // Same roll as GetShenZhuangDecomposeEquip but with 300000 added, so 3210046 becomes
            // 3300000 + r. Afterwards the first output is shifted down by 100000.
            List<int> lstTargetEquip = new List<int>();
            int nNeedTargetEquip = bIsHigh ? 3 : 2;
            nEquipId -= 1;
            nEquipId = nEquipId / 100000 * 100000 + nEquipId % Level_Max;
            nEquipId = nEquipId / 1000000 * 1000000 + nEquipId % 100000 + 300000;

            for (int i = 0; i < nNeedTargetEquip; i++)
            {
                int nAdd = RandomHelper.Instance.Range(0, 7);
                if (nAdd == 2)
                    nAdd = 7;

                Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nEquipId + nAdd * Level_Max);
                if (vEquip == null)
                {
                    lstTargetEquip = null;
                    break;
                }
                lstTargetEquip.Add(nEquipId +nAdd * Level_Max);


            }
            // Guards the null from a missing row. Only the first entry moves into the 200000 band
            // (3300000 + r + offset becomes 3200000 + r + offset); later entries stay as rolled.
            if (lstTargetEquip != null && lstTargetEquip.Count > 0)
                lstTargetEquip[0] -= 100000;

            return lstTargetEquip;
        }




        /************************************************************************/
        /*装备合成                                                               */
        /************************************************************************/
        public bool EquipCompose(int nTargetEquipId, List<long> lstMatEquip)
        {
            // Composes a target equipment from material GUIDs. It checks for duplicates and
            // component compatibility, picks the rouge-red or red recipe from quality and star
            // count, and replies with GC_NewCompound_Ret on the recipe paths.
            bool bRet = false;
            int nComponentType = -1;  //判断目标装备的类型， 1 左手 右手 饰品 部位必须相同 2： 头 身 脚  部位必须全为 头 身 脚

            List<int> lstFirstHand = null;
            Tab_EquipAttr vTabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetEquipId);
            Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetEquipId);

            if (vTabEquip == null || vCommItem == null)
                return false;
            // Component matching applies only to targets that are not HAT, SHENG_BEI or SHENGBEIFU
            // and have RMBAttribute <= 0. Other targets skip the per-material component check and
            // get only the duplicate check.
            if (vTabEquip.Component != (int)EquipComponent.HAT &&
                vTabEquip.Component != (int)EquipComponent.SHENG_BEI &&
                vTabEquip.Component != (int)EquipComponent.SHENGBEIFU &&
                vTabEquip.RMBAttribute <= 0)
            {
                // Type 2, any non-hand target, forbids hand materials. Type 1, a LEFT_HAND or
                // RIGHT_HAND target, requires hand materials, and left and right count as
                // interchangeable.
                nComponentType = 2;
                if (vTabEquip.Component == (int)EquipComponent.LEFT_HAND ||
                    vTabEquip.Component == (int)EquipComponent.RIGHT_HAND)
                {
                    nComponentType = 1;
                }
                //这个结构存装备右手和左手部位值
                lstFirstHand = new List<int>();
                lstFirstHand.Add((int)EquipComponent.LEFT_HAND);
                lstFirstHand.Add((int)EquipComponent.RIGHT_HAND);
            }

            List<long> lstFilter = new List<long>();

            // A repeated GUID fails the whole call before anything is deleted, so one item can't
            // be counted twice.
            for (int i = 0; i < lstMatEquip.Count; ++i)
            {
                //判断目前材料是否有重复
                if (lstFilter.Contains(lstMatEquip[i]))
                    return false;
                lstFilter.Add(lstMatEquip[i]);

                if (nComponentType > 0)
                {
                    //获得装备部位 进行判断
                    SMDEquipItem vSMDEquip = GetItemBag().GetEquipInBagByGuid(lstMatEquip[i]);
                    if (vSMDEquip == null)
                        return false;

                    Tab_EquipAttr vMatEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);

                    //左手和右手是同一个合成公式
                    if (nComponentType == 1)
                    {
                        if (!lstFirstHand.Contains(vMatEquip.Component))
                            return false;
                    }
                    else
                    {
                        if (lstFirstHand.Contains(vMatEquip.Component))
                            return false;
                    }
                }
            }


            // Both branches are empty. Quality 6+ hand, hat or SHENG_BEI targets, and quality 5
            // hat or SHENG_BEI targets, fall through to the final return false with no reply sent.
            if ((vCommItem.Quality >= 6 &&
                (vTabEquip.Component == (int)EquipComponent.RIGHT_HAND ||
                vTabEquip.Component == (int)EquipComponent.LEFT_HAND ||
                vTabEquip.Component == (int)EquipComponent.HAT ||
                vTabEquip.Component == (int)EquipComponent.SHENG_BEI)))
            {
            }
            else
            {
                if ((vCommItem.Quality == 5 && (vTabEquip.Component == (int)EquipComponent.HAT ||
                        vTabEquip.Component == (int)EquipComponent.SHENG_BEI)))
                {

                }
                else
                {
                    // Quality 6+ needs a 3-star target for the rouge-red recipe. For example, a
                    // quality 6 two-star body piece reaches the final else and returns false
                    // without a reply.
                    if (vTabEquip.StarCount == 3 && vCommItem.Quality >= 6)
                    {
                        bRet = RougeRedEquipCompose(vTabEquip, lstMatEquip);
                    }
                    else if (vCommItem.Quality == 5)
                    {
                        bRet = RedEquipCompose(vTabEquip, lstMatEquip);
                    }
                    else
                    {
                        return false;
                    }
                    // The achievement counts only successes, but the reply below is sent for both
                    // outcomes of a recipe.
                    if (bRet)
                    {
                        Achievement_TargetCompoundSuc(1, vTabEquip.JieLvl, vTabEquip.StarCount);
                    }

                    //发送合成返回包
                    GC_NewCompound_Ret vTarMsg = new GC_NewCompound_Ret();
                    vTarMsg.Result = bRet;
                    vTarMsg.ItemId = nTargetEquipId;
                    vTarMsg.IsEquipCompound = true;
                    GetPlayer().SendMessage(vTarMsg);

                    return bRet;

                }
            }

            return bRet;

        }

        /// <summary>
        /// 装备精致合成
        /// </summary>
        /// <param name="nTargetEquipId"></param>
        /// <param name="lstMatEquip"></param>
        /// <returns></returns>
        public bool EquipShenZhuangCompose(int nTargetEquipId, List<long> lstMatEquip)
        {
            // Runs the same checks as EquipCompose. It differs in recipe choice: quality 6+ goes
            // to the rouge-red ShenZhuang recipe whatever the star count, and the result comes
            // back through an out parameter.
            bool bRet = false;
            int nComponentType = -1;  //判断目标装备的类型， 1 左手 右手 饰品 部位必须相同 2： 头 身 脚  部位必须全为 头 身 脚

            List<int> lstFirstHand = null;
            Tab_EquipAttr vTabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetEquipId);
            Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetEquipId);

            if (vTabEquip == null || vCommItem == null)
                return false;
            if (vTabEquip.Component != (int)EquipComponent.HAT &&
                vTabEquip.Component != (int)EquipComponent.SHENG_BEI &&
                vTabEquip.Component != (int)EquipComponent.SHENGBEIFU &&
                vTabEquip.RMBAttribute <= 0)
            {
                nComponentType = 2;
                if (vTabEquip.Component == (int)EquipComponent.LEFT_HAND ||
                    vTabEquip.Component == (int)EquipComponent.RIGHT_HAND)
                {
                    nComponentType = 1;
                }
                //这个结构存装备右手和左手部位值
                lstFirstHand = new List<int>();
                lstFirstHand.Add((int)EquipComponent.LEFT_HAND);
                lstFirstHand.Add((int)EquipComponent.RIGHT_HAND);
            }

            List<long> lstFilter = new List<long>();

            for (int i = 0; i < lstMatEquip.Count; ++i)
            {
                //判断目前材料是否有重复
                if (lstFilter.Contains(lstMatEquip[i]))
                    return false;
                lstFilter.Add(lstMatEquip[i]);

                if (nComponentType > 0)
                {
                    //获得装备部位 进行判断
                    SMDEquipItem vSMDEquip = GetItemBag().GetEquipInBagByGuid(lstMatEquip[i]);
                    if (vSMDEquip == null)
                        return false;

                    Tab_EquipAttr vMatEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);

                    //左手和右手是同一个合成公式
                    if (nComponentType == 1)
                    {
                        if (!lstFirstHand.Contains(vMatEquip.Component))
                            return false;
                    }
                    else
                    {
                        if (lstFirstHand.Contains(vMatEquip.Component))
                            return false;
                    }
                }
            }


            // As in EquipCompose, these targets end at the final return false with no reply
            // message.
            if ((vCommItem.Quality >= 6 &&
                (vTabEquip.Component == (int)EquipComponent.RIGHT_HAND ||
                vTabEquip.Component == (int)EquipComponent.LEFT_HAND ||
                vTabEquip.Component == (int)EquipComponent.HAT ||
                vTabEquip.Component == (int)EquipComponent.SHENG_BEI)))
            {
            }
            else
            {
                if ((vCommItem.Quality == 5 && (vTabEquip.Component == (int)EquipComponent.HAT ||
                        vTabEquip.Component == (int)EquipComponent.SHENG_BEI)))
                {

                }
                else
                {
                    // Unlike EquipCompose, there is no 3-star requirement on the target here.
                    if (vCommItem.Quality >= 6)
                    {
                        RougeRedShenZhuangEquipCompound(vTabEquip, lstMatEquip, out bRet);
                    }
                    else if (vCommItem.Quality == 5)
                    {
                        RedShenZhuangEquipCompound(vTabEquip, lstMatEquip, out bRet);
                    }
                    else
                    {
                        return false;
                    }
                    if (bRet)
                    {
                        Achievement_TargetCompoundSuc(1, vTabEquip.JieLvl, vTabEquip.StarCount);
                    }

                    //发送合成返回包
                    GC_NewCompound_Ret vTarMsg = new GC_NewCompound_Ret();
                    vTarMsg.Result = bRet;
                    vTarMsg.ItemId = nTargetEquipId;
                    vTarMsg.IsEquipCompound = true;
                    GetPlayer().SendMessage(vTarMsg);

                    return bRet;

                }
            }

            return bRet;

        }

        /// <summary>
        /// Rouge-red recipe. Every material must be 3-star, HAI_KA quality and the same JieLvl as
        /// the target. It costs item 103000501 in the amount given by GetRougeRedMatCount, then
        /// deletes the materials and creates the target. All checks run before the first deletion.
        /// </summary>
        bool RougeRedEquipCompose(Tab_EquipAttr vTargetEquip, List<long> lstMatEquip)
        {
            bool bRet = true;
            if (vTargetEquip == null)
                bRet = false;
            else
            {
                // For example, a JieLvl 8 target fails with 2 materials and passes the count check
                // with 4; a JieLvl 5 target passes only with exactly 2.
                if (vTargetEquip.JieLvl <= 6 && lstMatEquip.Count != 2)// 1-6 需求2个
                    bRet = false;

                else if (vTargetEquip.JieLvl > 6 && lstMatEquip.Count < 3)//大于6级至少需要3个
                    bRet = false;
                else
                {
                    bool bIsTargetBind = false;

                    //判断消耗的材料是否满足3星3红色装备
                    for (int i = 0; i < lstMatEquip.Count; i++)
                    {
                        SMDEquipItem vSMDEquip = GetItemBag().GetEquipInBagByGuid(lstMatEquip[i]);
                        if (vSMDEquip == null || vSMDEquip.StarCount != 3)
                        {
                            bRet = false;
                            break;
                        }
                        // One bound material is enough to make the result bound.
                        if (vSMDEquip.ItemBind) { bIsTargetBind = true; }
                        Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSMDEquip.ItemId);
                        Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);
                        if (vCommItem == null || vEquip == null || vCommItem.Quality != (int)ECommonItemQuality.HAI_KA
                            || vEquip.JieLvl != vTargetEquip.JieLvl)
                        {
                            bRet = false;
                            break;
                        }
                    }

                    if (!bRet)
                        return bRet;

                    //扣割材料 异兽符 减少部分
                    int nRougeRedMatCount = GetRougeRedMatCount(vTargetEquip.JieLvl);
                    if (nRougeRedMatCount < 1)
                        return false;

                    //判断是否还足够
                    if (GetItemBag().GetItemCountById(103000501) < nRougeRedMatCount)
                        return false;

                    // If the bound stock alone is below the cost, the result is bound. For
                    // example, a cost of 8 with 5 bound units sets bIsTargetBind even when no
                    // material was bound.
                    if (GetItemBag().GetBindItemCount(103000501, true) < nRougeRedMatCount)
                        bIsTargetBind = true;
                    bRet = ItemOperator.DeleteItemById(this, 103000501, EItemDel.ITEM_DEL_SEND_RID_EQUIP_COMPOSE, nRougeRedMatCount, true, bIsTargetBind);
                    if (!bRet)
                        return bRet;

                    // Materials are deleted only after the item cost has been taken.
                    for (int i = 0; i < lstMatEquip.Count; i++)
                    {
                        bRet = ItemOperator.DeleteItemByGuid(this, lstMatEquip[i], EItemDel.ITEM_DEL_SEND_RID_EQUIP_COMPOSE, 1);
                        if (!bRet)
                            return bRet;
                    }
                    // 1700 is passed on as the broadcast message id, and binding follows
                    // bIsTargetBind.
                    bRet = AddEquipToUserAndSendMsg(vTargetEquip.Id, 1700, bIsTargetBind);
                    if (!bRet)
                        return bRet;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Maps JieLvl to a cost: 6→5, 7→8 and 8→10 from the inline array. JieLvl 9 and up reads
        /// ParamList[JieLvl - 9] of Tab_ParamCollectionPublic row 1, so JieLvl 10 uses
        /// ParamList[1]. Below 6 the cost stays -1.
        /// </summary>
        int GetRougeRedMatCount(int nJieLvl)
        {
            int nCount = -1;
            int[] nArstc = { 5, 8, 10 };

            if (nJieLvl >= 9)
            {
                int nIndex = nJieLvl - 9;
                Tab_ParamCollectionPublic vParam = DataInstance<Tab_ParamCollectionPublic>.Instance.GetDataById(1);
                // The bounds check keeps levels beyond the configured list at -1 instead of
                // throwing.
                if (vParam != null && nIndex >= 0 && nIndex < vParam.ParamList.Count)
                {
                    nCount = (int)vParam.ParamList[nIndex];
                }
            }
            else if (nJieLvl >= 6)
            {
                nCount = nArstc[nJieLvl - 6];
            }

            return nCount;
        }

        /// <summary>
        /// Red recipe. Materials must be 2-star, the same JieLvl, and SHI_ZHUANG quality, or HAI_KA
        /// when the target has 3 stars. There is no extra item cost, and success is rolled after
        /// the materials are deleted.
        /// </summary>
        bool RedEquipCompose(Tab_EquipAttr vTargetEquip, List<long> lstMatEquip)
        {
            bool bRet = true;
            if (vTargetEquip == null)
                bRet = false;
            else
            {
                if (vTargetEquip.JieLvl <= 6 && lstMatEquip.Count != 2)// 1-6 需求2个
                    bRet = false;

                else if (vTargetEquip.JieLvl > 6 && lstMatEquip.Count < 3)//大于6级至少需要3个
                    bRet = false;
                else
                {
                    int nNeedQuality = (int)ECommonItemQuality.SHI_ZHUANG;
                    if (vTargetEquip.StarCount == 3)
                        nNeedQuality = (int)ECommonItemQuality.HAI_KA;
                    bool bCostMis = true;
                    bool bMulBind = false;


                    //判断消耗的材料
                    for (int i = 0; i < lstMatEquip.Count; i++)
                    {
                        SMDEquipItem vSMDEquip = GetItemBag().GetEquipInBagByGuid(lstMatEquip[i]);
                        // 2 stars are required here whatever the target's star count.
                        if (vSMDEquip == null || vSMDEquip.StarCount != 2)
                        {
                            bCostMis = false;
                            break;
                        }

                        if (vSMDEquip.ItemBind)
                        {
                            bMulBind = true;//有绑定材料则合成结果绑定
                        }

                        Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vSMDEquip.ItemId);
                        Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vSMDEquip.ItemId);
                        if (vCommItem == null || vEquip == null || vCommItem.Quality != nNeedQuality
                            || vEquip.JieLvl != vTargetEquip.JieLvl)
                        {
                            bCostMis = false;
                            break;
                        }
                    }

                    if (!bCostMis)
                        return false;

                    //扣掉装备
                    for (int i = 0; i < lstMatEquip.Count; i++)
                    {
                        // Deletion happens before the roll, so a failed roll still consumes the
                        // materials and returns false.
                        bRet = ItemOperator.DeleteItemByGuid(this, lstMatEquip[i], EItemDel.ITEM_DEL_SEND_RID_EQUIP_COMPOSE, 1);
                        if (!bRet)
                            return bRet;
                    }

                    // The threshold is on a million scale. JieLvl 8 and below keeps 1000000. Above
                    // 8, 5 materials give 1000000, 4 give 850000, and 3 or any other count give
                    // 700000. For example, JieLvl 9 with 4 materials succeeds when RangeMillion
                    // returns below 850000.
                    int nMaxProbability = 1000000;
                    if (vTargetEquip.JieLvl > 8)
                    {
                        if (lstMatEquip.Count == 5)
                            nMaxProbability = 1000000;
                        else if (lstMatEquip.Count == 4)
                            nMaxProbability = 850000;
                        else
                            nMaxProbability = 700000;
                    }

                    if (RandomHelper.Instance.RangeMillion() < nMaxProbability)
                    {
                        // Binding comes only from the materials here; this path has no item cost
                        // that could set it.
                        bRet = AddEquipToUserAndSendMsg(vTargetEquip.Id, 1700, bMulBind);
                    }
                    else
                    {
                        bRet = false;
                    }
                }
            }

            return bRet;
        }

        /************************************************************************/
        /*坐骑戒指合成                                                            */
        /*                                                                      */
        /************************************************************************/
        public bool RingEquipCompose(int nTargetId, List<long> list , ECompoundType eCompoundType)
        {
            // Rejects a list with a repeated GUID before anything is checked or consumed.
            List<long> lstFilter = new List<long>();
            for (int i = 0; i < list.Count; ++i)
            {
                if (lstFilter.Contains(list[i]))
                    return false;

                lstFilter.Add(list[i]);
            }
            // CanRingEquipCompose both validates and deletes the inputs, so when it returns true
            // the items are already gone.
            bool bResult = CanRingEquipCompose(nTargetId, list);
            if (bResult)
            {
                //合成成功
                int nShoutId = 1700; //需要发送什么类型的说明
                // Maps the compound type to the broadcast id. COMPOUND_RIDE_RING,
                // EQUIP_COMPOSE_TO_ORGE_PUTONG and unlisted types keep 1700.
                switch (eCompoundType)
                {
                    case ECompoundType.COMPOUND_RIDE_RING:
                        nShoutId = 1700;
                        break;
                    case ECompoundType.EQUIP_COMPOSE_TO_ORGE_PUTONG:
                        nShoutId = 1700;
                        break;
                    case ECompoundType.COMPOUND_MATERIAL_MOP:
                        nShoutId = 3301;
                        break;
                    case ECompoundType.COMPOUND_MATERIAL_BOOTS:
                        nShoutId = 3303;
                        break;
                    default:
                        break;
                }
                bResult = AddEquipToUserAndSendMsg(nTargetId, nShoutId);
                // Counted once the inputs are consumed, whether or not adding the target
                // succeeded.
                Achievement_CompoundSuc(1);
                if (bResult)
                {
                    // These mission and item checks run only when the target equipment was added.
                    UpdateVipHaoliMission(EVipHaoliTaskType.E_HAOLI_TASK_COMPOSE, nTargetId);
                    CheckBaiWanJiJieItem(nTargetId);
                    CheckBaiWanJiJieItem2(nTargetId);
                }

            }

            // 返回
            GC_NewCompound_Ret vMsg = new GC_NewCompound_Ret();
            // The reply is sent on every path after the duplicate check, failures included, with
            // IsEquipCompound set to false.
            vMsg.Result = bResult;
            vMsg.ItemId = nTargetId;
            vMsg.IsEquipCompound = false; //非装备合成戒指
            GetPlayer().SendMessage(vMsg);

            return bResult;
        }

        /// <summary>
        /// Reads the recipe for nTargetId. RequireIDList[0] is an item checked by count.
        /// RequireIDList[1] is an equipment id that every listed GUID must match, and
        /// RequireNumList[1] must equal the list length. After all checks pass it deletes the item
        /// cost, then each equipment.
        /// </summary>
        public bool CanRingEquipCompose(int nTargetId, List<long> list)
        {
            Tab_ItemCompoundBase vItemComp = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (vItemComp == null)
                return false;
            int nRequireItemId0 = vItemComp.RequireIDList[0];
            int nHaveNum0 = GetItemBag().GetItemCountById(nRequireItemId0);
            if (nHaveNum0 < vItemComp.RequireNumList[0])
                return false;

            int nRequireItemId1 = vItemComp.RequireIDList[1];
            int nRequireNum1 = vItemComp.RequireNumList[1];
            // For example, a recipe needing 3 equipment rejects a list of 2 or 4 GUIDs.
            if (nRequireNum1 != list.Count)
                return false;
            for (int i = 0; i < list.Count; ++i)
            {
                SMDEquipItem vEquipItem = GetItemBag().GetEquipInBagByGuid(list[i]);
                if (vEquipItem == null)
                    return false;
                if (vEquipItem.ItemId != nRequireItemId1)
                    return false;
            }

            // 扣道具
            if (!ItemOperator.DeleteItemById(this, nRequireItemId0, EItemDel.ITEM_DEL_SEND_RID_EQUIP_COMPOSE, vItemComp.RequireNumList[0], true, true))
                return false;
            for (int i = 0; i < list.Count; ++i)
            {
                // 扣掉装备
                if (!ItemOperator.DeleteItemByGuid(this, list[i], EItemDel.ITEM_DEL_SEND_RID_EQUIP_COMPOSE, 1))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an equipment instance from the target's common and attribute rows, adds it to the
        /// user, then broadcasts. It returns false only when a row is missing or creation returns
        /// null, and nothing is broadcast then.
        /// </summary>
        bool AddEquipToUserAndSendMsg(int nTargetId, int shoutId, bool bIsBind = false)
        {
            Tab_CommonItem vCommItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetId);
            Tab_EquipAttr vTabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetId);
            if (vTabEquip == null || vCommItem == null)
                return false;

            SMDEquipItem vSMDEquip = ItemOperator.CreateEquip(this, vCommItem, vTabEquip, bIsBind);
            if (vSMDEquip == null)
                return false;
            ItemOperator.AddEquipToUser(this, vSMDEquip);

            SendComposeShortMsg(vCommItem, vSMDEquip, vTabEquip, shoutId);

            return true;
        }

        void SendComposeShortMsg(Tab_CommonItem vComItem, SMDEquipItem vSMDEquip, Tab_EquipAttr vEquip,int shoutId)
        {
            // The broadcast is sent only when a chat showcase can be built from the new equipment;
            // the compose counts as done either way.
            ChatShowEquip unit = ChatOperator.CreateChatShowEquip(vSMDEquip);
            if (unit != null)
            {
                // The first link opens the player by GUID, and the second shows the equipment by
                // item id.
                UrlData urlData = ChatOperator.CreateUrlData(UserName, EChatUrlType.CHAT_VIEW_PLAYER, null, new string[1] { GetGuid().m_lGuid.ToString() });
                UrlData urlData1 = ChatOperator.CreateUrlData(vComItem.Name, EChatUrlType.CHAT_SHOW_EQUIP, unit, new string[1] { vComItem.Id.ToString() });
                List<UrlData> lst = new List<UrlData> { urlData, urlData1 };
                // Message parameters are the user name, item name, JieLvl, star count and the last
                // decimal digit of the item id. For example, id 3210046 gives "6".
                ChatOperator.SendSystemBroadCast(shoutId, ESystemMessageType.SYSTEM_MESSAGE_TYPE_DEFAULT, false, false, this.Name, -1, lst,
                    new string[] { UserName, vComItem.Name, vEquip.JieLvl.ToString(), vEquip.StarCount.ToString(), (vComItem.Id % 10).ToString() });
            }
        }

        #region 护灵系统
        /// <summary>
        /// 解锁角色护灵
        /// </summary>
        /// <param name="nComponent"></param>
        public void UnLockFuLing(int nComponent)
        {
            // The component must be in the range 0–15 and must not be SHENG_BEI or SHENGBEIFU.
            if (nComponent < 0 || nComponent >= 16)
                return;

            if (nComponent == (int)EquipComponent.SHENG_BEI
              || nComponent == (int)EquipComponent.SHENGBEIFU)
                return;

            SMDEquipFuLingUnit vFuLingUnit = GetFuLingUnitByComponent(nComponent);
            // An already unlocked unit is left unchanged, with no message.
            if (vFuLingUnit != null)
                return;

            // This is the component's level-1 row; component 3 reads row 30001.
            int nCsId = nComponent * 10000 + 1;

            Tab_EquipFuLingLevelUp vTabLvlUp = DataInstance<Tab_EquipFuLingLevelUp>.Instance.GetDataById(nCsId);
            if (vTabLvlUp == null)
                return;

            // The level-1 row's unlock condition must already be met.
            if (!IsUnLockFuLingLevel(vTabLvlUp.UnLockType, vTabLvlUp.UnlockId))
                return;

            //解锁角色护灵
            UnLockFuLingUnit(nComponent);

            // Re-read after unlocking; the sync is sent only if the unit now exists.
            vFuLingUnit = GetFuLingUnitByComponent(nComponent);
            if (vFuLingUnit != null)
            {
                //同步新护灵数据
                GC_EquipGhost_Ret vMsg = new GC_EquipGhost_Ret();
                vMsg.OptType = (int)EFuLingOptType.OPT_TYPE_UNLOCK;
                vMsg.GhostUnit = vFuLingUnit;
                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// 护灵升级
        /// </summary>
        /// <param name="nComponent"></param>
        public void FuLingLevelUp(int nComponent)
        {
            // Same component range and exclusions as UnLockFuLing; the unit must already be
            // unlocked.
            if (nComponent < 0 || nComponent >= 16)
                return;

            if (nComponent == (int)EquipComponent.SHENG_BEI
              || nComponent == (int)EquipComponent.SHENGBEIFU)
                return;

            SMDEquipFuLingUnit vFuLingUnit = GetFuLingUnitByComponent(nComponent);
            if (vFuLingUnit == null)
                return;

            // Row id = component * 10000 + current level. For example, component 3 at level 5 pays
            // the cost in row 30005 and must pass the unlock condition of row 30006.
            int nCsId = nComponent * 10000 + vFuLingUnit.Level;

            Tab_EquipFuLingLevelUp vTabLvlUp = DataInstance<Tab_EquipFuLingLevelUp>.Instance.GetDataById(nCsId);
            if (vTabLvlUp == null)
                return;

            Tab_EquipFuLingLevelUp vTabNewLvlUp = DataInstance<Tab_EquipFuLingLevelUp>.Instance.GetDataById(nCsId + 1);
            // A missing next row means the unit is at its highest configured level.
            if (vTabNewLvlUp == null)
                return;

            if (!IsUnLockFuLingLevel(vTabNewLvlUp.UnLockType, vTabNewLvlUp.UnlockId))
                return;

            // Both money checks pass before DelMoney runs, so a failed check leaves money and
            // level unchanged.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum))
                return;

            if (!CanDelMoney((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum))
                return;

            //扣除费用
            DelMoney((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum, EMoneySource.MONEY_SOURCE_EQUIP_FULING_COST);

            //护灵升级
            vFuLingUnit.Level++;

            // Level feeds into base attributes, so they are recomputed before the client is told.
            ReCalculateProperty(ERefeshAttrType.REFRESH_BASE_ATTR);

            //同步新护灵数据
            GC_EquipGhost_Ret vMsg = new GC_EquipGhost_Ret();
            vMsg.OptType = (int)EFuLingOptType.OPT_TYPE_LEVELUP;
            vMsg.GhostUnit = vFuLingUnit;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 护灵升级
        /// </summary>
        /// <param name="nType"></param>
        public void HuLingLevelUp(int nType)
        {
            // Row id = 10000 + level for HULING_GONG and 20000 + level for HULING_YU; any other
            // type leaves -1 and returns. For example, GONG at level 1 after OnFuLingFuncOpen pays
            // from row 10001 and needs row 10002.
            int nCsId = -1;

            if (nType == (int)EHuLingType.HULING_GONG)
            {
                nCsId = 10000 + HuLingGongLevel;
            }
            else if (nType == (int)EHuLingType.HULING_YU)
            {
                nCsId = 20000 + HuLingYuLevel;
            }

            if (nCsId < 0)
                return;

            Tab_HuLingBase vTabLvlUp = DataInstance<Tab_HuLingBase>.Instance.GetDataById(nCsId);
            if (vTabLvlUp == null)
                return;

            // Unlike FuLingLevelUp, no unlock condition is checked, only that the next row exists
            // and the cost can be paid.
            Tab_HuLingBase vTabNewLvlUp = DataInstance<Tab_HuLingBase>.Instance.GetDataById(nCsId + 1);
            if (vTabNewLvlUp == null)
                return;

            if (!CanDelMoneyByPwdStage((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum))
                return;

            if (!CanDelMoney((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum))
                return;

            //扣除费用
            DelMoney((MONEYTYPE)vTabLvlUp.MoneyType, vTabLvlUp.MoneyNum, EMoneySource.MONEY_SOURCE_EQUIP_FULING_COST);

            if (nType == (int)EHuLingType.HULING_GONG)
            {
                HuLingGongLevel++;
            }
            else if (nType == (int)EHuLingType.HULING_YU)
            {
                HuLingYuLevel++;
            }

            ReCalculateProperty(ERefeshAttrType.REFRESH_BASE_ATTR);

            //同步新护灵数据
            GC_EquipGhost_Ret vMsg = new GC_EquipGhost_Ret();
            vMsg.OptType = (int)EFuLingOptType.OPT_TYPE_HULING;
            // Both levels are sent whichever one changed.
            vMsg.HuLingGongLevel = HuLingGongLevel;
            vMsg.HuLingYuLevel = HuLingYuLevel;
            GetPlayer().SendMessage(vMsg);
        }


        /// <summary>
        /// 判断解锁条件
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="nCsId"></param>
        /// <returns></returns>
        public bool IsUnLockFuLingLevel(int nType, int nCsId)
        {
            // nType picks which mission data counter is compared; an unknown type stays -1 and
            // fails.
            int nLevel = -1;
            if (nType == (int)EFuLingUnLockType.UNLOCK_MISSION_FINISH)
            {
                nLevel = GetMissionMD(EMissionDataId.MDI_FINISHED_TASK);
            }
            else if (nType == (int)EFuLingUnLockType.UNLOCK_CARBON_FINISH)
            {
                nLevel = GetMissionMD(EMissionDataId.MDI_CARBON_FULING);
            }

            if (nLevel < 0)
                return false;

            // nCsId acts as the threshold: a counter of 12 against 15 fails, and 15 passes.
            if (nLevel < nCsId)
                return false;

            return true;
        }

        /// <summary>
        /// 主动同步护灵数据
        /// </summary>
        public void SyncFuLingData()
        {
            // Full state push: every unit in FuLingUnitList plus both HuLing levels, sent as
            // OPT_TYPE_SYNC.
            GC_EquipGhost_Ret vMsg = new GC_EquipGhost_Ret();
            vMsg.OptType = (int)EFuLingOptType.OPT_TYPE_SYNC;
            vMsg.GhostList.AddRange(FuLingUnitList);
            vMsg.HuLingGongLevel = HuLingGongLevel;
            vMsg.HuLingYuLevel = HuLingYuLevel;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 护灵功能开启时候的初始化操作
        /// </summary>
        public void OnFuLingFuncOpen()
        {
            // Level 1 is the starting point that HuLingLevelUp's row ids build on.
            HuLingGongLevel = 1;
            HuLingYuLevel = 1;
            SyncFuLingData();
        }
        #endregion

        #region 快速换装系统
        /// <summary>
        /// 快速换装的初始化操作
        /// </summary>
        private void OnEquipQuickChangeCheck()
        {
            // Runs only while no positive loadout index is set; a positive index returns at once.
            if (CurrentEquipIndex > 0)
                return;
            //快速换装位置尚未初始化
            int nOldFavIndex = CurrentEquipIndex;
            int nNewFavIndex = GetDefaultEquipIndex();

            // A default index of 0 or below leaves the index unset and logs nothing.
            if (nNewFavIndex > 0)
            {
                SetCurrentEquipIndex(nNewFavIndex);

                PlayerDevelopment.Info("[QuickChangeEquipInit]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldFavIndex : {4}, NewFavIndex: {5}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nOldFavIndex, CurrentEquipIndex);
            }
        }

        /// <summary>
        /// 快速换装：解锁位置
        /// </summary>
        /// <param name="nIdx"></param>
        public void UnLockEquipPos(int nIdx)
        {
            // Both the loadout unit and its active record must exist, and the slot must not be
            // active yet.
            SMDEquipFavUnit vEquipFavUnit = GetEquipUnitByIndex(nIdx);
            if (vEquipFavUnit == null)
                return;

            SMDEquipFavActiveUnit vEquipFavActiveUnit = GetEquipActiveUnitByIndex(nIdx);
            if (vEquipFavActiveUnit == null)
                return;
            if (vEquipFavActiveUnit.IsActive)
                return;

            // The config row is looked up by the unit's Index field, not directly by nIdx.
            Tab_QuickChangeEquip vTabLvlUp = DataInstance<Tab_QuickChangeEquip>.Instance.GetDataById(vEquipFavUnit.Index);
            if (vTabLvlUp == null)
                return;
            if (vTabLvlUp.Type != (int)EEquipType.QUICK_CHANGE_EQUIP)
                return;

            if (vTabLvlUp.UnLockType != (int)EQuickChangeUnLockType.UNLOCK_TYPE_ITEM)
                return;

            // UnLockParamList holds [item id, count]; for example, [id, 2] needs two of that item.
            int nItemId = vTabLvlUp.UnLockParamList[0];
            int nNeedItemCount = vTabLvlUp.UnLockParamList[1];
            if (nItemId < 0 || nNeedItemCount <= 0)
                return;

            int nItemCount = GetItemBag().GetItemCountById(nItemId);
            if (nItemCount < nNeedItemCount)
            {
                SendServerTips("#{7254}");
                return;
            }

            if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.ITEM_DEL_SEND_EQUIP_QUICK_CHANGE_UNLOCK, nNeedItemCount, true, true))
            {
                return;
            }

            //解锁快速换装
            SetEquipActiveState(nIdx, true);
            // Switches to the new slot without its own reply; this method sends the unlock reply
            // and tip below instead.
            QuickChangeEquipPos(nIdx, false);

            //操作成功
            GC_UnLockEquipPos_Ret vMsg = new GC_UnLockEquipPos_Ret();
            vMsg.Index = nIdx;
            vMsg.IsActive = true;
            GetPlayer().SendMessage(vMsg);
            SendServerTips("#{7255}");
        }
        /// <summary>
        /// 快速换装：位置切换
        /// </summary>
        /// <param name="nIdx"></param>
        /// <param name="bSync"></param>
        public void QuickChangeEquipPos(int nIdx, bool bSync = true)
        {
            // Only an existing, active slot can be selected; otherwise nothing changes.
            SMDEquipFavUnit vEquipFavUnit = GetEquipUnitByIndex(nIdx);
            if (vEquipFavUnit == null)
                return;

            SMDEquipFavActiveUnit vEquipFavActiveUnit = GetEquipActiveUnitByIndex(nIdx);
            if (vEquipFavActiveUnit == null)
                return;

            if (!vEquipFavActiveUnit.IsActive)
                return;

            //记录旧的值
            int nOldIdx = CurrentEquipIndex;

            //切换装备具体的装备
            SetCurrentEquipIndex(nIdx);

            // Changes which items are marked as worn, then base attributes are recomputed from the
            // new set.
            OnQuickChangeEquip(CurrentEquipIndex);

            PlayerDevelopment.Info("[QuickChangeEquip]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldIndex : {4}, NewIndex: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nOldIdx, CurrentEquipIndex);

            ReCalculateProperty(ERefeshAttrType.REFRESH_BASE_ATTR);

            // bSync false is what UnLockEquipPos passes to suppress this reply.
            if (bSync)
            {
                //操作成功
                GC_QuickChangeEquip_Ret vMsg = new GC_QuickChangeEquip_Ret();
                vMsg.Index = nIdx;
                GetPlayer().SendMessage(vMsg);
                SendServerTips("#{7256}");
            }
        }

        /// <summary>
        /// 快速换装：实现具体的换装操作
        /// </summary>
        /// <param name="nNewIdx"></param>
        private void OnQuickChangeEquip(int nNewIdx)
        {
            // Clears IsCurrentEquip on every item in the list from GetEquipList, clears that list
            // and refills it with the new slot's items, then walks each component from 0 to MAX -
            // 1.
            int nDefaultIndex = GetDefaultEquipIndex();
            SHMComItemBag vItemBag = GetItemBag();

            //脱掉原来的装备
            List<SMDEquipItem> equipLst = vItemBag.GetEquipList();
            for (int i = 0; i < equipLst.Count; ++i)
            {
                SMDEquipItem vEquipItem = equipLst[i];
                if (vEquipItem != null)
                {
                    vEquipItem.IsCurrentEquip = false;
                }
            }
            equipLst.Clear();

            //穿上新的装备
            equipLst.AddRange(vItemBag.GetEquipLstWithIndex(nNewIdx));
            for (int i = 0; i < equipLst.Count; ++i)
            {
                SMDEquipItem vEquipItem = equipLst[i];
                if (vEquipItem != null)
                {
                    vEquipItem.IsCurrentEquip = false;
                }
            }

            for (int i = 0; i < (int)EquipComponent.MAX; i++)
            {
                // A component with an item in the new slot goes through ChangeEquip. An empty one
                // falls back to the default slot's item, which is added to the list.
                var vNewEquip = vItemBag.GetEquipedByNewComponentWithIndex(nNewIdx, i);
                if (vNewEquip == null)
                {
                    //获得原装备
                    var vOldEquip = vItemBag.GetEquipedByNewComponentWithIndex(nDefaultIndex, i);
                    if (vOldEquip != null)
                    {
                        //脱装备
                        equipLst.Add(vOldEquip);
                        vOldEquip.IsCurrentEquip = false;
                    }
                }
                else
                {
                    ChangeEquip(i, false);
                }
            }
        }
        #endregion
        #region 装备打造
        /// <summary>
        /// 获得装备身上装备升星个数和
        /// </summary>
        /// <returns></returns>
        public int GetEquipSunStar()
        {
            // Sums the positive star counts of equipped items; stars 3, 0 and 2 give 5, and a null
            // or empty list gives 0.
            int nCount = 0;
            List<SMDEquipItem> vEquipList = GetItemBag().GetEquipedEquipLst();
            if (vEquipList != null && vEquipList.Count > 0)
            {
                for (int i = 0; i < vEquipList.Count; i++)
                {
                    if (vEquipList[i].StarCount > 0)
                    {
                        nCount = nCount + vEquipList[i].StarCount;
                    }
                }
            }

            return nCount;
        }

        /// <summary>
        /// 打造
        /// </summary>
        /// <param name="nFusionBaseId"></param>
        /// <param name="nIndex"></param>
        public void EquipFusion(int nFusionBaseId, int nIndex)
        {
            // The fusion base must exist, and ProcessingChangeJobLevel must reach its Unlock
            // value.
            Tab_EquipFusionBase baseCfg = DataInstance<Tab_EquipFusionBase>.Instance.GetDataById(nFusionBaseId);
            if (baseCfg == null || ProcessingChangeJobLevel < baseCfg.Unlock)
                return;

            // Index 0–99 keeps base * 100 + index inside the base's block: base 12 with index 3
            // reads row 1203.
            if (nIndex < 0 || nIndex >= 100)
                return;
            Tab_EquipFusionAttr attrCfg = DataInstance<Tab_EquipFusionAttr>.Instance.GetDataById(nFusionBaseId * 100 + nIndex);
            if (attrCfg == null)
                return;

            SMDEquipFusionData vEquipFusionData = GetEquipFusionData(nFusionBaseId);
            if (vEquipFusionData == null)
            {
                // Created and stored before the cost check, so a fusion record can exist with an
                // empty list.
                vEquipFusionData = new SMDEquipFusionData();
                vEquipFusionData.FustionBaseId = nFusionBaseId;
                AddEquipFusionData(vEquipFusionData);
            }

            // Each attribute row can be fused only once per base.
            if (vEquipFusionData.EquipFusionIdList.Contains(attrCfg.ID))
                return;

            int nHasItemNum = ItemOperator.GetItemCount(this, attrCfg.CostItemId);
            if (nHasItemNum < attrCfg.CostItemNum)
                return;

            if (!ItemOperator.DeleteItemById(this, attrCfg.CostItemId, EItemDel.ITEM_DEL_EQUIP_FUSION, attrCfg.CostItemNum, true, true))
                return;

            // The id is recorded only after the cost item has been deleted.
            vEquipFusionData.EquipFusionIdList.Add(attrCfg.ID);

            ReCalculateProperty(ERefeshAttrType.REFRESH_BASE_ATTR);

            Achievement_EquipFusion();
            // The suit achievement receives the number of fused ids for this base.
            Achievement_EquipSuitFusion(nFusionBaseId, vEquipFusionData.EquipFusionIdList.Count);

            GC_EquipFusion msg = new GC_EquipFusion();
            msg.EquipFusionData = vEquipFusionData;
            GetPlayer().SendMessage(msg);

            //埋点log EquipFusion
            PlayerDevelopment.Info("[EquipKeyin]: Account: {0},Guid: {1}, Level: {2}, VipLvl: {3}, Index: {4}, CostItemId: {5}, CostItemNum: {6}, FusionBaseId: {7}, Count: {8}",
                                      GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                                      nIndex, attrCfg.CostItemId, attrCfg.CostItemNum, nFusionBaseId, vEquipFusionData.EquipFusionIdList.Count);
        }
        #endregion

        #region 自动绑定
        public void SetAutoBindData(List<int> list)
        {
            // Replaces the whole list. Ids without a Tab_AutoBindBase row are dropped, and
            // repeated ids are kept as given.
            AutoBindData.Clear();

            for (int i = 0; i < list.Count; ++i)
            {
                Tab_AutoBindBase vItemAutoBind = DataInstance<Tab_AutoBindBase>.Instance.GetDataById(list[i]);
                if (vItemAutoBind == null)
                    continue;

                AutoBindData.Add(list[i]);
            }

            GC_ChangeAutoBindData_Ret vMsg = new GC_ChangeAutoBindData_Ret();
            // The reply carries the filtered list, so the client sees which ids were accepted.
            vMsg.ItemIds.AddRange(AutoBindData);
            GetPlayer().SendMessage(vMsg);
        }
        #endregion
    }
}
