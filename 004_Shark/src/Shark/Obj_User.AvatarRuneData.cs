/*
 * Exposes a player's persisted profile fields on Obj_User by forwarding each read and write to
 * m_UserData.m_DBFullUserData. Most members use its m_UserBinaryData part, a few use
 * m_UserBaseData, and CopySceneScore is kept in mission data instead. Getters, Fill methods and
 * heartbeat hooks pass straight through. The Set and Select methods first change the stored value
 * and then, in most cases only when bSync is true, build a client message and send it through
 * GetPlayer().SendMessage. Because the store is written before the message is built, any message
 * that reads a value back carries the post-update state.
 */
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {

        #region ???¨´??????????

        /// <summary>
        /// Both the binary record and the base record write into the same vMsg, binary first, so
        /// one GC_UserBaseData gathers this area's data from both halves of the stored profile.
        /// </summary>
        public void FillZhuHunPartData(GC_UserBaseData vMsg) {

            m_UserData.m_DBFullUserData.m_UserBinaryData.FillZhuHunPartData(vMsg);
            m_UserData.m_DBFullUserData.m_UserBaseData.FillZhuHunPartData(vMsg);
        }

        /// <summary>
        /// Reads the story scene from m_UserBaseData, the same record SetCurStorySceneId writes,
        /// not from the binary data that most members here use.
        /// </summary>
        public int GetCurStorySceneId() {
            return m_UserData.m_DBFullUserData.m_UserBaseData.CurStorySceneId;
        }

        /// <summary>
        /// Unlike most setters here there is no bSync flag, so every call both stores the id and
        /// sends a GC_SyncStorySceneData to the client.
        /// </summary>
        public void SetCurStorySceneId(int nStorySceneId) {
            m_UserData.m_DBFullUserData.m_UserBaseData.CurStorySceneId = nStorySceneId;

            GC_SyncStorySceneData vMsg = new GC_SyncStorySceneData();
            vMsg.CurStorySceneId = nStorySceneId;

            GetPlayer().SendMessage(vMsg);

        }

        /// <summary>
        /// Stores the entry with its duration. When bSync is true it then reports the unit read
        /// back through GetTeamShipUnit, so the client gets whatever the store holds after the
        /// update rather than the raw arguments.
        /// </summary>
        public void SetTeamShip(int nId, long nDuration, bool bSync = true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTeamShip(nId, nDuration);

            if (bSync) {
                GC_GetTeamShip vMsg = new GC_GetTeamShip();
                // Must come after the SetTeamShip call above. Fetching first would send the unit
                // as it was before this call.
                vMsg.TeamShipData = GetTeamShipUnit(nId);

                GetPlayer().SendMessage(vMsg);
            }
        }

        public SMDTeamShipUnit GetTeamShipUnit(int nId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTeamShipUnit(nId);
        }

        public List<SMDTeamShipUnit> GetTeamShipData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTeamShipData();
        }

        public long GetTeamShipExpireTime(int nId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTeamShipExpireTime(nId);
        }

        /// <summary>
        /// Takes no arguments, so the binary data decides on its own what each tick does to team
        /// ship entries.
        /// </summary>
        public void HeartBeatTeamShip() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.HeartBeatTeamShip();
        }

        public void FillTeamShipData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillTeamShipData(vMsg);
        }


        /// <summary>
        /// BloodLevel and BloodExp are plain pass-through properties. Assigning them writes the
        /// store and sends no message here.
        /// </summary>
        public int BloodLevel {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.BloodLevel; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.BloodLevel = value; }
        }
        public int BloodExp {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.BloodExp; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.BloodExp = value; }
        }
        /// <summary>
        /// Read-only property, so entries are added through AddNewBloodMix rather than by assigning
        /// a new list.
        /// </summary>
        public List<SMDBloodMixUnit> BloodMixList {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.BloodMixList; }
        }

        public SMDBloodMixUnit GetBloodMixById(int nId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBloodMixById(nId);
        }

        public void AddNewBloodMix(int nId) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewBloodMix(nId);
        }

        /// <summary>
        /// Adds only the blood area to the shared GC_UserBaseData, like the other Fill methods each
        /// covering one area.
        /// </summary>
        public void FillBloodData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillBloodData(vMsg);
        }

        /// <summary>
        /// LastLogoutTime, LastDeathTime and PvpPunishTime are plain get/set pairs over the binary
        /// data, and writing them sends no client message.
        /// </summary>
        public long LastLogoutTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LastLogoutTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.LastLogoutTime = value;  }
        }
        public long LastDeathTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LastDeathTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.LastDeathTime = value; }
        }

        public long PvpPunishTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.PvpPunishTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.PvpPunishTime = value; }
        }
        /// <summary>
        /// No range check happens here; whatever index is assigned goes straight to the store.
        /// </summary>
        public int SelStarSkyIndex {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SelStarSkyIndex; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.SelStarSkyIndex = value; }
        }

        /// <summary>
        /// Read-only, so writes go through SetSilenceTime, which can also notify the client.
        /// </summary>
        public long SilenceTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.SilenceTime; }
        }

        /// <summary>
        /// Writes first and then fills GC_SyncAttr from the SilenceTime getter, so the message
        /// carries the value as the store holds it after the write. With bSync false the change
        /// stays server-side here.
        /// </summary>
        public void SetSilenceTime(long lTime, bool bSync = true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SilenceTime = lTime;

            if (bSync) {
                GC_SyncAttr vMsg = new GC_SyncAttr();
                vMsg.SilenceTime = SilenceTime;

                GetPlayer().SendMessage(vMsg);
            }
        }
        /// <summary>
        /// Plain pass-through. Assigning a team id sends nothing to the client.
        /// </summary>
        public int TeamId {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.TeamId; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.TeamId = value; }
        }

        /// <summary>
        /// One of the few members backed by m_UserBaseData rather than m_UserBinaryData.
        /// </summary>
        public int CurModelVisualId {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.CurModelVisualId; }
            set { m_UserData.m_DBFullUserData.m_UserBaseData.CurModelVisualId = value; }
        }
        

        /// <summary>
        /// AvatarLevel and AvatarExp are pass-through properties without a sync path.
        /// </summary>
        public int AvatarLevel {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.AvatarLevel; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.AvatarLevel = value; }
        }

        public int AvatarExp {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.AvatarExp; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.AvatarExp = value; }
        }

        public void FillAvatarData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillAvatarData(vMsg);
        }

        /// <summary>
        /// Sends nothing itself; unlike the Select methods below it has no bSync path.
        /// </summary>
        public void SetAvatarVisable(bool bIsShow) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetAvatarVisable(bIsShow);
        }

        public SMDAvatarData GetAvatarData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAvatarData();
        }

        public SMDAvatarUnit GetAvatarUnit(int nId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAvatarUnit(nId);
        }

        public SMDAvatarPartUnit GetAvatarPartUnit(int nId, int nPartId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAvatarPartUnit(nId, nPartId);
        }

        public void FillWingUnits(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillWingUnits(vMsg);
        }

        /// <summary>
        /// AddAvatarUnit and AddWingUnit return whatever unit the store hands back for the id and
        /// expiry time, so a caller can use it without a second lookup.
        /// </summary>
        public SMDAvatarUnit AddAvatarUnit(int nId, long lExpireTime) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddAvatarUnit(nId, lExpireTime);
        }

        public SMDWingUnit AddWingUnit(int nId, long lExpireTime) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AddWingUnit(nId, lExpireTime);
        }

        public List<SMDWingUnit> GetWingUnits() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWingUnits();
        }

        /// <summary>
        /// Forwards to GetAvatarWingUnits, so the public name differs from the store method it
        /// calls.
        /// </summary>
        public List<int> GetAvatarWingList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAvatarWingUnits();
        }

        /// <summary>
        /// The three Select methods record the choice and, when bSync is true, send a
        /// GC_SelectAvatar holding only the id. The message itself carries no slot, so cloth,
        /// weapon and hair selections look the same on the wire apart from the id.
        /// </summary>
        public void SelectClothAvatar(int nId, bool bSync = true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SelectClothAvatar(nId);

            if (bSync) {
                GC_SelectAvatar vMsg = new GC_SelectAvatar();
                vMsg.Id = nId;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Of the three selectors, only this one calls Mission_OnAttributeChange with
        /// EMALogic_Avatar. It runs after the store is updated, so anything it reads from the store
        /// already holds the new choice, and it runs even when bSync is false.
        /// </summary>
        public void SelectWeaponAvatar(int nId, bool bSync=true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SelectWeaponAvatar(nId);
            Mission_OnAttributeChange(EMALogic.EMALogic_Avatar);

            if (bSync) {
                GC_SelectAvatar vMsg = new GC_SelectAvatar();
                vMsg.Id = nId;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Same shape as SelectClothAvatar: store, then an optional GC_SelectAvatar with the id,
        /// and no mission notification.
        /// </summary>
        public void SelectHairAvatar(int nId, bool bSync = true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SelectHairAvatar(nId);
            if (bSync) {
                GC_SelectAvatar vMsg = new GC_SelectAvatar();
                vMsg.Id = nId;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public SMDAvatarUnit GetDefaultWeaponAvatar() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDefaultWeaponAvatar();
        }

        public SMDAvatarUnit GetDefaultClothAvatar() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDefaultClothAvatar();
        }

        public SMDAvatarUnit GetDefaultHairAvatar() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetDefaultHairAvatar();
        }

        /// <summary>
        /// The selected ids are read from the same binary data that the Select methods above write.
        /// </summary>
        public int GetClothAvatarId() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetClothAvatarId();
        }

        public int GetWeaponAvatarId() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWeaponAvatarId();
        }

        public int GetHairAvatarId() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetHairAvatarId();
        }

        public SMDWingUnit GetWingUnit(int nId) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetWingUnit(nId);
        }

        /// <summary>
        /// Looks up by item id, not by the wing id that GetWingUnit takes.
        /// </summary>
        public bool IsHaveWingByItemId(int nItemID) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsHaveWingByItemId(nItemID);
        }

        /// <summary>
        /// The three heartbeat hooks take an Obj_User argument and hand it to the store unchanged;
        /// they do not substitute this object for it.
        /// </summary>
        public void HearBeatAvatar(Obj_User vUser) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.HearBeatAvatar(vUser);
        }

        public void HearBeatWing(Obj_User vUser) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.HearBeatWing(vUser);
        }

        public void HearBeatPetMount(Obj_User vUser) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.HearBeatPetMount(vUser);
        }

        /// <summary>
        /// The wish timers and the activity, gift and PK times below are plain long get/set pairs.
        /// No comparison with the current time happens here.
        /// </summary>
        public long NextFreeWishTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.NextFreeWishTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.NextFreeWishTime = value; }
        }

        public long NextFreeXHWishTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.NextFreeXHWishTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.NextFreeXHWishTime = value; }
        }

        public long CollectActivityEnd {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.CollectActivityEnd; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.CollectActivityEnd = value; }
        }

        public long RechargeGiftTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.RechargeGiftTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.RechargeGiftTime = value; }
        }
        public long ClearPkValueTime {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ClearPkValueTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ClearPkValueTime = value; }
        }

        /// <summary>
        /// Stamps the impact with ServerHelper.GetServerTime() at the moment of the call, whereas
        /// HeartBeatImpactData uses the time its caller passes in.
        /// </summary>
        public void AddImpactData(ImpactLogic logic) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddImpactData(logic, ServerHelper.GetServerTime());
        }

        /// <summary>
        /// Takes the time from the caller instead of reading the server clock itself.
        /// </summary>
        public void HeartBeatImpactData(long nTime) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.HeartBeatImpactData(nTime);
        }

        public List<SMDImpactData> GetImpactData() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetImpactData();
        }

        public void FillImpactData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillImpactData(vMsg);
        }

        /// <summary>
        /// Read-only, so writes go through SetPetPoint.
        /// </summary>
        public int PetPoint {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.PetPoint; }
        }
        /// <summary>
        /// GC_Sync_Coin is shared by many currency setters below, and each one sets only its own
        /// field in this code, here m_PetPoint. The value sent is the argument nValue.
        /// </summary>
        public void SetPetPoint(int nValue, bool bSync = true) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.PetPoint = nValue;
            if (bSync) {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_PetPoint = nValue;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void FillWarehouseData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillWarehouseData(vMsg);
        }

        public List<SMDRuneDataUnit> GetRuneBagList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRuneBagList();
        }

        public int RuneSpar {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.RuneSpar; }
        }

        public int RuneExp {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.RuneExp; }
        }

        /// <summary>
        /// Each call asks the binary data for a guid for a rune; the value is produced entirely by
        /// the store.
        /// </summary>
        public long CalRuneGuid() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CalRuneGuid();
        }

        /// <summary>
        /// Maps the type to one of two dedicated slots. Type 1 returns SpeicalRune1, type 2 returns
        /// SpeicalRune2, and any other value returns null, so callers passing an unchecked type
        /// must handle null.
        /// </summary>
        public SMDRuneDataUnit GetSpecialRuneByType(int nType) {
            if (nType == 1) {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SpeicalRune1;
            }
            else if (nType == 2) {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.SpeicalRune2;
            }
            else
                return null;
        }

        /// <summary>
        /// Replaces the slot for type 1 or 2 with a new SMDRuneDataUnit, dropping whatever unit it
        /// held; any other type leaves both slots untouched. Unlike the demount below, it assigns
        /// the fields directly rather than calling a store method.
        /// </summary>
        private void InitSpecialRuneByType(int nType) {
            if (nType == 1) {
                m_UserData.m_DBFullUserData.m_UserBinaryData.SpeicalRune1 = new SMDRuneDataUnit();
            }
            else if (nType == 2) {
                m_UserData.m_DBFullUserData.m_UserBinaryData.SpeicalRune2 = new SMDRuneDataUnit();
            }
        }

        /// <summary>
        /// Takes the same type numbers, but does no 1-or-2 test here and leaves all handling of the
        /// type to the store.
        /// </summary>
        private void DemountSpecialRuneByType(int nType) 
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.DemountSpecialRuneByType(nType);
        }

        public SMDRuneDataUnit GetRuneUnitInBagByGuid(long lGuid) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRuneUnitInBagByGuid(lGuid);
        }

        /// <summary>
        /// Equipped runes are addressed by slot index while bag runes are addressed by guid, so the
        /// two lookups are not interchangeable.
        /// </summary>
        public SMDRuneDataUnit GetEquipedRuneUnitByIndex(int nIndex) {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipedRuneUnitByIndex(nIndex);
        }

        public void DemountEquipedRuneUnityByIndex(int nIndex) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.DemountEquipedRuneUnityByIndex(nIndex);
        }

        public int GetRuneEquipHoleCount() {

            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetRuneEquipHoleCount();
        }

        public List<SMDRuneDataUnit> GetEquipedRuneList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipedRuneList();
        }

        public List<SMDRuneDataUnit> GetEquipedCommonAndSpecialList() {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipedCommonAndSpecialList();
        }

        public void AddRuneHole() {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddRuneHole();
        }

        /// <summary>
        /// SetRuneSpar and SetRuneExp go through store methods rather than property setters. The
        /// GC_Sync_Coin message still carries the argument as passed, not a value read back from
        /// the store.
        /// </summary>
        public void SetRuneSpar(int nSpar, bool bSync = true) {

            m_UserData.m_DBFullUserData.m_UserBinaryData.SetRuneSpar(nSpar);
            if (bSync) {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_RuneSpar = nSpar;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void SetRuneExp(int nExp, bool bSync = true) {

            m_UserData.m_DBFullUserData.m_UserBinaryData.SetRuneExp(nExp);
            if (bSync) {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_RuneExp = nExp;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Writes through the CangLingJingShi member of this class rather than reaching into the
        /// binary data, then reports num in the coin message's CangLingJingShi field.
        /// </summary>
        public void SetCangLingJingShi(int num, bool bSync = true)
        {
            CangLingJingShi = num;
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.CangLingJingShi = num;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void RemoveRuneUnitInBagByGuid(long lGuid) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveRuneUnitInBagByGuid(lGuid);
        }

        /// <summary>
        /// Adds the rune area to the shared GC_UserBaseData message.
        /// </summary>
        public void FillRuneData(GC_UserBaseData vMsg) {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillRuneData(vMsg);
        }

        /// <summary>
        /// The setter has no bSync flag. Every assignment, including one that repeats the current
        /// value, stores it and sends a GC_SyncAttr, so a series of assignments sends one message
        /// each.
        /// </summary>
        public int ScenePoint {
            get { 
                return m_UserData.m_DBFullUserData.m_UserBinaryData.ScenePoint; 
            }
            set { 
                m_UserData.m_DBFullUserData.m_UserBinaryData.ScenePoint = value;
                GC_SyncAttr vmsg = new GC_SyncAttr();
                vmsg.ScenePoint = value;
                GetPlayer().SendMessage(vmsg);  
            }
        }

        #endregion
        #region ?a?¨¦
        /// <summary>
        /// JuHunExp, JuHunStone and JuHunSpar are read-only here, so writes go through the matching
        /// Set methods below, which can sync the client.
        /// </summary>
        public List<SMDJuHunDataUnit> GetJuHunBagList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuHunBagList();
        }

        public int JuHunExp
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JuHunExp; }
        }

        public int JuHunStone
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JuHunStone; }
        }

        public int JuHunSpar 
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JuHunSpar; }
        }

        /// <summary>
        /// Unlike the neighbouring currencies, this score lives in mission data under
        /// EMissionDataId.ECopySceneScore rather than in the binary data. SetCopySceneScore writes
        /// the same key.
        /// </summary>
        public int CopySceneScore
        {
            get 
            {
                return GetMissionMD(EMissionDataId.ECopySceneScore);
            }
        }

        public long CalJuHunGuid()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.CalJuHunGuid();
        }

        public SMDJuHunDataUnit GetJuHunUnitInBagByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetJuHunUnitInBagByGuid(lGuid);
        }

        public SMDJuHunDataUnit JuHunCoreUnit
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.JuHunCoreUnit; }
        }

        /// <summary>
        /// Equipped JuHun units are looked up by guid, whereas GetEquipedRuneUnitByIndex takes a
        /// slot index.
        /// </summary>
        public SMDJuHunDataUnit GetEquipedJuHunUnitByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipedJuHunUnitByGuid(lGuid);
        }

        public List<SMDJuHunDataUnit> GetEquipedJuHunList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipedJuHunList();
        }

        /// <summary>
        /// Ordinary holes and the core hole are grown by separate calls.
        /// </summary>
        public void AddJuHunHole()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddJuHunHole();
        }

        public void AddJuHunCoreHole()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddJuHunCoreHole();
        }

        /// <summary>
        /// SetJuHunExp, SetJuHunStone and SetJuHunSpar share one shape. Each stores the new total,
        /// then, if bSync is true, sends GC_Sync_Coin with its own field set to the argument.
        /// </summary>
        public void SetJuHunExp(int nExp, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJuHunExp(nExp);
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_JuHunExp = nExp;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void SetJuHunStone(int nStone, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJuHunStone(nStone);
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_JuHunStone = nStone;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void SetJuHunSpar(int nSpar, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetJuHunSpar(nSpar);
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_JuHunSpar = nSpar;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// m_IsNoTip is fixed to false here, while SetWorldCupPoint and the Ling setters let the
        /// caller choose it.
        /// </summary>
        public void SetCopySceneScore(int nScore, bool bSync = true)
        {
            SetMissionMD(EMissionDataId.ECopySceneScore, nScore);
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_CopySceneScore = nScore;
                vMsg.m_IsNoTip = false;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public void FillJuHunData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillJuHunData(vMsg);
        }

        #endregion
        #region ¨¬???¡À
        /// <summary>
        /// TianFuTotlePoint and TianFuUnUsePoint are read-only here; they change through
        /// AddTianFuTotlePoint, SetTianFuUnUesPoint and ResetTianFu.
        /// </summary>
        public int TianFuTotlePoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.TianFuTotlePoint; }
        }

        public int TianFuUnUsePoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.TianFuUnUsePoint; }
        }

        public List<SMDTianFuUnit> TianFuList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.TianFuList; }
        }

        /// <summary>
        /// The message reports TianFuUnUsePoint read after the add, not nCount, so the client
        /// receives the resulting unused total. For example, if the store counts added points as
        /// unused, 3 unused plus an nCount of 2 sends 5.
        /// </summary>
        public void AddTianFuTotlePoint(int nCount, bool bSync = true)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddTianFuTotlePoint(nCount);
            
            if (bSync)
            {
                GC_AddTianFuPoint vMsg = new GC_AddTianFuPoint();
                vMsg.Point = TianFuUnUsePoint;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Sends nothing to the client, unlike AddTianFuTotlePoint.
        /// </summary>
        public void SetTianFuUnUesPoint(int nPoint)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetTianFuUnUesPoint(nPoint);
        }

        /// <summary>
        /// Passes nPoint straight to the store, which decides how the reset uses it.
        /// </summary>
        public void ResetTianFu(int nPoint)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.ResetTianFu(nPoint);
        }

        public void UnLockTianFu(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.UnLockTianFu(nId);
        }

        public SMDTianFuUnit GetTianFuUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTianFuUnitById(nId);
        }

        public void FillTianFuData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillTianFuData(vMsg);
        }


        #endregion
        #region ¨¦?????
        
        /// <summary>
        /// Writable cap kept beside ShenShouSelectList; nothing here checks the list against it.
        /// </summary>
        public int ShenShouMaxSelectCount
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShouMaxSelectCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShouMaxSelectCount = value; }
        }

        public List<SMDShenShouUnit> ShenShouEquipList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShouEquipList; }
        }

        public List<SMDShenShouItem> ShenShouBagList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShouBagList; }
        }

        public SMDShenShouUnit GetShenShouUnitById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenShouUnitById(nId);
        }

        /// <summary>
        /// Bag items are keyed by a long guid, while equipped units use an int id.
        /// </summary>
        public SMDShenShouItem GetShenShouItemByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenShouItemByGuid(lGuid);
        }

        /// <summary>
        /// Returns the store's bool unchanged.
        /// </summary>
        public bool RemoveShenShouItemByGuid(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveShenShouItemByGuid(lGuid);
        }

        public List<int> ShenShouSelectList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ShenShouSelectList; }
        }

        /// <summary>
        /// Returns the long the store allocates; the bag lookups and removal above take long guids.
        /// </summary>
        public long AllocateShenShouGuild()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.AllocateShenShouGuild();
        }

        public void FillShenShouData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillShenShouData(vMsg);
        }

        #endregion
        #region ¨¬¨¤?¨° ¨ª¡Á

        public int WorldCupPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupPoint; }
        }

        /// <summary>
        /// bIsNoTip is copied into m_IsNoTip, so the caller decides per call. The default of false
        /// gives the same message as SetCopySceneScore.
        /// </summary>
        public void SetWorldCupPoint(int nPoint, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupPoint = nPoint;
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_WorldCupPoint = nPoint;
                vMsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(vMsg);
            }
        }

        public SMDWorldCupBetUserUnit WorldCupCurMatch 
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupCurMatch; }
        }

        /// <summary>
        /// Held as an int, unlike the long time values elsewhere in this class part.
        /// </summary>
        public int WorldCupShopCheckTime
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupShopCheckTime; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupShopCheckTime = value; }
        }

        public List<SMDWorldCupShopUnit> WorldCupShopList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.WorldCupShopList; }
        }

        /// <summary>
        /// Plain get/set over the binary data with no client message.
        /// </summary>
        public int ActivityGetWorldCupPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ActivityGetWorldCupPoint; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ActivityGetWorldCupPoint = value; }
        }


        #endregion

        #region ?¨´?¨¨??¨¨


        public List<SMDEquipFuLingUnit> FuLingUnitList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.FuLingUnitList; }
        }

        public long LingGongPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingGongPoint; }
        }

        /// <summary>
        /// With is_gm true, lPoint is a delta added to the stored total; otherwise it replaces the
        /// total. For example, a stored 100 with lPoint 50 gives 150 when is_gm is true and 50 when
        /// it is false. The message then reads the total back from the store, so it carries the
        /// resulting amount rather than lPoint.
        /// </summary>
        public void SetLingGongPoint(long lPoint, bool bSync = true, bool bIsNoTip = false,bool is_gm=false)
        {
            if (is_gm)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.LingGongPoint += lPoint;
            }
            else
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.LingGongPoint = lPoint;
            }
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_LingGongPoint = m_UserData.m_DBFullUserData.m_UserBinaryData.LingGongPoint;
                vMsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(vMsg);
            }
        }


        /// <summary>
        /// The setter writes the total with no client message and no is_gm handling; SetLingYuPoint
        /// is the variant that can sync.
        /// </summary>
        public long LingYuPoint
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuPoint; }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuPoint = value;

            }
        }

        /// <summary>
        /// Same add-or-replace rule as SetLingGongPoint: with is_gm, lPoint is added; otherwise
        /// lPoint becomes the total. The message carries the total read back from the store.
        /// </summary>
        public void SetLingYuPoint(long lPoint, bool bSync = true, bool bIsNoTip = false, bool is_gm = false)
        {
            if (is_gm)
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuPoint += lPoint;
            }
            else
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuPoint = lPoint;
            }
            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();
                vMsg.m_LingYuPoint = m_UserData.m_DBFullUserData.m_UserBinaryData.LingYuPoint;
                vMsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// The setter replaces the whole SMDUCGiftInfo object held in the store.
        /// </summary>
        public SMDUCGiftInfo ChannelGiftList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ChannelGiftList; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.ChannelGiftList = value; }
        }

        /// <summary>
        /// HuLingGongLevel and HuLingYuLevel are plain get/set pairs that send no message.
        /// </summary>
        public int HuLingGongLevel
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.HuLingGongLevel; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.HuLingGongLevel = value; }
        }

        public int HuLingYuLevel
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.HuLingYuLevel; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.HuLingYuLevel = value; }
        }

        /// <summary>
        /// FuLing units are addressed by component number, and UnLockFuLingUnit takes the same
        /// number.
        /// </summary>
        public SMDEquipFuLingUnit GetFuLingUnitByComponent(int nComponent)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFuLingUnitByComponent(nComponent);
        }

        public void UnLockFuLingUnit(int nComponent)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.UnLockFuLingUnit(nComponent);
        }

        public List<SMDBenYuanItemUnit> BenYuanBagList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.BenYuanBagList; }
        }

        public List<SMDBenYuanItemUnit> BenYuanEquipList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.BenYuanEquipList; }
        }
        /// <summary>
        /// Bag and equipped BenYuan items are searched through separate lookups, so a guid found by
        /// one is not looked for in the other list.
        /// </summary>
        public SMDBenYuanItemUnit GetBenYuanItemByGuidInBagList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBenYuanItemByGuidInBagList(lGuid);
        }

        public SMDBenYuanItemUnit GetBenYuanItemByGuidInEquipList(long lGuid)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetBenYuanItemByGuidInEquipList(lGuid);
        }

        public List<SMDLingBaoUnit> LingBaoUnitList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoUnitList; }
        }

        public SMDLingBaoUnit GetLingBaoUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetLingBaoUnit(nId);
        }

        /// <summary>
        /// Takes a unit the caller has already built, unlike AddAvatarUnit, which builds from an id
        /// and hands the unit back.
        /// </summary>
        public void AddLingBaoUnit(SMDLingBaoUnit vUnit)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddLingBaoUnit(vUnit);
        }

        public int LingBaoPointPurple
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointPurple; }
        }

        /// <summary>
        /// bSync has no default here, unlike the other coin setters, so every caller must state
        /// whether to notify the client.
        /// </summary>
        public void SetLingBaoPointPurple(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointPurple = nMoney;

            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();

                vMsg.m_LingBaoPointPurple = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }

        public int LingBaoPointOrange
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointOrange; }
        }

        /// <summary>
        /// Same shape as SetLingBaoPointPurple, setting only m_LingBaoPointOrange in the message.
        /// </summary>
        public void SetLingBaoPointOrange(int nMoney, bool bSync)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointOrange = nMoney;

            if (bSync)
            {
                GC_Sync_Coin vMsg = new GC_Sync_Coin();

                vMsg.m_LingBaoPointOrange = nMoney;

                GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Read-only pass-through to the stored red total.
        /// </summary>
        public int LingBaoPointRed
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.LingBaoPointRed; }
        }

        #endregion

    }
}
