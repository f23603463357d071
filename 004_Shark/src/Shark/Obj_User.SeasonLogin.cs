namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 神王战甲赛季切换: the player's data follows the world's current season.
        public void UpdateCurrSeasonId(int nSeasonId)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data == null || nSeasonId <= 0 || data.CurrSeasonId == nSeasonId)
                return;
            data.CurrSeasonId = nSeasonId;
            m_UserData.m_DBFullUserData.m_UserBinaryData.MarkDirty();
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);
            SyncShenWangZhanJingData();
        }

        // 神王战甲上线: catches up with a season that changed while offline, then syncs the data.
        public void ShenWangZhanJingLogin()
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data == null)
                return;
            if (GlobalDataService.CcurSeasonId > 0 && data.CurrSeasonId != GlobalDataService.CcurSeasonId)
            {
                UpdateCurrSeasonId(GlobalDataService.CcurSeasonId);
                return;
            }
            SyncShenWangZhanJingData();
        }

        // 远古神灵上线: the rune suit counts are rebuilt and the selected god's passive skill is added again.
        public void OldGodOnLogin()
        {
            UpdateOldGodInlayDic();
            int nPassiveId = GetOldGodPassiveId(SelectOldGodId);
            if (nPassiveId > 0)
                AddNewPassiveSkill(nPassiveId, false);
        }
    }
}
