using System;

namespace Shark
{
    /// <summary>
    /// Obj_User: adding and taking money of each type. Bound yuanbao that is short is made up
    /// with yuanbao.
    /// </summary>
    public partial class Obj_User
    {
        /// <summary>
        /// Stores a new amount of one money type through that money's own setter, which keeps the
        /// user data, the client and the logs up to date.
        /// </summary>
        private void SetMoneyByType(MONEYTYPE eType, long nValue, EMoneySource eSource, bool bSync, bool bIsNoTip)
        {
            // Only MONEY_MONEY, MONEY_YUANBAO and MONEY_BINDYUANBAO pass eSource on, and bIsNoTip
            // reaches only the setters that take it. A type with no case here stores nothing, so
            // AddMoney and DelMoney on such a type leave the balance as it was.
            switch (eType)
            {
                case MONEYTYPE.MONEY_MONEY:
                    SetMoney(nValue, (int)eSource, bSync, bIsNoTip);
                    break;
                // Every case with an (int) cast keeps only the low 32 bits of nValue, so those
                // balances must stay within int range. MONEY_MONEY, MONEY_BINDMONEY,
                // MONEY_LINGGONGPOINT, MONEY_LINGYUPOINT and MONEY_TIANYU_MONRY take the long as
                // it is.
                case MONEYTYPE.MONEY_YUANBAO:
                    SetYuanBao((int)nValue, eSource, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_BINDMONEY:
                    SetBindMoney(nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_SENSE:
                    SetSense((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_VITALITY:
                    SetVitality((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_ARENA:
                    SetAreneMoney((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_PVP:
                    SetPvpMoney((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_TEAM:
                    SetTeamMoney((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_CARD_SCORE:
                    SetCardScore((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_PET_POINT:
                    SetPetPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_GUILD:
                    SetGuildCurContribute((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_CHIVALROUS:
                    SetChivalrous((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_BINDYUANBAO:
                    SetBindYuanBao((int)nValue, bSync, bIsNoTip, (int)eSource);
                    break;
                case MONEYTYPE.MONEY_TREASURE:
                    SetTreasureMoney((int)nValue);
                    break;
                case MONEYTYPE.MONEY_RUNE_SPAR:
                    SetRuneSpar((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RUNE_EXP:
                    SetRuneExp((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_JUHUN_EXP:
                    SetJuHunExp((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_JUHUN_STONE:
                    SetJuHunStone((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_JUHUN_SPAR:
                    SetJuHunSpar((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_COPYSCENE_SCORE:
                    SetCopySceneScore((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONENY_WORDCUPPOINT:
                    SetWorldCupPoint((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_LINGGONGPOINT:
                    SetLingGongPoint(nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_LINGYUPOINT:
                    SetLingYuPoint(nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_PURPLE:
                    SetLingBaoPointPurple((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_ORANGE:
                    SetLingBaoPointOrange((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_RED:
                    SetLingBaoPointRed((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_GOLD:
                    SetLingBaoPointGold((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_JIEYUANPOINT:
                    SetJieYuanPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_ZHUANJING_POINT:
                    SetZhuanJingPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_TEZHI_POINT:
                    SetTeZhiPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_GONGCHENGPOINT:
                    SetGongChengPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_CHIJIPOINT:
                    SetChiJiPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_YILUOZHANJINGPOINT:
                    SetYiLuoZhanJingPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SHILIZHISHANGPOINT:
                    SetShiLiShop((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_Money_BOSS:
                    SetBossMoney((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_ZHANJIAMONEY:
                    SetZhanJiaMoney((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_BATTLEFIELD:
                    SetBattlefieldMoney((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_GOLD:
                    SetSoulPowerGold((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_WOOD:
                    SetSoulPowerWood((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_WATER:
                    SetSoulPowerWater((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_FIRE:
                    SetSoulPowerFire((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_SOIL:
                    SetSoulPowerSoil((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_MAIXUANGOU:
                    SetXianYuZhiYi1((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_XIAOZHANGELU:
                    SetXianYuZhiYi2((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_DIZUO3CENG:
                    SetXianYuZhiYi3((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_TANXIAInCENG:
                    SetXianYuZhiYi4((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_POINT:
                    SetJiLingWuHunLevelUpPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_NING_POINT:
                    SetJiLingWuHunNingHunPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_WEAPON_POINT:
                    SetJiLingQiLingWuQi((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_PROTECT_POINT:
                    SetJiLingQiLingFangJu((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_JEWELLERY_POINT:
                    SetJiLingQiLingShouShi((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_DESTINY_POINT:
                    SetJiLingDestiny((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_STATE_POINT:
                    SetJiLingJingJie((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_NEWYEAR_POINT:
                    SetShenZhuangPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_KUGUAN:
                    SetShenKuMoney((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_RITUAL_NEW_POINT:
                    SetJiLingWuHunNewPoint((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_YUSHUI_MONEY:
                    SetShenYuMoney((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_STARCRAFT_MENPIAO:
                    SetStarCraftMenPiao((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_CangLingJingShi:
                    SetCangLingJingShi((int)nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_OLD_GOD_ITEM_POINT:
                    SetOldGodItemPoint((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_OLD_GOD_DIAMOND_POINT:
                    SetOldGodDiamondPoint((int)nValue, bSync, bIsNoTip);
                    break;
                case MONEYTYPE.MONEY_TIANYU_MONRY:
                    SetTianYuMoney(nValue, bSync);
                    break;
                case MONEYTYPE.MONEY_PRAYPOINT:
                    SetPrayPoint((int)nValue, bSync);
                    break;
            }
        }

        /// <summary>
        /// Money of a known type can gain any amount that is not negative.
        /// </summary>
        public bool CanAddMoney(MONEYTYPE eType, long nCount)
        {
            // A negative current balance blocks adding, whatever nCount is. Zero passes this
            // check; AddMoney drops a zero amount on its own.
            return nCount >= 0 && GetMoneyByType(eType) >= 0;
        }

        /// <summary>
        /// Adds nCount to the current balance and stores the sum through SetMoneyByType. A zero or
        /// negative nCount, or a negative balance, changes nothing. The sum is not capped.
        /// </summary>
        public void AddMoney(MONEYTYPE eType, long nCount, EMoneySource eSource, bool bSync = true, bool bIsNoTip = false)
        {
            if (nCount <= 0 || !CanAddMoney(eType, nCount))
                return;
            SetMoneyByType(eType, GetMoneyByType(eType) + nCount, eSource, bSync, bIsNoTip);
        }

        /// <summary>
        /// Enough of the money itself, without making up bound yuanbao with yuanbao.
        /// </summary>
        public bool CanNoComplementMoney(MONEYTYPE eType, long nCount)
        {
            // Counts only the balance of eType itself. Unlike CanDelMoney, yuanbao is never added
            // for MONEY_BINDYUANBAO.
            return nCount >= 0 && GetMoneyByType(eType) >= nCount;
        }

        /// <summary>
        /// Whether nCount can be taken: bound yuanbao may be made up with yuanbao. bCheckPwd also
        /// asks the second password where it guards the money; bShowTips tells the user when the
        /// money is short.
        /// </summary>
        public bool CanDelMoney(MONEYTYPE eType, long nCount, bool bCheckPwd = true, bool bShowTips = true)
        {
            if (nCount < 0)
                return false;
            long nHave = GetMoneyByType(eType);
            // Bound yuanbao counts yuanbao as well. Example: 30 bound and 50 yuanbao make 80, so
            // taking 70 passes.
            if (eType == MONEYTYPE.MONEY_BINDYUANBAO)
                nHave += YuanBao;
            if (nHave < nCount)
            {
                // Only MONEY_YUANBAO gets the yuanbao message. Every other type, bound yuanbao
                // included, gets OR_NOT_ENOUGH_MONEY.
                if (bShowTips)
                    SendOperateResult(eType == MONEYTYPE.MONEY_YUANBAO ? OperateResult.OR_NOT_ENOUGH_YUANBAO : OperateResult.OR_NOT_ENOUGH_MONEY);
                return false;
            }
            // The password stage is asked only after the balance check passes, so a short balance
            // never reaches it.
            return !bCheckPwd || CanDelMoneyByPwdStage(eType, nCount);
        }

        /// <summary>
        /// Takes nCount; bound yuanbao that is short is taken from yuanbao. Nothing is taken when
        /// there is not enough.
        /// </summary>
        public void DelMoney(MONEYTYPE eType, long nCount, EMoneySource eSource, bool bSync = true, bool bIsNoTip = false)
        {
            // The check runs without the password stage and without tips. Callers that need either
            // go through DelMoneyAndCheck, or call CanDelMoney first.
            if (nCount <= 0 || !CanDelMoney(eType, nCount, false, false))
                return;
            long nHave = GetMoneyByType(eType);
            // Bound yuanbao is used up first and yuanbao covers the rest. Example: with 30 bound
            // and 70 to take, yuanbao drops by 40, nCount becomes 30 and bound yuanbao ends at 0.
            if (eType == MONEYTYPE.MONEY_BINDYUANBAO && nHave < nCount)
            {
                // Yuanbao is written before bound yuanbao, and both writes use the same source,
                // sync and tip flags.
                SetMoneyByType(MONEYTYPE.MONEY_YUANBAO, YuanBao - (nCount - nHave), eSource, bSync, bIsNoTip);
                nCount = nHave;
            }
            SetMoneyByType(eType, nHave - nCount, eSource, bSync, bIsNoTip);
        }

        /// <summary>
        /// Checks, then takes; false when the money could not be taken.
        /// </summary>
        public bool DelMoneyAndCheck(MONEYTYPE eType, long nCount, EMoneySource eSource, bool bCheckPwd = true, bool bShowTips = true)
        {
            // Only the check uses bCheckPwd and bShowTips. The take that follows always syncs and
            // shows tips, through DelMoney's defaults.
            if (!CanDelMoney(eType, nCount, bCheckPwd, bShowTips))
                return false;
            DelMoney(eType, nCount, eSource);
            return true;
        }

        public void SendOperateResult(OperateResult eResult)
        {
            // No message is sent when the user has no player.
            if (GetPlayer() == null)
                return;
            GC_OperateResult msg = new GC_OperateResult();
            msg.OperateResultId = (int)eResult;
            GetPlayer().SendMessage(msg);
        }
    }
}
