using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 神王战甲: 穿戴, 锻造/炼制, 动画

        // nType of the season lists (SHMUserBinaryData.GetSeasonDataList): 1 the bag, else worn.
        private const int SHENWANG_LIST_BAG = 1;
        private const int SHENWANG_LIST_WORN = 2;
        // CG_ZhanJiaMakeOrPractice.Type: 1 锻造 (paid with war record), any other 炼制 (paid with practice tokens).
        private const int ZHANJIA_MAKE = 1;

        // 穿戴战甲: the bag piece is worn in its season; the piece worn on that part goes back to the bag.
        public void WearShenWangEquip(int nSeasonId, long nGuid)
        {
            SMDShenWangEquip equip = ShenWangEquipData(nSeasonId, SHENWANG_LIST_BAG, nGuid);
            if (equip == null)
                return;
            SMDShenWangEquip worn = ShenWangEquipDataByComponent(nSeasonId, SHENWANG_LIST_WORN, equip.Component);
            DelShenWangEquipData(nSeasonId, SHENWANG_LIST_BAG, nGuid);
            if (worn != null)
            {
                DelShenWangEquipData(nSeasonId, SHENWANG_LIST_WORN, worn.Guid);
                UpdateShenWangEquipData(nSeasonId, SHENWANG_LIST_BAG, worn);
            }
            UpdateShenWangEquipData(nSeasonId, SHENWANG_LIST_WORN, equip);
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_WearShenWangEquip msg = new GC_WearShenWangEquip();
            msg.SeasonId = nSeasonId;
            msg.Guid = nGuid;
            GetPlayer().SendMessage(msg);
        }

        // 锻造/炼制 one part of the current season's worn armour by one level, while the level-up
        // table has a row for the next level. The tables name no price, so a level costs one point.
        public void ZhanJiaMakeOrPractice(int nType, int nComponent)
        {
            int nSeasonId = GetCurrSeasonId();
            SMDSeasonData vSeason = GetSMDSeasonData(nSeasonId, SHENWANG_LIST_WORN, nComponent);
            if (vSeason == null)
                return;
            bool bMake = nType == ZHANJIA_MAKE;
            List<SMDLevelData> lstLevel = bMake ? vSeason.MakeLevelData : vSeason.PracticeLevelData;
            int nNextLevel = GetLevelByComponent(lstLevel, nComponent) + 1;
            bool bHasRow = bMake
                ? DataInstance<Tab_ShenWangZhanJiaMakeLevelUp>.Instance.GetDataById(nComponent * 1000 + nNextLevel) != null
                : DataInstance<Tab_ShenWangZhanJiaPracticeLevelUp>.Instance.GetDataById(nSeasonId * 100000 + nComponent * 1000 + nNextLevel) != null;
            if (!bHasRow)
                return;
            if (bMake)
            {
                if (GetCurrIntegral() < 1)
                    return;
                AddShenWangIntegral(-1);
            }
            else if (!DelPracticeItem(1))
            {
                return;
            }

            SMDLevelData vLevel = lstLevel.FirstOrDefault(x => x.EquipPosition == nComponent);
            if (vLevel == null)
            {
                vLevel = new SMDLevelData();
                vLevel.EquipPosition = nComponent;
                lstLevel.Add(vLevel);
            }
            vLevel.MakeLevel = nNextLevel;
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_ZhanJiaMakeOrPractice msg = new GC_ZhanJiaMakeOrPractice();
            msg.Type = nType;
            msg.Component = nComponent;
            msg.CurrIntegral = bMake ? GetCurrIntegral() : GetPracticeIntegral();
            msg.LevelData = vLevel;
            msg.IsLevelUp = true;
            GetPlayer().SendMessage(msg);
        }

        // The client has shown the armour's opening animation; it is not shown again.
        public void ZhanJiaMov()
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data == null || data.IsMov)
                return;
            data.IsMov = true;
            SyncShenWangZhanJingData();
        }
        #endregion
    }
}
