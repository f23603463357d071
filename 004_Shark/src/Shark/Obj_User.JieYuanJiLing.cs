/*
 * Manages a player's JieYuan units and JiLing features on the user object. JieYuan units move
 * between JieYuanBagList and JieYuanEquipList, and the Component field of each unit's
 * Tab_JieYuanBase row decides which slot a unit fills. Equipping, unequipping and levelling a
 * component all end the same way: refresh the suit grouping where the equip list changed,
 * recalculate equip properties, reply to the client and push CalcJieYuanCombatPower to the
 * seven-day rank. Decomposing turns bag units into MONEY_YUANSHEN, and compounding turns bag units
 * plus bag items into a new unit. The JiLing half keeps a current and a next treasure scene, fills
 * a reward list that JiLingGetTreasureReward pays out and clears, and raises the attribute percent
 * and WuHun level by spending items or money.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{

		#region 内丹系统

		/// <summary>
		/// Moves a bag unit into the equip list. If an equipped unit has the same Component, that
		/// unit goes back to the bag. Every failed check returns silently, except the level gate,
		/// which shows a tip.
		/// </summary>
		public void EquipJieYuanItem(long lGuid)
		{
			GC_EquipJieYuan_Ret ret;
			SMDJieYuanItemUnit jieYuanItem = GetJieYuanItemByGuidInBagList(lGuid);
			if (jieYuanItem == null)
			{
				return;
			}

			Tab_JieYuanBase tabJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(jieYuanItem.Id);
			if (tabJieYuan == null)
			{
				return;
			}

			if (Level < tabJieYuan.UnLockLevel)
			{
				SendServerTips("#{25617}", ETipsType.MARQUEE, -1);
				return;
			}

			// Only Components from 1 to MAX-1 can be equipped. Component 0 units can still be
			// decomposed, and the auto list always offers them for decomposition.
			if (tabJieYuan.Component < 1
				|| tabJieYuan.Component > (int) EJieYuanComponent.MAX - 1)
			{
				return;
			}

			SMDJieYuanItemUnit exchangeItem = null;
			for (int i = 0; i < JieYuanEquipList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = JieYuanEquipList[i];
				Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
				if (tab == null)
				{
					continue;
				}

				if (tab.Component == tabJieYuan.Component)
				{
					exchangeItem = unit;
					break;
				}
			}

			// The bag loses one unit and gains at most one, so its count never grows. That is why
			// there is no full-bag check here, unlike UnEquipJieYuanItem.
			JieYuanBagList.Remove(jieYuanItem);
			JieYuanEquipList.Add(jieYuanItem);
			if (exchangeItem != null)
			{
				JieYuanEquipList.Remove(exchangeItem);
				JieYuanBagList.Add(exchangeItem);
			}

			// The suit grouping is rebuilt from the new equip list before CheckSuitEquip reads the
			// suit counts. The property recalculation also sees the swapped state.
			UpdateJieYuanSuitDict();
			CheckSuitEquip(tabJieYuan.SuitId);
			ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP);
			ret = new GC_EquipJieYuan_Ret();
			ret.Guid = lGuid;
			GetPlayer().SendMessage(ret);
			RankTool.Add7DaysNewRank(this, ERankId.ERANK_ID_JIEYUAN, m_nCombatPower, CalcJieYuanCombatPower());
		}

		/// <summary>
		/// Broadcasts a server message only when the suit has Quailty 5 or more and enough of its
		/// pieces are equipped. The rule is equipped count &gt;= ActiveCount * 2. For example,
		/// ActiveCount 3 needs 6 equipped units from that suit.
		/// </summary>
		private void CheckSuitEquip(int nSuitId)
		{
			Tab_JieYuanSuitInfo tabSuit = DataInstance<Tab_JieYuanSuitInfo>.Instance.GetDataById(nSuitId);
			if (tabSuit == null)
			{
				return;
			}

			if (tabSuit.Quailty < 5)
			{
				return;
			}

			if (!JieYuanSuitDict.ContainsKey(nSuitId))
			{
				return;
			}

			int count = JieYuanSuitDict[nSuitId].Count;
			var needCount = tabSuit.ActiveCount * 2;
			if (count < needCount)
			{
				return;
			}

			string name = GetName();
			string suitName = "[ff5d6b]" + tabSuit.Name + "[-]";
			ChatOperator.SendSystemBroadCast(2102, ESystemMessageType.Server_Msg, false, false,
				new string[] {name, suitName});
		}

		/// <summary>
		/// The bag must have room for one more unit before anything moves, since the unit returns
		/// to the bag.
		/// </summary>
		public void UnEquipJieYuanItem(long lGuid)
		{
			if (IsJieYuanBagFull(1))
			{
				SendServerTips("#{25618}", ETipsType.MARQUEE, -1);
				return;
			}

			SMDJieYuanItemUnit jieYuanItem = GetJieYuanItemByGuidInEquipList(lGuid);
			if (jieYuanItem == null)
			{
				return;
			}

			JieYuanEquipList.Remove(jieYuanItem);
			JieYuanBagList.Add(jieYuanItem);
			// Only the grouping is refreshed here. No suit broadcast is checked when a unit is
			// removed.
			UpdateJieYuanSuitDict();
			ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP);
			GC_UnEquipJieYuan_Ret ret = new GC_UnEquipJieYuan_Ret();
			ret.Guid = lGuid;
			GetPlayer().SendMessage(ret);
			RankTool.Add7DaysNewRank(this, ERankId.ERANK_ID_JIEYUAN, m_nCombatPower, CalcJieYuanCombatPower());
		}

		/// <summary>
		/// Clears IsNew on every non-null unit in both the bag and the equip list, then sends a
		/// reply that carries no data.
		/// </summary>
		public void RefreshJieYuanNewStat()
		{
			for (int i = 0; i < JieYuanBagList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = JieYuanBagList[i];
				if (unit == null)
				{
					continue;
				}

				unit.IsNew = false;
			}

			for (int i = 0; i < JieYuanEquipList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = JieYuanEquipList[i];
				if (unit == null)
				{
					continue;
				}

				unit.IsNew = false;
			}

			GC_RefreshJieYuanNewStat_Ret ret = new GC_RefreshJieYuanNewStat_Ret();
			GetPlayer().SendMessage(ret);
		}

		/// <summary>
		/// Strengthens the slot of a component, not the unit itself. Level and exp are stored per
		/// slot index vComponent - 1, so component 1 uses index 0. Nothing happens unless a unit of
		/// that component is equipped.
		/// </summary>
		public void JieYuanItemLevelUp(int vComponent)
		{
			bool IsEquip = false;
			Tab_JieYuanBase tabBase = null;
			for (int i = 0; i < JieYuanEquipList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = JieYuanEquipList[i];
				if (unit == null)
				{
					continue;
				}

				Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
				if (tab == null)
				{
					continue;
				}

				if (tab.Component == vComponent)
				{
					IsEquip = true;
					tabBase = tab;
					break;
				}
			}

			if (!IsEquip)
			{
				return;
			}

			int nIndex = vComponent - 1;
			int oldJieYuanLevel = GetJieYuanStrengthenLevel(nIndex);
			int oldJieYuanExp = GetJieYuanStrengthenExp(nIndex);
			int newJieYuanLevel = oldJieYuanLevel;
			int newJieYuanExp = oldJieYuanExp;

			// The level-up row key packs component and level. With an illustrative Level_Max of
			// 100, component 2 at level 5 reads row 205 and also needs row 206. A level with no
			// row after it therefore cannot be passed.
			int key = vComponent * Level_Max + oldJieYuanLevel;
			Tab_JieYuanLevelUp tab1 = DataInstance<Tab_JieYuanLevelUp>.Instance.GetDataById(key);
			if (tab1 == null)
			{
				return;
			}

			Tab_JieYuanLevelUp tab2 = DataInstance<Tab_JieYuanLevelUp>.Instance.GetDataById(key + 1);
			if (tab2 == null)
			{
				return;
			}

			// MaxLevelUp caps the level only when it is positive. Zero or a negative value means
			// the row sets no cap.
			if (tabBase != null && tabBase.MaxLevelUp > 0)
			{
				if (oldJieYuanLevel >= tabBase.MaxLevelUp)
				{
					return;
				}
			}

			// Both spend checks must pass before any money is taken, so a refused request leaves
			// the balance unchanged.
			if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_YUANSHEN, tab1.ExpByTime))
			{
				return;
			}

			if (!CanDelMoney(MONEYTYPE.MONEY_YUANSHEN, tab1.ExpByTime, false, false))
			{
				return;
			}

			// Each call spends ExpByTime and adds the same amount as exp, gaining at most one
			// level. Leftover exp carries over. For example, exp 80 plus 30 with ExpNeed 100 gives
			// 110, which becomes level + 1 with exp 10.
			DelMoney(MONEYTYPE.MONEY_YUANSHEN, tab1.ExpByTime, EMoneySource.MONEY_SOURCE_SMD_LEVELUP);
			newJieYuanExp += tab1.ExpByTime;
			int needExp = tab1.ExpNeed;
			if (newJieYuanExp >= needExp)
			{
				newJieYuanExp -= needExp;
				newJieYuanLevel++;
			}

			SetJieYuanStrengthenExp(nIndex, newJieYuanExp);
			SetJieYuanStrengthenLevel(nIndex, newJieYuanLevel);
			ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP);

			LogSystem.PlayerDevelopment.Info("[JieYuanComponentLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, JieYuanComponent: {4}, JieYuanOldLevel : {5}, JieYuanLevel: {6}, JieYuanOldExp: {7}, JieYuanExp: {8}",
				GetPlayer().GetObjLogin().Account,
				GetGuid().m_lGuid,
				Level,
				GetVipLvl(),
				vComponent,
				oldJieYuanLevel,
				newJieYuanLevel,
				oldJieYuanExp,
				newJieYuanExp);

			GC_JieYuanLevelUp_Ret ret = new GC_JieYuanLevelUp_Ret();
			ret.Component = vComponent;
			ret.EquipExp = newJieYuanExp;
			ret.EquipLevel = newJieYuanLevel;
			GetPlayer().SendMessage(ret);
			RankTool.Add7DaysNewRank(this, ERankId.ERANK_ID_JIEYUAN, m_nCombatPower, CalcJieYuanCombatPower());
		}

		/// <summary>
		/// Pass one collects valid guids and sums their Decompose values. It skips guids not in the
		/// bag, rows that are missing, Components outside 0..MAX-1, negative Decompose values and
		/// repeated guids. Pass two deletes the units and credits the total. The reply's List holds
		/// exactly the deleted guids.
		/// </summary>
		public void DecomposeJieYuanItem(List<long> lstJieYuan, bool isAuto = false)
		{
			int resolveMoney = 0;
			GC_DecomposeJieYuan_Ret result = new GC_DecomposeJieYuan_Ret();
			for (int i = 0; i < lstJieYuan.Count; i++)
			{
				SMDJieYuanItemUnit jieYuanItem = GetJieYuanItemByGuidInBagList(lstJieYuan[i]);
				if (jieYuanItem == null)
				{
					continue;
				}

				Tab_JieYuanBase tabJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(jieYuanItem.Id);
				if (tabJieYuan == null)
				{
					continue;
				}

				if (tabJieYuan.Component < 0
					|| tabJieYuan.Component > (int) EJieYuanComponent.MAX - 1)
				{
					continue;
				}

				if (tabJieYuan.Decompose < 0)
				{
					continue;
				}

				if (result.List.Contains(jieYuanItem.Guid))
				{
					continue;
				}

				resolveMoney += tabJieYuan.Decompose;

				result.List.Add(jieYuanItem.Guid);
			}

			// If the total cannot be added, the method returns before any unit is deleted. The
			// whole batch then fails together.
			if (!CanAddMoney(MONEYTYPE.MONEY_YUANSHEN, resolveMoney))
			{
				return;
			}

			foreach (long guid in result.List)
			{
				DeleteJieYuanUnitInBagByGuid(guid, isAuto);
			}

			AddMoney(MONEYTYPE.MONEY_YUANSHEN, resolveMoney, EMoneySource.MONEY_SOURCE_SMD_LEVELUP, true, false);
			GetPlayer().SendMessage(result);
		}

		/// <summary>
		/// Runs only when the bag count plus nCount reaches 240. For example, 235 units with 5
		/// incoming triggers it, but 4 incoming does not. It decomposes whatever
		/// GetJieYuanAutoDecomposeItemList selects.
		/// </summary>
		private void AutoDecomposeJieYuan(int nCount)
		{
			List<SMDJieYuanItemUnit> jieYuanBagList = JieYuanBagList;
			if ((jieYuanBagList.Count + nCount) < 240)
			{
				return;
			}

			List<long> decompose = new List<long>();
			List<SMDJieYuanItemUnit> autoDeList = GetJieYuanAutoDecomposeItemList();
			for (int i = 0; i < autoDeList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = autoDeList[i];
				decompose.Add(unit.Guid);
			}

			if (decompose.Count > 0)
			{
				DecomposeJieYuanItem(decompose, true);
			}
		}

		/// <summary>
		/// Builds a keep list, lockList, for each component, then returns the bag units that are
		/// not kept. For a component with nothing equipped, the first bag unit of each distinct Id
		/// is kept. For an equipped component, the first unit of each Id whose SuitId is higher
		/// than the equipped unit's SuitId is kept.
		/// </summary>
		private List<SMDJieYuanItemUnit> GetJieYuanAutoDecomposeItemList()
		{
			List<SMDJieYuanItemUnit> autoList = new List<SMDJieYuanItemUnit>();
			autoList.AddRange(JieYuanBagList);
			List<SMDJieYuanItemUnit> lockList = new List<SMDJieYuanItemUnit>();
			for (int i = (int) EJieYuanComponent.SWORD; i <= Obj_User.TEN_TIMES_PRATISE_COUNT; ++i)
			{
				EJieYuanComponent componentType = (EJieYuanComponent) i;
				// The loop bound can go past the enum. This check confines work to SWORD through
				// MAX - 1.
				if (componentType < EJieYuanComponent.SWORD ||
					componentType >= EJieYuanComponent.MAX)
				{
					continue;
				}

				if (!JieYuanCheckEquip(componentType))
				{
					List<int> haveIdList = new List<int>();
					for (int j = 0; j < JieYuanBagList.Count; ++j)
					{
						// autoList is a copy of the bag made at the start. Indexing it up to
						// JieYuanBagList.Count stays in range while the bag is unchanged during
						// this call.
						SMDJieYuanItemUnit unit = autoList[j];
						if (unit == null)
						{
							continue;
						}

						Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
						if (tab == null)
						{
							continue;
						}

						if (tab.Component == (int) componentType)
						{
							// Only one unit per Id is kept. Later duplicates of the same Id stay
							// eligible for decomposition.
							if (!haveIdList.Contains(unit.Id))
							{
								lockList.Add(unit);
								haveIdList.Add(unit.Id);
							}
						}
					}
				}
				else
				{
					SMDJieYuanItemUnit equitItem = GetJieYuanItemInEquipByComponent(componentType);
					if (equitItem == null)
					{
						continue;
					}

					Tab_JieYuanBase tabEquip = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(equitItem.Id);
					if (tabEquip == null)
					{
						continue;
					}

					int equipComponent = tabEquip.Component;
					if (equipComponent < (int) EJieYuanComponent.SWORD ||
						equipComponent >= (int) EJieYuanComponent.MAX)
					{
						continue;
					}

					List<int> haveIdList = new List<int>();
					for (int j = 0; j < JieYuanBagList.Count; ++j)
					{
						SMDJieYuanItemUnit unit = autoList[j];
						if (unit == null)
						{
							continue;
						}

						Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
						if (tab == null)
						{
							continue;
						}

						if (tab.Component == equipComponent)
						{
							int suitId = tab.SuitId;
							if (suitId > tabEquip.SuitId)
							{
								if (!haveIdList.Contains(unit.Id))
								{
									lockList.Add(unit);
									haveIdList.Add(unit.Id);
								}
							}
						}
					}
				}
			}

			List<SMDJieYuanItemUnit> resList = new List<SMDJieYuanItemUnit>();
			for (int i = 0; i < autoList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = autoList[i];
				if (unit == null)
				{
					continue;
				}

				Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
				if (tab == null)
				{
					continue;
				}

				// Component 0 units are always selected, even at quality 4 or more, because this
				// test comes before the quality check.
				if (tab.Component == 0)
				{
					resList.Add(unit);
					continue;
				}

				// Units of quality 4 or more with a real Component are never auto-decomposed.
				if (tab.Quality >= 4)
				{
					continue;
				}

				bool bLocked = false;
				for (int j = 0; j < lockList.Count; ++j)
				{
					SMDJieYuanItemUnit lockUnit = lockList[j];
					// The match uses reference equality, so only the exact unit objects put in
					// lockList are kept, not other units with the same Id.
					if (unit == lockUnit)
					{
						bLocked = true;
						break;
					}
				}

				if (bLocked)
				{
					continue;
				}

				resList.Add(unit);
			}

			return resList;
		}

		/// <summary>
		/// Returns true as soon as any non-null equipped unit has a row whose Component equals the
		/// argument.
		/// </summary>
		private bool JieYuanCheckEquip(EJieYuanComponent nComponent)
		{
			for (int i = 0; i < JieYuanEquipList.Count; ++i)
			{
				SMDJieYuanItemUnit unit = JieYuanEquipList[i];
				if (unit == null)
				{
					continue;
				}

				Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
				if (tab == null)
				{
					continue;
				}

				if (tab.Component == (int) nComponent)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the first equipped unit of the component, or null. The JieYuanCheckEquip call
		/// scans the same list first, so a hit costs two passes.
		/// </summary>
		public SMDJieYuanItemUnit GetJieYuanItemInEquipByComponent(EJieYuanComponent nComponent)
		{
			if (JieYuanCheckEquip(nComponent))
			{
				for (int i = 0; i < JieYuanEquipList.Count; ++i)
				{
					SMDJieYuanItemUnit unit = JieYuanEquipList[i];
					if (unit == null)
					{
						continue;
					}

					Tab_JieYuanBase tabBase = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
					if (tabBase == null)
					{
						continue;
					}

					if (tabBase.Component == (int) nComponent)
					{
						return unit;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// A guid that is not in the bag does nothing. A found unit is removed even when its table
		/// row is missing, but the item log, the development log and the MTA event are written only
		/// when the row exists.
		/// </summary>
		public void DeleteJieYuanUnitInBagByGuid(long lGuid, bool isAuto)
		{
			SMDJieYuanItemUnit jieYuanItem = GetJieYuanItemByGuidInBagList(lGuid);
			if (jieYuanItem != null)
			{
				JieYuanBagList.Remove(jieYuanItem);
				Tab_JieYuanBase jieYuanBase = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(jieYuanItem.Id);
				if (jieYuanBase != null)
				{

					LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}",
						GetPlayer().GetObjLogin().Account,
						GetGuid().m_lGuid,
						GetName(),
						DBConfig.WorldId,
						1,
						0,
						-1,
						jieYuanBase.Name,
						EItemDel.ITEM_DEL_DECOMPOSE,
						Level,
						jieYuanBase.ID);

					LogSystem.PlayerDevelopment.Info("[JieYuanItemDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, JieYuanGuid: {4}, JieYuanId: {5}, Source: {6}",
						GetPlayer().GetObjLogin().Account,
						GetGuid().m_lGuid,
						Level,
						GetVipLvl(),
						jieYuanItem.Guid,
						jieYuanItem.Id,
						isAuto ? "AutoDecompose" : "Decompose");

					MTAManager.Mta_GamePropertyChangedEvent(this,
						"Decompose",
						jieYuanItem.Id,
						jieYuanBase.Name,
						1,
						0,
						true);

				}
			}
		}

		/// <summary>
		/// 更新内丹套装
		/// </summary>
		public void UpdateJieYuanSuitDict()
		{
			// Rebuilds the grouping from scratch, keyed by SuitId, on each call. Equipped units
			// whose row is missing are left out of every suit.
			m_JieYuanSuitDict.Clear();
			for (int i = 0; i < JieYuanEquipList.Count; ++i)
			{
				SMDJieYuanItemUnit jieYuanItem = JieYuanEquipList[i];
				Tab_JieYuanBase tabJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(jieYuanItem.Id);
				if (tabJieYuan == null)
				{
					continue;
				}

				if (m_JieYuanSuitDict.ContainsKey(tabJieYuan.SuitId))
				{
					m_JieYuanSuitDict[tabJieYuan.SuitId].Add(jieYuanItem);
				}
				else
				{
					List<SMDJieYuanItemUnit> suitList = new List<SMDJieYuanItemUnit>();
					suitList.Add(jieYuanItem);
					m_JieYuanSuitDict.Add(tabJieYuan.SuitId, suitList);
				}
			}
		}

		/// <summary>
		/// 内丹合成
		/// </summary>
		/// <param name="nTargetId">合成内丹ID</param>
		public void JieYuanCompound(int nTargetId, List<long> lGuid)
		{
			// An empty or null guid list is refused before any table lookup.
			if (lGuid == null || lGuid.Count <= 0)
			{
				return;
			}

			Dictionary<int, int> idDict = new Dictionary<int, int>();
			HashSet<long> countedGuids = new HashSet<long>();
			// Repeated guids are counted once, and guids not in the bag are ignored. idDict ends
			// up with the number of distinct bag units supplied for each JieYuan Id.
			foreach (long guid in lGuid)
			{
				if (!countedGuids.Add(guid))
				{
					continue;
				}

				var jieYuanBaseUnit = GetJieYuanItemByGuidInBagList(guid);
				if (jieYuanBaseUnit == null)
				{
					continue;
				}

				if (idDict.ContainsKey(jieYuanBaseUnit.Id))
				{
					idDict[jieYuanBaseUnit.Id] += 1;
				}
				else
				{
					idDict.Add(jieYuanBaseUnit.Id, 1);
				}
			}

			Tab_ItemCompoundBase tabCompound = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
			if (tabCompound == null)
			{
				return;
			}

			// JieYuan requirements must match the supplied count exactly. For example, a
			// requirement of 3 with 4 units supplied is rejected. Other requirements need at least
			// RequireNumList[i] in the item bag. Negative ids are skipped.
			for (int i = 0; i < tabCompound.RequireIDList.Count; i++)
			{
				var id = tabCompound.RequireIDList[i];
				if (id < 0)
				{
					continue;
				}

				var itemClass = ItemTool.GetItemClass(id);
				if (itemClass == EItemClass.EICLASS_JIEYUAN)
				{
					var needCount = tabCompound.RequireNumList[i];
					if (!idDict.ContainsKey(id) || idDict[id] != needCount)
					{
						return;
					}
				}
				else
				{
					int itemCount = GetItemBag().GetItemCountById(id);
					if (itemCount < tabCompound.RequireNumList[i])
					{
						return;
					}
				}
			}

			// The target id must also have a Tab_JieYuanBase row. This is checked before anything
			// is consumed.
			Tab_JieYuanBase tabJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nTargetId);
			if (tabJieYuan == null)
			{
				return;
			}

			// Only non-JieYuan requirements are deleted from the item bag here. The JieYuan inputs
			// leave the bag in the next loop.
			for (int i = 0; i < tabCompound.RequireIDList.Count; i++)
			{
				int id = tabCompound.RequireIDList[i];
				if (id < 0)
				{
					continue;
				}

				EItemClass itemClass = ItemTool.GetItemClass(id);
				if (itemClass == EItemClass.EICLASS_JIEYUAN)
				{
					continue;
				}

				if (!ItemOperator.DeleteItemById(this, id, EItemDel.ITEM_DEL_COMPOUND, tabCompound.RequireNumList[i], true, true, 0))
				{
					break;
				}
			}

			// Removes each supplied unit from the bag. A guid that is not found gives a null
			// lookup, and removing it leaves the bag unchanged.
			for (int i = 0; i < lGuid.Count; i++)
			{
				var jieYuanBaseUnit = GetJieYuanItemByGuidInBagList(lGuid[i]);
				JieYuanBagList.Remove(jieYuanBaseUnit);
			}

			// The product is a new unit with a freshly allocated guid. It is marked IsNew so the
			// client can flag it.
			SMDJieYuanItemUnit unit = new SMDJieYuanItemUnit();
			unit.Id = nTargetId;
			unit.Guid = SerialManager.Instance.AllocateItemguid();
			unit.IsNew = true;
			JieYuanBagList.Add(unit);

			GC_JieYuanCompound_Ret ret = new GC_JieYuanCompound_Ret();
			ret.Item = unit;
			ret.GuidList.AddRange(lGuid);
			GetPlayer().SendMessage(ret);

			#region 内丹合成
			// Compounds of Quality 4 or more are shouted to the world with a link to the item.
			if (tabJieYuan.Quality >= 4)
			{
				List<UrlData> urlList = new List<UrlData>
				{
					ChatOperator.CreateUrlData(tabJieYuan.Name, EChatUrlType.EItem, null,
						new string[] {tabJieYuan.ID.ToString()})
				};
				ChatOperator.SendSystemShoutChat(2101,
					ESystemMessageType.Shout_World, false, false, UserName, GetGuid().m_lGuid, 
					urlList, new string[] {EItemSource.MONSTER.ToString(), tabJieYuan.Quality.ToString(), tabJieYuan.Name});
			}
			#endregion

			LogSystem.PlayerDevelopment.Info("[JieYuanCompound]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, JieYuanGuid: {4}, JieYuanId : {5}",
				GetPlayer().GetObjLogin().Account,
				GetGuid().m_lGuid,
				Level,
				GetVipLvl(),
				unit.Guid,
				unit.Id);
		}
		#endregion

		#region 集灵系统
		/// <summary>
		/// Applies a pending scene choice. The next scene becomes current only when it is positive
		/// and differs from the current one, and the client is then told both ids.
		/// </summary>
		public void JiLingDays()
		{
			if (NextTreasureSceneId <= 0 || NextTreasureSceneId == CcurTreasureSceneId)
			{
                return;
            }

			CcurTreasureSceneId = NextTreasureSceneId;
			SendJiLingSelTreasureSceneMsg();
        }

		/// <summary>
		/// Banks treasure reward entries for elapsed days. Nothing happens until a current scene is
		/// set.
		/// </summary>
		public void JiLing5Days()
		{
			if (!(CcurTreasureSceneId > 0))
			{
                return;
            }

			var nowTime = NowTime;
			// dayNumber is 1 plus the whole number of 86400-unit periods since LastRewTime, and
			// never less than 1. For example, a difference of 216000 gives 1 + 2 = 3.
			int dayNumber = Math.Max(1 + (int)(nowTime - LastRewTime) / 86400, 1);
			// The next reward time is the current hour with minutes cleared, one day ahead. It is
			// stored as Ticks / 10000, which is milliseconds since year 1.
			var currentTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, 0, 0);
			currentTime = currentTime.AddDays(1);
			LastRewTime = currentTime.Ticks / 10000;
			List<int> rewardList = GetTreasureRewardList();
            // One entry of the current scene is appended per day, but only the last two entries
            // are kept. For example, three days added to an empty list leave two entries.
            for (var i = 0; i < dayNumber; i++)
            {
                rewardList.Add(CcurTreasureSceneId);
                if (rewardList.Count > 2)
                {
                    rewardList.RemoveAt(0);
                }
            }

			// The current scene's entries are added before a pending next scene takes over. A
			// switch also counts toward the 10-day treasure mission data.
			if(CcurTreasureSceneId != NextTreasureSceneId)
            {
				CcurTreasureSceneId = NextTreasureSceneId;
				SendJiLingSelTreasureSceneMsg();

				SetMissionMD(EMissionDataId.EMDI_JILING_TREASURE_COUNT_WITHIN_10_DAYS, GetMissionMD(EMissionDataId.EMDI_JILING_TREASURE_COUNT_WITHIN_10_DAYS) + 1);
				Strengthen_JiLingTanSuo();
            }
			LogSystem.PlayerDevelopment.Info("[JiLing5Days]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CcurSceneId: {7}, NextSceneId: {8}, rewListCount: {9}",
				GetPlayer().GetObjLogin().Account,
				GetGuid().m_lGuid,
				UserName,
				MenPai,
				Sex,
				Level,
				GetVipLvl(),
				CcurTreasureSceneId,
				NextTreasureSceneId,
				rewardList.Count);

			GC_JiLingSendTreasureRewardList msg = new GC_JiLingSendTreasureRewardList();
			msg.TreasureRewardList1.AddRange(rewardList);
			GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Refuses ids with no Tab_CommonItem row. Otherwise it adds the count, sends the resulting
		/// bag unit to the client and logs its new Num.
		/// </summary>
		public bool CreateJiLingItem(int nId, int nCount = 1, EItemSource eSource = default(EItemSource))
		{
			//检测物品配置
			var tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(nId);
			if (tab == null)
				return false;
			var unit = AddJiLingItemById(nId, nCount);
			//下传
			SendSysJiLingBagListMsg(unit);
			//道具日志
			LogSystem.PlayerDevelopment.Info("[CreateJiLingItem]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, ItemName: {7}, TabId: {8}, AddCount: {9}, CcurCount: {10}, Source: {11}",
				GetPlayer().GetObjLogin().Account,
				GetGuid().m_lGuid,
				UserName,
				MenPai,
				Sex,
				Level,
				GetVipLvl(),
				tab.Name,
				nId,
				nCount,
				unit.Num,
				eSource);

			return false;
		}


		private void SendJiLingSelTreasureSceneMsg()
		{
			GC_JiLingSelTreasureScene msg = new GC_JiLingSelTreasureScene();
			msg.CcurTreasureSceneId = CcurTreasureSceneId;
			msg.NextTreasureSceneId = NextTreasureSceneId;
			GetPlayer().SendMessage(msg);
		}

        public void SendSysJiLingBagListMsg(SMDJiLingBagUnit jiLingBagUnit)
        {
			var msg = new GC_SysJiLingBagList();
			msg.JiLingBagUnit = jiLingBagUnit;
			GetPlayer().SendMessage(msg);
        }


        /// <summary>
        /// A choice made at hour 5 or later becomes current at once. Before 5 o'clock only the next
        /// scene is set, and JiLingDays or JiLing5Days applies it later.
        /// </summary>
        public void JiLingSelTreasureScene(int nTabId)
        {
            //检测配置
            if (!(nTabId > 0))
            {
                return;
            }

			Tab_JiLingMapBase tab = DataInstance<Tab_JiLingMapBase>.Instance.GetDataById(nTabId);
			if(tab == null)
            {
                return;
            }

            if (DateTime.Now.Hour >= 5)
            {
				CcurTreasureSceneId = nTabId;
            }

			NextTreasureSceneId = nTabId;
			SendJiLingSelTreasureSceneMsg();
        }

		/// <summary>
		/// Pays every scene id in the reward list. An empty list returns without touching
		/// timestamps or mission data.
		/// </summary>
		public void JiLingGetTreasureReward()
		{
			List<int> rewardList = GetTreasureRewardList();
			if (!(rewardList.Count > 0))
			{
                return;
            }

			Tab_JiLingMapBase tab;
            for (var i = 0; i < rewardList.Count; i++)
            {
                tab = DataInstance<Tab_JiLingMapBase>.Instance.GetDataById(rewardList[i]);
                if (tab == null)
                {
					continue;
                }

                for (var j = 0; j < tab.ItemIdList.Count; j++)
                {
                    if (!(tab.ItemIdList[j] > 0))
                    {
						continue;
                    }

					// The item at DoubleRewIndex is paid twice over. For example, ItemNumList [5,
					// 3] with DoubleRewIndex 1 pays 5 and 6. Item ids of zero or less are skipped.
					int itemNum = tab.DoubleRewIndex == j ? tab.ItemNumList[j] * 2 : tab.ItemNumList[j];
					ItemOperator.CreateItemToBag(this, tab.ItemIdList[j], itemNum, true, EItemSource.JILING_GETITEM, bBind: true);
               }

                LogSystem.PlayerDevelopment.Info("[CreateJiLingItem]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, RewSceneId: {7}",
					GetPlayer().GetObjLogin().Account,
					GetGuid().m_lGuid,
					UserName,
					MenPai,
					Sex,
					Level,
					GetVipLvl(),
					rewardList[i]);
            }

            // The list is cleared after payment, so each banked entry is paid only once.
            rewardList.Clear();/*全部清空*/

			var currentTime = DateTime.Now;
            currentTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, currentTime.Hour, 0, 0);
			// At or after 5 o'clock the next reward time moves to the same hour tomorrow. For
			// example, a claim at 14:37 sets tomorrow 14:00, while a claim at 03:10 sets today
			// 03:00.
			if (currentTime.Hour >= 5)
			{
				currentTime = currentTime.AddDays(1);
			}
			LastRewTime = currentTime.Ticks / 10000; /*5点前不刷新任务*/
			GetRewardTime = NowTime;  /*更新本身时间戳*/
			SetMissionMD(EMissionDataId.EMDI_JILING_GETREWARD_COUNT_WITHIN_10_DAYS, GetMissionMD(EMissionDataId.EMDI_JILING_GETREWARD_COUNT_WITHIN_10_DAYS) + 1);

			Strengthen_JiLingDailyReward();
			GC_JiLingGetTreasureReward msg = new GC_JiLingGetTreasureReward();
			msg.GetRewardTime = GetRewardTime;
			GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Raises JiLingAttrPercent by one, using the cost row for the next level. The level rises
		/// only if the item count check and the deletion both succeed. A missing row means no
		/// further level exists.
		/// </summary>
		public void JiLingAttrExtends()
        {
			Tab_JiLingAttrPercentLevelUp tab = DataInstance<Tab_JiLingAttrPercentLevelUp>.Instance.GetDataById(JiLingAttrPercent + 1);
			if (tab == null)
			{
				return;
            }

			int itemNumber = GetItemBag().GetItemCountById(tab.CostItemId);
			if(itemNumber < tab.CostItemNum)
            {
				return;
            }

			if(!ItemOperator.DeleteItemById(this, tab.CostItemId, EItemDel.MONSTER_JILINGEXTENDS, tab.CostItemNum, true, true, 0))
            {
				return;
            }

			JiLingAttrPercent++;
			ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP);
			GC_JiLingAttrExtends msg = new GC_JiLingAttrExtends();
			msg.JiLingAttrPercentLevel = JiLingAttrPercent;
			GetPlayer().SendMessage(msg);
			LogSystem.PlayerDevelopment.Info("[JiLingAttrExtends]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CostItemId: {7}, CostItemNum: {8}, JiLingAttrPercent: {9}",
				GetPlayer().GetObjLogin().Account,
				GetGuid().m_lGuid,
				UserName,
				MenPai,
				Sex,
				Level,
				GetVipLvl(),
				tab.CostItemId,
				tab.CostItemNum,
				JiLingAttrPercent
				); 
		}

		/// <summary>
		/// nType 1 raises the WuHun level by one. Any other value goes to JiLingWuHunNingHun. Both
		/// paths then recalculate properties and send the data to the client.
		/// </summary>
		public void JiLingWuHunLevelUp(int nType)
		{
			SMDWuHunJiLingData wuhunMDData = GetSMDWuHunJiLingData();

			if (nType == 1)
			{
				Tab_JiLingWuHunLevelUp tab = DataInstance<Tab_JiLingWuHunLevelUp>.Instance.GetDataById(wuhunMDData.WuHunLevel + 1);
				if (tab == null)
				{
					return;
				}
				// If the primary currency falls short, all of it is spent and RealityCostType
				// covers the rest. For example, CostValue 100 with 70 held spends 70 and 30. If
				// the second currency cannot cover the rest, the method returns with nothing
				// spent.
				var costValue = GetMoneyByType((MONEYTYPE)tab.CostType);
				if (costValue < tab.CostValue)
				{
					//消耗真实货币补全
					if (GetMoneyByType((MONEYTYPE)tab.RealityCostType) < tab.CostValue - costValue)
					{
						return;
					}
					DelMoney((MONEYTYPE)tab.CostType, costValue, EMoneySource.MONEY_SOURCE_SMD_JILINGWUHUN);
					DelMoney((MONEYTYPE)tab.RealityCostType, tab.CostValue - costValue, EMoneySource.MONEY_SOURCE_SMD_JILINGWUHUN);
				}
				else
				{
					DelMoney((MONEYTYPE)tab.CostType, tab.CostValue, EMoneySource.MONEY_SOURCE_SMD_JILINGWUHUN);
				}
				wuhunMDData.WuHunLevel++;
				LogSystem.PlayerDevelopment.Info("[JiLingWuHunLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, WuHunLevel: {7}",
					GetPlayer().GetObjLogin().Account,
					GetGuid().m_lGuid,
					UserName,
					MenPai,
					Sex,
					Level,
					GetVipLvl(),
					wuhunMDData.WuHunLevel
					);
			}
			else
			{
				JiLingWuHunNingHun(wuhunMDData);
			}
			ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP);
			GC_JiLingWuHunLevelUp msg = new GC_JiLingWuHunLevelUp();
			msg.WuHunJiLingData = wuhunMDData;
			GetPlayer().SendMessage(msg);
		}

		#endregion
	}
}
