namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 远古神灵: 解锁, 重连同步

        // 解锁神灵: a god of the OldGodUnitBase table that the player does not hold yet. The table
        // names no unlock price.
        public void UnlockOldGodUnit(int nGodId)
        {
            if (DataInstance<Tab_OldGodUnitBase>.Instance.GetDataById(nGodId) == null)
                return;
            if (GetOldGodUnitById(nGodId) != null)
                return;
            GetNewOldGod(nGodId);
        }

        // 重连: the rune suit counts are rebuilt and the client gets all old god data again.
        public void RefreshOldGodData()
        {
            UpdateOldGodInlayDic();
            GC_SyncOldGodData msg = new GC_SyncOldGodData();
            msg.OldGodData = OldGodData;
            GetPlayer().SendMessage(msg);
        }
        #endregion
    }
}
