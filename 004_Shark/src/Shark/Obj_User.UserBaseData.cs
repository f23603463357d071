/*
 * Exposes a player's persisted profile to the rest of the server as properties and methods on the
 * user object, reading and writing through m_UserData.m_DBFullUserData, where scalar fields sit in
 * m_UserBaseData and per-feature lists and arrays sit in m_UserBinaryData. Most members forward
 * straight to one of those two stores, so a caller's change lands in the same object that holds
 * the stored record. A few members add logic of their own: AP is capped at m_ApMax, bag and
 * warehouse space is derived from unlocked counts minus current item counts, and the CuiTi, pet
 * level and pet mount setters call achievement hooks. Several setters push a message to the client
 * through GetPlayer().SendMessage, and the Fill methods each copy one slice of state into a shared
 * GC_UserBaseData message.
 */
using System;
using System.Collections.Generic;
using Lidgren.Network;
using ProtoBuf;
using System.Collections.Concurrent;
using NLog;
using MySql.Data.MySqlClient;
using UnityEngine;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
		/// <summary>
		/// Overrides the character's AP with the value kept in the user base data, so AP read
		/// through the base class comes from the stored profile.
		/// </summary>
		public override int Ap
		{
			get
			{

				return m_UserData.m_DBFullUserData.m_UserBaseData.Ap;
			}
		}
		public override void SetAp(int nAp, bool bSync = true)
		{
			// Only the upper bound is enforced here: with m_ApMax 100, a request of 150 stores
			// 100, while a negative value passes through unchanged.
			if (nAp > m_ApMax)
			{
				nAp = m_ApMax;
			}
			// The store happens before the sync so the message below carries the saved value.
			m_UserData.m_DBFullUserData.m_UserBaseData.SetAp(nAp);
			if (bSync)
			{
				GC_SyncAttr vSyncAttrMsg = new GC_SyncAttr();
				// The message reads the value back through Ap rather than sending nAp, so the
				// client gets whatever the base data ended up holding.
				vSyncAttrMsg.Ap = this.Ap;
				// When bSync is false nothing is sent, and the client's AP stays stale until some
				// later sync.
				this.GetPlayer().SendMessage(vSyncAttrMsg);
			}
		}

		#region UserBaseData

		public string GetName()
		{
			// Returns the same field as the UserName property further down.
			return m_UserData.m_DBFullUserData.m_UserBaseData.UserName;
		}

		public int GetLevel()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.Level;
		}
		/// <summary>
		/// Private, so level changes must go through the other partial parts of this class, which
		/// can run their own checks first.
		/// </summary>
		private void __SetLevel(int nLevel)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetLevel(nLevel);
		}

		public long GetCurrentExp()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.Exp;
		}
		/// <summary>
		/// Private for the same reason as __SetLevel; experience is only written from inside this
		/// class.
		/// </summary>
		private void __SetExp(long nExp)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetExp(nExp);
		}

		public int GetOffLineExp()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.OffLineExp;
		}

		public int WarehouseSizeUnlocked
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.WarehouseSizeUnlocked;
			}
		}

		public int WarehouseSize
		{
			get
			{
				// Adds a fixed base of 60 slots to the unlocked count: with 20 slots unlocked the
				// warehouse holds 80.
				return WarehouseSizeUnlocked + 60;
			}
		}

		public int AvailabelWarehouseSize
		{
			get
			{
				// Free slots are capacity minus stored items, not clamped at zero, so a warehouse
				// holding more than its size gives a negative number.
				return WarehouseSize - m_UserData.m_DBFullUserData.m_DataItemBag.GetWarehouseCount();
			}
		}

		public void SetWarehouseSizeUnlocked(int nCount)
		{
			// Stores the unlocked count only; WarehouseSize and AvailabelWarehouseSize pick up the
			// change on their next read, since both are computed each time.
			m_UserData.m_DBFullUserData.m_UserBaseData.SetWarehouseSizeUnlocked(nCount);
		}

		public int BagSizeYBUnlocked
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.BagSizeYBUnlocked;
			}
		}

		public void SetBagSizeYBUnlocked(int nCount)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetBagSizeYBUnlocked(nCount);
		}

		public int TotolBagSize
		{
			get
			{
				// Capacity is the configured default plus the unlocked extra, for example a
				// default of 100 plus 30 unlocked gives 130; because the default is read from
				// ServerConfig each time, a config change alters every player's capacity at once.
				return ServerConfig.Instance.GetBagSizeDefault() + BagSizeYBUnlocked;
			}
		}

		public int AvailableBagSize
		{
			get
			{
				// Counts both bag items and equipment against the total, and, like the warehouse,
				// the result is not clamped at zero.
				return TotolBagSize - m_UserData.m_DBFullUserData.m_DataItemBag.GetBagItemAndEquipCount();
			}
		}

	 
		public int TmpBagSize
		{
			get
			{
				// The temporary bag has a fixed size of 20 that no unlock count affects.
				return 20;
			}
		}

		public int AvailabelTmpBagSize
		{
			get
			{
				// Both temporary pools share the 20 slots: 5 common items and 3 equipment items
				// leave 12.
				return TmpBagSize - (m_UserData.m_DBFullUserData.m_DataItemBag.GetComTmpBagItemCount() + m_UserData.m_DBFullUserData.m_DataItemBag.GetEquipTmpBagItemCount());
			}
		}

		public int MenPai
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.MenPai;
			}
		}

		public void SetMenPai(int nMenPai)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetMenPai(nMenPai);
		}

		public int Sex
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.Sex;
			}
		}

		public void SetSex(int nSex)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetSex(nSex);
		}

		public void SetCombatPowerOnLogout(long nCoombatPower)
		{
			// Only stores the given power into the base data; the name ties it to logout, but the
			// method itself does not check when it is called.
			m_UserData.m_DBFullUserData.m_UserBaseData.SetCombatPower(nCoombatPower);
		}

		public int CurTeamShipId
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.CurTeamShipId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.CurTeamShipId = value;
			}
		}

		public long DBVersion
		{
			get
			{
				// Read and written as a plain field here; any comparison of this value with the
				// stored record is done by the code that saves and loads it.
				return m_UserData.m_DBFullUserData.m_UserBaseData.DBVersion;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.DBVersion = value;
			}
		}

		public void FillStarSoulData(GC_UserBaseData vMsg)
		{
			// Star soul state comes from the binary data, unlike the realm and wing data, which
			// come from the base data.
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillStarSoulData(vMsg);
		}

		public void FillRealmData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.FillRealmData(vMsg);
		}

		public void FillWingData(GC_UserBaseData vMsg)
		{
			// Wing data is split: the base fields come from the base data, then FillWingUnits from
			// another part of this class adds the unit list to the same message.
			m_UserData.m_DBFullUserData.m_UserBaseData.FillWingData(vMsg);
			FillWingUnits(vMsg);
		}
		public void FillLifeSkillData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillLifeSkillData(vMsg);
		}

		public void FillGuildData(GC_UserBaseData vMsg)
		{
			// Guild state is split across both stores, so the message needs both calls to be
			// complete.
			m_UserData.m_DBFullUserData.m_UserBaseData.FillGuildBaseData(vMsg);
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillGuildBinaryData(vMsg);
		}

		public void FillMailData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillMailData(vMsg);
		}

		public void FillPvpData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillPvpData(vMsg);
		}


		public void FillEquipInlayData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillEquipInlayData(vMsg);
		}

		public void FillSmeltBodyData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillSmeltBodyData(vMsg);
		}

		public void FillSmeltBodyElementData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillSmeltBodyElementData(vMsg);
		}

		public void FillGodEquipStrData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillGodEquipStrData(vMsg);
		}

		public int ShowStarSoulId {
			get {
				// The star soul properties below forward to the binary data in both directions
				// without checks, so callers must keep level and experience consistent themselves.
				return m_UserData.m_DBFullUserData.m_UserBinaryData.ShowStarSoulId;
			}
			set {
				m_UserData.m_DBFullUserData.m_UserBinaryData.ShowStarSoulId = value;
			}
		}

		public long StarSoulExp {
			get {
				return m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulExp;
			}
			set {
				m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulExp = value;
			}
		}

		public int StarSoulLevel {
			get {
				return m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulLevel;
			}
			set {
				m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulLevel = value;
			}
		}

		public List<SMDStarSoulDataUnit> StarSoulData {
			get {
				return m_UserData.m_DBFullUserData.m_UserBinaryData.StarSoulData;
			}
		}

		public void GetNewStarSoulUnit(int nId)
		{
			// Adds a star soul unit by id in the binary data; any handling of an id that is
			// already present is left to that store.
			m_UserData.m_DBFullUserData.m_UserBinaryData.GetNewStarSoulUnit(nId);
		}

		public int GetStarSoulUnitLevel(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetStarSoulUnitLevel(nId);
		}

		public void SetStarSoulUnitLevel(int nId, int nLevel)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetStarSoulUnitLevel(nId, nLevel);
		}

		// 变身
		public int GetBianShenId()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.BianShenId;
		}

		public int GetBianShenLeftTime()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.BianShenLeftTime;
		}

		public void SetBianShenId(int nId)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetBianShenId(nId);
		}

		public void SetBianShenLeftTime(int nSecond)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetBianShenLeftTime(nSecond);
		}

		//粹体等级
		public int CuiTiLvl
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.CuiTiLvl;
			}
		}

		//粹体经验
		public int CuiTiExp
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.CuiTiExp;
			}
		}

		public string UserName
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.UserName;
			}
		}

		public void SetUserName(string strName)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetUserName(strName);
		}

		//换装强化等级
		public int GetEquipStrengthenLvl(int nId)
		{
			// The equipment strengthen, GongZhen and ZhuHun members below are indexed by nId and
			// forward unchanged, so any range check on nId is left to the binary data.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipStrengthenLvl(nId);
		}

		public void SetEquipGongZhenLevel(int nId, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipGongZhenLevel(nId, value);
		}
		public int GetEquipGongZhenLevel(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipGongZhenLevel(nId);
		}
		public List<int> GetEquipGongZhenLevelList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipGongZhenLevelList();
		}

		public void SetEquipStrengthenLvl(int nId, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipStrengthenLvl(nId, value);
		}

		public int GetEquipPartZhuHunShenBingLvl(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipPartZhuHunShenBingLvl(nId);
		}
		public List<int> GetEquipPartZhuHunShenBingLvList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipPartZhuHunShenBingLvList();
		}
		public List<int> GetEquipPartZhuHunBaoShiLvList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipPartZhuHunBaoShiLvList();
		}
		public int GetEquipPartZhuHunBaoShiLvl(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipPartZhuHunBaoShiLvl(nId);
		}

		public void SetEquipPartZhuHunShenBingLvl(int nId, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipPartZhuHunShenBingLvl(nId, value);
		}

		public void SetEquipPartZhuHunBaoShiLvl(int nId, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipPartZhuHunBaoShiLvl(nId, value);
		}


		public void MarkImmediateSave()
		{
			// Asks the binary data to save soon instead of waiting for its normal schedule; it
			// does not save anything itself.
			m_UserData.m_DBFullUserData.m_UserBinaryData.MarkImmediateSave();
		}

		public int GetEquipStrengthenExp(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipStrengthenExp(nId);
		}

		public List<int> GetEquipStrengthenExpList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipStrengthenExpList();
		}

		public void SetEquipStrengthenExp(int nId, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetEquipStrengthenExp(nId, value);
		}

		//装备洗炼的属性
		public long GetXiLianAttrAndValue(int nComponent, int nIndex)
		{
			// Reads one entry of the XiLian data addressed by component and slot index;
			// GetNeedXiLianAttr reads the same flat list directly.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetXiLianAttrAndValue(nComponent, nIndex);
 

		}


		public void SetXiLianAttrAndValue(int nComponent, int nIndex, long value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetXiLianAttrAndValue(nComponent, nIndex, value);
		}

		public List<long> GetXiLianAttrAndValueList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetXiLianAttrAndValueList();
		}

		public List<long> GetNeedXiLianAttr(int nComponent)
		{
			// Fetches the whole flat XiLian list and picks out one component's entries by
			// position.
			List<long> vLongList = m_UserData.m_DBFullUserData.m_UserBinaryData.GetXiLianAttrAndValueList();
			List<long> vNeedXiLianLongList = new List<long>();
			// Four slots per component, with slots 11 entries apart; the list must hold at least
			// nComponent + 34 entries or the indexer throws ArgumentOutOfRangeException.
			for (int i = 0; i < 4; i++)
			{
				// For nComponent 2 the loop reads entries 2, 13, 24 and 35.
				long vXiLianValue = vLongList[nComponent + i * 11];
				// Zero or negative entries are skipped, so the result holds between zero and four
				// values in slot order.
				if (vXiLianValue > 0)
				{
					vNeedXiLianLongList.Add(vXiLianValue);
				}
			}
			return vNeedXiLianLongList;
		}

		public long GetYueKaStage()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetYueKaStage();
		}

		public void SetYueKaStage(long Value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetYueKaStage(Value);
		}

		public List<int> GetShenTongList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShenTongList();
		}

		public void SetShenTongId(int ShenTongId)
		{
			// The method name says Set but forwards to SetActiveShenTongId, so this changes which
			// ShenTong is active.
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetActiveShenTongId(ShenTongId);
		}

		public void SetGodEngineryLvl(int nIndex, int value)
		{
			// The GodEnginery level and experience members forward by slot index with no checks of
			// their own.
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetGodEngineryLvl(nIndex, value);
		}
		public int GetGodEngineryLvl(int nIndex)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGodEngineryLvl(nIndex);
		}

		public void SetGodEngineryExp(int nIndex, int value)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetGodEngineryExp(nIndex, value);
		}
		public int GetGodEngineryExp(int nIndex)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGodEngineryExp(nIndex);
		}

		public List<int> GetGodEngineryLvlList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGodEngineryLvlList();
		}

		public List<SMDChangeShenTongInfo> GetChangeShenTongInfo()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetChangeShenTongInfo();
		}

		public void SetChangeShenTongInfo(string name, int nIndex)
		{
			// Two overloads change a ShenTong entry, one by name and one by skill id with two
			// indices; InitSetChangeShenTongInfo replaces the whole list.
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetChangeShenTongInfo(name, nIndex);
		}

		public void SetChangeShenTongInfo(int SkillId, int nIndex_1, int nIndex_2)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetChangeShenTongInfo(SkillId, nIndex_1, nIndex_2);
		}

		public void InitSetChangeShenTongInfo(List<SMDChangeShenTongInfo> vList)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.InitChangeShenTongInfo(vList);
		}

		//装备强化等级
		public List<int> GetEquipStrengthenLvlList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipStrengthenLvlList();
		}

		//粹体等级
		public void SetCuiTiLvl(int nLvl)
		{
			// Fires the achievement hook at levels 9, 17, 25 and so on: for 17, (17 - 1) % 8 is 0;
			// level 1 also gives 0 but is excluded by the nLvl > 1 test.
			if (nLvl > 1 && (nLvl - 1) % 8 == 0)
			{
				// The hook runs before the new level is stored and runs on every call with a
				// qualifying level, even when the level is unchanged.
				Achievement_OnCuitiLevelUp(nLvl);
			}
			m_UserData.m_DBFullUserData.m_UserBaseData.SetCuiTiLvl(nLvl);
		}

		//粹体经验
		public void SetCuiTiExp(int nExp)
		{
			m_UserData.m_DBFullUserData.m_UserBaseData.SetCuiTiExp(nExp);
		}

		//锻体
		public int GetSmeltBodyLvlID(int nId)
		{
			// The SmeltBody and element members map id to the stored level id and progress; the
			// methods here only rename and forward.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSmeltBodyID(nId);
		}

		public void SetSmeltBodyLvlID(int nId, int nIdx)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetSmeltBodyLevelID(nId, nIdx);
		}

		//八大元素
		public int GetSmeltBodyEleMentLvlID(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSmeltBodyElementID(nId);
		}

		public void SetSmeltBodyElementLvlID(int nId, int nIdx)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetSmeltBodyElementLevelID(nId, nIdx);
		}

		//锻体当前进度
		public int GetSmeltBodyCurExp(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSmeltBodyCurExp(nId);
		}

		public void SetSmeltBodyCurExp(int nId, int nCurExp)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetSmeltBodyCurExp(nId, nCurExp);
		}

		//八大元素当前进度
		public int GetSmeltBodyEleMentCurExp(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetSmeltBodyElementCurExp(nId);
		}

		public void SetSmeltBodyElementCurExp(int nId, int nCurExp)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetSmeltBodyElementCurExp(nId, nCurExp);
		}
		
		public int GetGodEquipStrLevel(int nIdx)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGodEquipStrLevel(nIdx);
		}

		public int GetGodEquipStrHopeExp(int nIdx)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetGodEquipStrHopeExp(nIdx);
		}

		public void SetGodEquipStrLevel(int nIdx, int Level)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetGodEquipStrLevel(nIdx, Level);

		}

		public bool IsGodEquipStrLevelUp(int nLevel)
		{
			// Reads the strengthening list straight from the binary data's Data object instead of
			// going through an accessor.
			var Data = m_UserData.m_DBFullUserData.m_UserBinaryData.Data.GodEquipsStrengthen;
			for (int i = 0; i < Data.Count; i++)
			{
				// Returns true as soon as any one entry has reached the level, so an empty list
				// gives false.
				if (Data[i].m_LevelID >= nLevel)
					return true;
			}
			return false;
		}

		public void SetGodEquipStrHopeExp(int nIdx, int HopeExp)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetGodEquipStrHopeExp(nIdx, HopeExp);

		}

		public int GetTattooLevel()
		{
			return m_UserData.m_DBFullUserData.m_UserBaseData.TattooLevel;
		}

		public void SetTattoolLevel(int nLevel)
		{
			// The level is stored before the message is built, and the message reads it back
			// through GetTattooLevel.
			m_UserData.m_DBFullUserData.m_UserBaseData.SetTattooLevel(nLevel);
			GC_TattooLeveUp vMsg = new GC_TattooLeveUp();
			vMsg.TattooLevel = GetTattooLevel();
			// Unlike SetAp, this setter always notifies the client, with no flag to suppress it.
			GetPlayer().SendMessage(vMsg);
		}

		public void SetLastSceneInfo()
		{
			// The current scene class row decides whether the position should be recorded; when no
			// row exists for CurSceneClassId nothing is recorded.
			Tab_SceneClass _TabSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
			if (_TabSceneClass != null)
			{
				ESceneType vSceneType = (ESceneType)_TabSceneClass.Type;
				// Field, train and the listed copy scene types are skipped, so the last scene
				// stays whatever was recorded before entering one of them.
				if (  vSceneType == ESceneType.Field
					|| vSceneType == ESceneType.Train
					|| vSceneType == ESceneType.CopyScene
					|| vSceneType == ESceneType.CopyTower
					|| vSceneType == ESceneType.CopyTeam
					|| vSceneType == ESceneType.CopyGuild
					|| vSceneType == ESceneType.CopyBalaBala)
				{
					return; // 挂机场景等等场景不需要记录
				}
				// Boss scenes are checked by scene id, so a boss map whose type is not in the list
				// above is still skipped.
				if (GameDefineCopyScene.IsBossSceneClassId(_TabSceneClass.SceneID))
				{
					return; // 世界Boss场景不需要记录
				}
				// The base data does the recording from its own current scene fields; this method
				// only decides whether it happens.
				m_UserData.m_DBFullUserData.m_UserBaseData.SetLastSceneInfo();
			  
			}
		}

		public Vector3 GetLastScenePos()
		{
			SHMUserBaseData vTmp = m_UserData.m_DBFullUserData.m_UserBaseData;
			// Builds the position from the three stored coordinates each call, so the returned
			// Vector3 is a fresh value and changing it does not alter stored data.
			return new Vector3(m_UserData.m_DBFullUserData.m_UserBaseData.LastScenePosX, m_UserData.m_DBFullUserData.m_UserBaseData.LastScenePosY, m_UserData.m_DBFullUserData.m_UserBaseData.LastScenePosZ);
		}

		/// <summary>
		/// SceneAngle and the Cur and Last scene properties below pair up: the Cur ones map to the
		/// base data's SceneClassId and SceneInstId, the Last ones to its LastScene fields.
		/// </summary>
		public float SceneAngle
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.SceneAngle;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.SceneAngle = value;
			}
		}

		public float LastSceneAngle
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneAngle;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneAngle = value;
			}
		}

		public int LastSceneClassId
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneClassId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneClassId = value;
			}
		}

		public int LastSceneInstId
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneInstId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.LastSceneInstId = value;
			}
		}

		public int CurSceneClassId
		{
			get
			{
				// CurSceneClassId is what SetLastSceneInfo looks up to decide whether to record,
				// so it must be set before that call.
				return m_UserData.m_DBFullUserData.m_UserBaseData.SceneClassId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.SceneClassId = value;
			}
		}

		public int CurSceneInstId
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.SceneInstId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.SceneInstId = value;
			}
		}

		public bool IsFlyStateLastScene
		{
			get
			{
				// The fly state is kept for both the current and the last scene, alongside the
				// other last scene fields.
				return m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyStateLastScene;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyStateLastScene = value;
			}
		}

		public bool IsFlyState
		{
			get
			{
				return m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyState;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyState = value;
			}
		}

		public SMDEquipInlayUnit GetEquipInlayDataByComponent(int nComponent)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetEquipInlayDataByComponent(nComponent);
		}

        #endregion

        #region Pet
        /// <summary>
        /// PetExp is writable directly, while PetLevel can only change through SetPetLevel, which
        /// also fires the achievement hook.
        /// </summary>
        public int PetExp
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.PetExp;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.PetExp = value;
            }
        }
        public int PetLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.PetLevel;
            }
        }
        public int PetSmallLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.PetSmallLevel;
            }
        }
        public int PetSmallTotalLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.PetSmallTotalLevel;
            }
        }
        public int PetSelMountIndex
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.PetSelMountIndex;
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.PetSelMountIndex = value;
            }
        }

        public List<int> GetAvatarPetMountIds()
        {
            // Returns the list held by the binary data for the pet mounts shown on the avatar.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAvatarPetMountIds();
        }
        public void SetPetLevel(int nLevel)
        {
            // The level is stored first, and the hook gets PetLevel read back from the binary data
            // rather than the nLevel argument.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPetLevel(nLevel);
            Achievement_OnPetLevelUp(PetLevel);
        }
        public int GetPetMountCount()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetMountCount();
        }

        public bool IsActivePetMountId(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.IsActivePetMountId(nId);
        }

        public void SetPetMountId(int nId, bool nSync = true)
        {
            // The binary data reports whether the mount id was actually set; a false result
            // suppresses the client message.
            bool vResult = m_UserData.m_DBFullUserData.m_UserBinaryData.SetPetMountId(nId);
            if (nSync && vResult)
            {
                GC_PetGetMount msg = new GC_PetGetMount();
                msg.Id = nId;
                // -1 is the expiry sent when the binary data holds no expiry record for this
                // mount.
                msg.ExpireTime = -1;

                SMDPetExpireData expireData = m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetExpireData(nId);
                if (expireData != null)
                {
                    // Mounts with an expiry record send their stored expiry time instead.
                    msg.ExpireTime = expireData.ExpireTime;
                }
                this.GetPlayer().SendMessage(msg);
            }
            // The hook runs after every call, whether or not the mount was set or synced, and gets
            // the current mount count.
            Achievement_OnPetIllusion(GetPetMountCount());
        }

        public void AddPetSkill(int nId)
        {
            // Pet skill and star members forward by id; adding, removing and level rules live in
            // the binary data.
            m_UserData.m_DBFullUserData.m_UserBinaryData.AddPetSkill(nId);
        }
        public void DelPetSkill(int nId)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.DelPetSkill(nId);
        }

        public void SetPetSkillLevel(int nId, int nLevel)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPetSkillLevel(nId, nLevel);
        }

        public int GetPetSkillLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetSkillLevel(nId);
        }

        public void SetPetStarLevel(int nId, int nLevelUpId,int smallLevel,int smallTotalLevel)
        {
            // Stores the star level id together with the small level and small total level in one
            // call, so the three stay in step.
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetPetStarLevel(nId,nLevelUpId, smallLevel,smallTotalLevel);
        }

        public int GetPetStarLevel(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetStarLevel(nId);
        }

        public SMDPetStarData GetPetStarUnit(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetStarUnit(nId);
        }

        public List<SMDPetStarData> GetPetDataStarList()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetStarList();
        }

        public void FillPetData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillPetData(vMsg);
        }
        #endregion

        #region shengling
        public List<SMDShengLingUnit> ShengLingData
		{
			get
			{
				// The property and GetShengLingDataList both read ShengLing data from the binary
				// data.
				return m_UserData.m_DBFullUserData.m_UserBinaryData.ShengLingData;
			}
		}

		public SMDShengLingUnit GetShengLingUnitById(int nId)
		{
			// Looks a single ShengLing unit up by id in the binary data.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShengLingUnitById(nId);
		}

		public void AddShengLingUnit(int nId)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.AddShengLingUnit(nId);
		}

		public List<SMDShengLingUnit> GetShengLingDataList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetShengLingDataList();
		}

		public void FillShengLingData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillShengLingData(vMsg);
		}
		#endregion

		#region PetSoulStone
		public SMDPetSoulStoneUnit SetPetSoulStone(int nId,int count)
		{
			// Returns the unit the binary data reports after setting the count, so callers can use
			// it without a second lookup.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.SetPetSoulStone(nId, count);
		}
		public SMDPetSoulStoneUnit GetPetSoulStoneUnit(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetSoulStoneUnit(nId);
		}
		public List<SMDPetSoulStoneUnit> GetPetSoulStoneList()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetPetSoulStoneList();
		}

		public void FillPetSoulStoneData(GC_UserBaseData vMsg)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillPetSoulStoneData(vMsg);
		}

		#endregion



		/// <summary>
		/// 功能开启是否开启
		/// </summary>
		public bool GetFunctionOpenByIndex(int nIndex)
		{
			// Reads one flag of the function open data by index.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetFunctionOpenByIndex(nIndex);
		}

		/// <summary>
		/// 功能开启是否开启
		/// </summary>
		public bool SetFunctionOpenByIndex(int nIndex, bool bFlag = true)
		{
			// Returns the binary data's result, and bFlag defaults to true, so a call with only an
			// index turns the function on.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.SetFunctionOpenByIndex(nIndex, bFlag);
		}

		/// <summary>
		/// 获取功能开启的数据
		/// </summary>
		public byte[] GetFunctionOpen()
		{
			// Gives callers the FunctionOpen bytes as the binary data's getter supplies them.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.FunctionOpen;
		}

		/// <summary>
		/// 设置功能开启的数据
		/// </summary>
		public void SetFunctionOpen(byte[] lValue)
		{
			// Assigns the whole array at once; SetFunctionOpenByIndex changes a single flag.
			m_UserData.m_DBFullUserData.m_UserBinaryData.FunctionOpen = lValue;
		}

		/// <summary>
		/// 主线奖励
		/// </summary>
		public byte[] GetMissionSectionReward()
		{
			// Returns the section reward bytes that SyncMissionSectionReward also sends to the
			// client.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionReward;
		}

		/// <summary>
		/// 设置主线奖励
		/// </summary>
		public void SetMissionSectionReward(byte[] lValue)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionReward = lValue;
		}

		/// <summary>
		/// 是否所有的章节完成
		/// </summary>
		public bool IsAllSectionComplete
		{
			get
			{
				// Looks up a reward row for the current MissionSectionId, which comes from another
				// part of this class.
				Tab_MissionSectionReward vTabMissionSectionReward =
					DataInstance<Tab_MissionSectionReward>.Instance.GetDataById(this.MissionSectionId);
				// Completion is inferred from a missing row: once the section id passes the last
				// row in the table, every section counts as complete.
				return vTabMissionSectionReward == null;
			}
		}

		public int GetMissionSectionProc()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionProc;
		}

		public void SetMissionSectionProc(int nNewProc)
		{
			// Stores only; SyncMissionSectionProc must be called separately for the client to see
			// the new progress.
			m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionProc = nNewProc;
		}

		public int MountId
		{
			get
			{
				// MountId lives in the base data, while the pet mount list and selected index live
				// in the binary data.
				return m_UserData.m_DBFullUserData.m_UserBaseData.MountId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.MountId = value;
			}
		}

		/// <summary>
		/// 同步章节的进度
		/// </summary>
		public void SyncMissionSectionProc(bool bIsInit, bool bIsMissionComplete = false)
		{
			GC_Sync_MissionSectionProc msg = new GC_Sync_MissionSectionProc();
			// Sends the stored progress together with the caller's flags, with IsMissionComplete
			// defaulting to false.
			msg.MissionSectionProc = m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionProc;
			msg.IsMissionComplete = bIsMissionComplete;
			msg.IsInit = bIsInit;
			this.GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// 同步章节奖励数据
		/// </summary>
		public void SyncMissionSectionReward()
		{
			GC_Sync_MissionSectionReward msg = new GC_Sync_MissionSectionReward();
			// Sends the stored reward bytes as they are, so it reflects whatever the last
			// SetMissionSectionReward assigned.
			msg.MissionSectionReward = m_UserData.m_DBFullUserData.m_UserBinaryData.MissionSectionReward;
			this.GetPlayer().SendMessage(msg);
		}

		#region ZhenFa
		public int DB_SelfZhenFaId
		{
			get
			{
				// The player's own ZhenFa id is a base data field, while each ZhenFa's level and
				// experience sit in the binary data.
				return m_UserData.m_DBFullUserData.m_UserBaseData.SelfZhenFaId;
			}
			set
			{
				m_UserData.m_DBFullUserData.m_UserBaseData.SelfZhenFaId = value;
			}
		}

		public SMDZhenFa GetZhenFaData(int nId)
		{
			// Looks up one ZhenFa's record by id in the binary data.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetZhenFaData(nId);
		}

		public void SetNewZhenFa(int nId, bool bSync = true)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetNewZhenFa(nId);
			if (bSync)
			{
			}
		}

		public int GetZhenFaLevel(int nId)
		{
			// The level and experience accessors below forward by ZhenFa id with no checks of
			// their own.
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetZhenFaLevel(nId);
		}

		public void SetZhenFaLevel(int nId, int nLevel)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetZhenFaLevel(nId, nLevel);
		}

		public int GetZhenFaExp(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetZhenFaExp(nId);
		}

		public void SetZhenFaExp(int nId, int nExp)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.SetZhenFaExp(nId, nExp);
		}

		public void FillZhenFaData(GC_UserBaseData vMsg)
		{
			// ZhenFa data is split: the binary data fills the per-ZhenFa records, then the base
			// data adds the selected id to the same message.
			m_UserData.m_DBFullUserData.m_UserBinaryData.FillZhenFaData(vMsg);
			m_UserData.m_DBFullUserData.m_UserBaseData.FillZhenFaId(vMsg);
		}
		#endregion
 
    }
}
