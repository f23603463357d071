/*
 * Auction requests are plain task objects that route themselves to a BaseService handler through
 * ReflectHandle, and two in-memory indexes sit behind them. SortedContainer keeps every listing
 * twice per item id, once in a list ordered by price and once in a list ordered by begin time. It
 * also keeps a guid lookup used for removal and for the filtered searches. UserStallContainer
 * groups listings by seller into UserStall objects, each holding live and under-review items, and
 * maps item guid back to seller guid. Both containers keep several dictionaries in step, so
 * listings should enter and leave only through their Add and Remove methods.
 */
namespace Shark
{
	public class AddAuctionItemTask : BaseTask
	{
		public long m_lGuid;
		public SMDComItem m_ComItem;
		public SMDEquipItem m_EquipItem;
		public SMDBenYuanItemUnit m_BenYuanItem;
		public SMDJieYuanItemUnit m_JieYuanItem;
		public SMDOldGodDiamondUnit m_OldGodDiamond;
		public int nPrice;
		public string Password;

		/// <summary>
		/// Passing this picks the HandleTask overload for this task's own static type at compile
		/// time, so every task class needs its own override and a matching overload on BaseService.
		/// </summary>
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class ReAddAuctionItemTask : BaseTask
	{
		public long m_lGuid;
		public int nPrice;
	    public long mlItemGuid;
	    public string Password;
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class RemoveAuctionItemTask : BaseTask
	{
		public long m_lGuid;
		public long m_lItemGuid;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class  BuyFromAuctionTask: BaseTask
	{
		public long m_lGuid;
		public long m_lItemGuid;
		public int m_nCount;
		public int m_nCachedMoney;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class SearchAuctionItemByGuidTask : BaseTask
	{
		public long m_lGuid;
		public long m_lItemGuid;

	    public EAuctionSearchOpt EAuctionOpt;
	    public EAuctionChannel eChannel;
		public int nBindData;
	    public string UserInput;
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class SearchAuctionItemByItemIdTask : BaseTask
	{
		public long m_lGuid;
		public int m_nItemId;
		public EAuctionChannel m_eChannel;
		public int m_nPage;
		public bool m_bIsIncreasing;
		public int Menpai;
		public int Component;
		public int Quality;
		public int jieLvl;
		public string SearchName;
		public int AuctionTypeId;
		public int StarCount;
		public int ItemType;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class GetAuctionPriceTask : BaseTask
	{
		public long m_lGuid;
		public int m_nItemId;
		public int m_nCount;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class IncAuctionCaredCountTask:BaseTask 
	{
		public long m_lItemGuid;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class DecAuctionCaredCountTask:BaseTask 
	{
		public long m_lItemGuid;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class GetCaredAuctionItems:BaseTask
	{
		public long m_lGuid;
		public System.Collections.Generic.List<long> m_ItemGuids;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class GetUserStallTask : BaseTask
	{
		public long m_lGuid;
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class LoadAuctionItemsTask : BaseTask
	{
		public SMDAuctionItems m_Data;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	#region 搜索组件

	/// <summary>
	/// One index entry per listing. Sorting and filtering read only these fields and look up table
	/// data by ItemId.
	/// </summary>
	public class SortAuctionItem
	{
		public long Guid { get; set; }
		public int Price { get; set; }
		public long BeginTime { get; set; }
		public bool IsRare { get; set; }
		public int ItemId { get; set; }
		public int StarCount { get; set; }
		public SortAuctionItem(long lGuid,int nItemId, int nPrice, long nBeginTime,bool bIsRare, int nStarCount)
		{
			Guid = lGuid;
			ItemId = nItemId;
			Price = nPrice;
			BeginTime = nBeginTime;
			IsRare = bIsRare;
			StarCount = nStarCount;
		}
	}

	/// <summary>
	/// Per item id, m_ItemIdPriceDict and m_ItemIdTimeDict hold lists kept in comparer order, and
	/// m_GuidSortItemDict maps listing guid to its entry. Add registers the guid while inserting
	/// into both lists, and Remove drops it only once both lists have given up the entry.
	/// </summary>
	public class SortedContainer
	{
		private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>> m_ItemIdPriceDict = 
            new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>>();
		private System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>> m_ItemIdTimeDict = 
            new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>>();
		/// <summary>
		/// The value stored here is the instance placed in the price list. The time list holds a
		/// separate instance with the same Guid, which is why removal from the two lists works
		/// differently.
		/// </summary>
		private System.Collections.Generic.Dictionary<long, SortAuctionItem> m_GuidSortItemDict =
			new System.Collections.Generic.Dictionary<long, SortAuctionItem>();
		private AuctionPriceCompare m_AuctionPriceCompare = new AuctionPriceCompare();
		private AuctionTimeCompare m_AuctionTimeCompare = new AuctionTimeCompare();

		/// <summary>
		/// Orders ascending by Price, so a 10 sorts before a 20.
		/// </summary>
		private class AuctionPriceCompare:System.Collections.Generic.IComparer<SortAuctionItem>
		{
			public int Compare(SortAuctionItem x, SortAuctionItem y)
			{
				return x.Price - y.Price;
			}
		}

		/// <summary>
		/// Orders ascending by BeginTime, so earlier listings come first.
		/// </summary>
		private class AuctionTimeCompare:System.Collections.Generic.IComparer<SortAuctionItem>
		{
			public int Compare(SortAuctionItem x, SortAuctionItem y)
			{
				return (int)(x.BeginTime - y.BeginTime);
			}
		} 

		/// <summary>
		/// Returns the live internal dictionary, so changes made through it bypass the guid lookup
		/// and the sorted insert.
		/// </summary>
		public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>> TimeSortDict
		{
			get
			{
				return m_ItemIdTimeDict;
			}
		}

		public System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>> PriceSortDict
		{
			get
			{
				return m_ItemIdPriceDict;
			}
		}

		public void Clear()
		{
			m_ItemIdTimeDict.Clear();
			m_ItemIdPriceDict.Clear();
			m_GuidSortItemDict.Clear();
		}

		public bool ContainsKey(long lItemGuid)
		{
			if (m_GuidSortItemDict.ContainsKey(lItemGuid))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A nMax of -1 means no cap. Otherwise this is true once the price list for nItemId holds
		/// nMax entries; with nMax 3 and three listings it gives true. An item id never added is
		/// never full. The price list stands for the count because both lists receive the same
		/// listings.
		/// </summary>
		public bool IsFull(int nItemId,int nMax)
		{
			if (nMax == -1)
			{
				return false;
			}
			if (m_ItemIdPriceDict.ContainsKey(nItemId))
			{
				if (m_ItemIdPriceDict[nItemId].Count >= nMax)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns eOperateFail in three cases: a null listing, an item id with no row in the table
		/// for its item class (BenYuan, JieYuan, OldGodDiamond, or otherwise the common item
		/// table), or a guid already indexed.
		/// </summary>
		public OperateResult Add(SMDAuctionItem vAuctionItem)
		{
			if (vAuctionItem == null)
				return OperateResult.eOperateFail;

			var nItemId = AuctionItemOperator.GetItemId(vAuctionItem);
			var lGuid = AuctionItemOperator.GetGuid(vAuctionItem);

		    EItemClass eItemClass = ItemTool.GetItemClass(nItemId);
		    if (eItemClass == EItemClass.eIT_BenYuanItem)
		    {
		        Tab_BenYuanItemBase tabBenYuanItem = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
		        if (null == tabBenYuanItem)
		            return OperateResult.eOperateFail;
		    }
            else if(eItemClass == EItemClass.eIT_JieYuan)
            {
                Tab_JieYuanBase tabJieYuanItem = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nItemId);
                if (null == tabJieYuanItem)
                    return OperateResult.eOperateFail;
            }
            else if (eItemClass == EItemClass.eIT_OldGodDiamond)
            {
                Tab_OldGodDiamondBase tabOldGodDiamond = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nItemId);
                if (null == tabOldGodDiamond)
                    return OperateResult.eOperateFail;

            }
            else
		    {
		        Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
		        if (null == tabCommonItem)
		            return OperateResult.eOperateFail;

		    }

		    // A duplicate guid fails here, so re-adding a listing requires Remove first.
		    if (!m_GuidSortItemDict.ContainsKey(lGuid))
			{
				// AddSortDict runs once per ordering. Only the first call registers the guid, so
				// the price-list entry is the one kept in m_GuidSortItemDict.
				AddSortDict(AuctionItemOperator.IsRare(vAuctionItem),vAuctionItem, m_ItemIdPriceDict, m_AuctionPriceCompare);
				AddSortDict(AuctionItemOperator.IsRare(vAuctionItem),vAuctionItem, m_ItemIdTimeDict, m_AuctionTimeCompare);
				return OperateResult.eOperateSuccessful;
			}

			return OperateResult.eOperateFail;
		}

		/// <summary>
		/// Creates the per-item list on first use, then inserts a new SortAuctionItem at the
		/// position BinarySearchPosition returns for the given comparer.
		/// </summary>
		private void AddSortDict(bool bIsRate,SMDAuctionItem vAuctionItem,System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<SortAuctionItem>> vSortDict,System.Collections.Generic.IComparer<SortAuctionItem> iCompare)
		{
			var nItemId = AuctionItemOperator.GetItemId(vAuctionItem);
			var lGuid = AuctionItemOperator.GetGuid(vAuctionItem);
			var nStartCount = AuctionItemOperator.GetStarCount(vAuctionItem);

			System.Collections.Generic.List<SortAuctionItem> vSortValueList;
			if (vSortDict.ContainsKey(nItemId))
			{
				vSortValueList = vSortDict[nItemId];
			}
			else
			{
				vSortValueList = new System.Collections.Generic.List<SortAuctionItem>();
				vSortDict.Add(nItemId,vSortValueList);
			}

			// Each call builds its own SortAuctionItem, so the price and time lists never share an
			// instance.
			var vSortAuctionItem = new SortAuctionItem(lGuid,nItemId, vAuctionItem.Price, vAuctionItem.BeginTime,false, nStartCount);
			int nInsertPosition = BinarySearchPosition<SortAuctionItem>(vSortAuctionItem, vSortValueList,iCompare);
			if (nInsertPosition < 0)
			{
			}
			else if (nInsertPosition >= vSortValueList.Count)
			{
				vSortValueList.Add(vSortAuctionItem);
			}
			else
			{
				vSortValueList.Insert(nInsertPosition,vSortAuctionItem);
			}

			if (!m_GuidSortItemDict.ContainsKey(lGuid))
			{
				m_GuidSortItemDict.Add(lGuid,vSortAuctionItem);
			}
		}

		/// <summary>
		/// Finds the entry through the guid map, removes it by reference from the price list and by
		/// Guid from the time list, and drops the guid only if both succeed. An unknown guid is
		/// logged and returns false.
		/// </summary>
		public bool Remove(long lGuid)
		{
			if(m_GuidSortItemDict.ContainsKey(lGuid))
			{
				SortAuctionItem vSortAuctionItem = m_GuidSortItemDict[lGuid];
				int nItemId = vSortAuctionItem.ItemId;
				if (m_ItemIdPriceDict.ContainsKey(nItemId))
				{
				    if (!m_ItemIdPriceDict.ContainsKey(nItemId))
				        return false;

                    System.Collections.Generic.List<SortAuctionItem> vSortValueList = m_ItemIdPriceDict[nItemId];
					// List.Remove uses default equality, which for SortAuctionItem is reference
					// equality. The stored instance is the same object the price list holds.
					bool bIsRemove = vSortValueList.Remove(vSortAuctionItem);
					// The && skips the time list when the price removal failed, leaving the time
					// list untouched.
					bool bIsTimeRemove = bIsRemove && RemoveInSortDict(nItemId, vSortAuctionItem,m_ItemIdTimeDict,m_AuctionTimeCompare);
					if (bIsRemove&&bIsTimeRemove)
					{
						m_GuidSortItemDict.Remove(lGuid);
						return true;
					}
				}
			}
			else
			{
				LogSystem.Default.Error("m_GuidSortItemDict  not find  itemguid {0},dicCount {1}",lGuid,m_GuidSortItemDict.Count);
			}
			return false;
		}

		/// <summary>
		/// The time list holds a different instance than the guid map, so the entry has to be
		/// matched on Guid rather than by reference.
		/// </summary>
		private bool RemoveInSortDict(int nItemId,SortAuctionItem vSortAuctionItem,System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<SortAuctionItem>> vSortDict,
			System.Collections.Generic.IComparer<SortAuctionItem> iCompare)
		{
			if (!vSortDict.ContainsKey(nItemId))
			{
				return false;
			}

			System.Collections.Generic.List<SortAuctionItem> vSortValueList = vSortDict[nItemId];
			// The BinarySearch result only gates the scan. A result of -1 skips it, and the method
			// then logs and returns false.
			int nPosition = vSortValueList.BinarySearch(0, vSortValueList.Count, vSortAuctionItem, iCompare);
			int nRemovePosition = -1;
			if (nPosition != -1)//找到
			{
				// At i = 0 both index and indexLess are 0; after that indexLess is negative. The
				// loop therefore walks forward from the start until it finds the Guid or runs past
				// the end, which picks the right listing among several with an equal key.
				for (int i = 0; ; i++)
				{
					int index = i;
					int indexLess = -i;
					if ((index < vSortValueList.Count) && vSortValueList[index].Guid == vSortAuctionItem.Guid)
					{
						nRemovePosition = index;
						break;
					}
					else if (indexLess >= 0 && vSortValueList[indexLess].Guid == vSortAuctionItem.Guid)
					{
						nRemovePosition = indexLess;
						break;
					}
					else
					{
						if (index >= vSortValueList.Count && indexLess < 0)
						{
							break;
						}
					}
				}

			}
			if (nRemovePosition != -1)
			{
				vSortValueList.RemoveAt(nRemovePosition);
				return true;
			}
			else
			{
				LogSystem.Default.Error("RemoveInSortDict   {0}",nItemId);
				return false;
			}
		}

		/// <summary>
		/// Returns the live list in ascending price order, or null when nItemId has no listings.
		/// </summary>
		public System.Collections.Generic.List<SortAuctionItem> GetPriceSortedAuctionItems(int nItemId)
		{
			if (m_ItemIdPriceDict.ContainsKey(nItemId))
			{
				return m_ItemIdPriceDict[nItemId];
			}
			return null;
		}

		/// <summary>
		/// Scans every indexed listing and keeps those whose ItemId appears in the type's
		/// OrderList. An unknown type id gives an empty list, not null.
		/// </summary>
		public System.Collections.Generic.List<SortAuctionItem> GetAuctionItemByAuctionTypeID(int nAuctionTypeId)
		{
			System.Collections.Generic.List<SortAuctionItem> vSortItemList = new System.Collections.Generic.List<SortAuctionItem>();
			Tab_AuctionType vTabAuctionType = DataInstance<Tab_AuctionType>.Instance.GetDataById(nAuctionTypeId);

			if (vTabAuctionType != null)
			{
				System.Collections.Generic.List<int> nItemIdList = vTabAuctionType.OrderList;
				System.Collections.Generic.Dictionary<long, SortAuctionItem>.Enumerator lEnum =
					m_GuidSortItemDict.GetEnumerator();
				while (lEnum.MoveNext())
				{
					SortAuctionItem vSortAuctionItem = lEnum.Current.Value;
					if (nItemIdList.Contains(vSortAuctionItem.ItemId))
					{
						vSortItemList.Add(vSortAuctionItem);
					}
				}
			}
			return vSortItemList;
		}

	    /// <summary>
	    /// Filters every indexed listing using table data chosen by itemType; the values 1, 2, 3
	    /// and 5 each read different tables, and listings without a table row are skipped. For any
	    /// other itemType the derived fields stay at -1, so an item passes only when component,
	    /// quality and jieLvl are 0 or less and starcount is -1. A negative argument, or -1 for
	    /// starcount, disables that filter.
	    /// </summary>
	    public System.Collections.Generic.List<SortAuctionItem> GetByMenpaiAndComponent(int menpai, int component, int quality, int jieLvl, int starcount,int itemType)
	    {
	        System.Collections.Generic.List<SortAuctionItem> ret = new System.Collections.Generic.List<SortAuctionItem>();
	        foreach (var item in m_GuidSortItemDict.Values)
	        {
	            int id = item.ItemId;
                int step = -1;
                int modelQuality = -1;
                int godId = -1;
                int starCount = -1;
                int componentTemp = -1;
                bool isRare = false;
                if (itemType == 2)
                {
                    Tab_BenYuanItemBase tab_benyuanitembase = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(id);
                    if (null == tab_benyuanitembase)
                        continue;
                    step = tab_benyuanitembase.Step;
                    modelQuality = tab_benyuanitembase.Quality;
                    godId = -1;
                    starCount = item.StarCount;
                    componentTemp = tab_benyuanitembase.Component;
                }
                else if(itemType == 3)
                {
                    Tab_JieYuanBase tab_jieyuanbase = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(id);
                    if (null == tab_jieyuanbase)
                        continue;
                    step = -1;
                    modelQuality = tab_jieyuanbase.Quality;
                    godId = -1;
                    starCount = 0;
                    componentTemp = tab_jieyuanbase.Component;
                }
                else if (itemType == 5)
                {
                    Tab_OldGodDiamondBase tabOldGodDiamondbase = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(id);
                    if (null == tabOldGodDiamondbase)
                        continue;
                    step = tabOldGodDiamondbase.Step;
                    modelQuality = tabOldGodDiamondbase.Quality;
                    godId = tabOldGodDiamondbase.GodId;
                    starCount = 0;
                    componentTemp = tabOldGodDiamondbase.Type;
                }
                else if (itemType == 1)
                {
                    // With itemType 1, a menpai of 0 or less ends the whole search with null
                    // instead of an empty list.
                    if (menpai <= 0)
                        return null;
                    Tab_EquipAttr tabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(id);
                    if (null == tabEquipAttr)
                        continue;
                    Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(id);
                    if (null == tabCommonItem)
                        continue;
                    step = tabEquipAttr.JieLvl;
                    modelQuality = tabCommonItem.Quality;
                    godId = tabCommonItem.MenPaiRequire;
                    starCount = item.StarCount;
                    componentTemp = tabEquipAttr.Component;
                    isRare = tabEquipAttr.IsShenZhuang;
                }
                // A negative component accepts any component.
                if (component >= 0 && component != componentTemp)
	                continue;

                // Compares godId and menpai after dividing by 10, so godId 23 and menpai 21 both
                // give 2 and pass. A godId of 0 or less, as set for types 2 and 3, skips the
                // check.
                if (godId > 0 && godId / 10 != menpai / 10)
                    continue;

                if (quality >= 0 && quality != modelQuality)
                    continue;
                // A jieLvl above 100 keeps rare items whose step equals jieLvl % 100; for example
                // 105 keeps rare step-5 items. A jieLvl from 1 to 100 keeps non-rare items with
                // exactly that step, and 0 or less ignores step and rarity. isRare is set only for
                // itemType 1, so for other types any jieLvl above 100 excludes every item.
                if (jieLvl > 100)
                {
                    if (!isRare)
                        continue;

                    if (step != jieLvl % 100)
                        continue;
                }
                else if(jieLvl > 0)
                {
                    if (isRare)
                        continue;
                    if (step != jieLvl)
                        continue;
                }

                // Types 3 and 5 always carry 0 stars, so a starcount other than -1 or 0 excludes
                // them.
                if (starcount != -1 && starcount != starCount)
                    continue;

	            ret.Add(item);
	        }
	        return ret;
	    }

	    /// <summary>
	    /// A null or empty keyword returns null. Otherwise each listing's name from ItemTool is
	    /// matched as a case-sensitive ordinal substring, and listings with no name are skipped.
	    /// </summary>
	    public System.Collections.Generic.List<SortAuctionItem> GetByItemName(string keyword)
	    {
	        if (string.IsNullOrEmpty(keyword))
	            return null;

	        System.Collections.Generic.List<SortAuctionItem> ret = new System.Collections.Generic.List<SortAuctionItem>();
	        foreach (var item in m_GuidSortItemDict.Values)
	        {
	            int itemId = item.ItemId;
	            string name = ItemTool.GetItemName(itemId);
                if (string.IsNullOrEmpty(name))
                    continue;
                if (!name.Contains(keyword))
                    continue;
	            ret.Add(item);
	        }
            return ret;
	    }

		/// <summary>
		/// Returns the live list in ascending begin-time order, or null when nItemId has no
		/// listings.
		/// </summary>
		public System.Collections.Generic.List<SortAuctionItem> GetTimeSortedAuctionItems(int nItemId)
		{
			if (m_ItemIdTimeDict.ContainsKey(nItemId))
			{
				return m_ItemIdTimeDict[nItemId];
			}
			return null;
		}

		/// <summary>
		/// Returns the index at which value keeps arr in comparer order. An empty list or a value
		/// at or below the first entry gives 0, and a value at or above the last gives Count.
		/// Otherwise the range narrows, returning on an equal key or when value fits between a
		/// neighbor pair. With prices [10, 20, 30], 25 lands at mid 1, is above 20 and below 30,
		/// and gets 2. Inserting 20 hits mid 1 equal and returns 1, so it goes before the existing
		/// 20.
		/// </summary>
		private int BinarySearchPosition<T>(T value, System.Collections.Generic.List<T> arr,
			System.Collections.Generic.IComparer<T> comparer)
		{
			int nLow = 0;
			int nHigh = arr.Count - 1;
			if (arr.Count == 0)
			{
				return 0;
			}
			if (comparer.Compare(value, arr[nLow]) <= 0)
			{
				return 0;
			}
			if (comparer.Compare(value, arr[nHigh]) >= 0)
			{
				return nHigh + 1;
			}
			while (nLow < nHigh)
			{
				if (comparer.Compare(value, arr[nLow]) == 0)
				{
					return nLow;
				}
				if (comparer.Compare(value, arr[nHigh]) == 0)
				{
					return nHigh;
				}

				int nMid = (nLow + nHigh) / 2;
				if (comparer.Compare(value, arr[nMid]) == 0)
				{
					return nMid;
				}
				//如果数组中间会则就插到中间
				if (comparer.Compare(value, arr[nMid]) < 0)
				{
					nHigh = nMid;
					if (nMid - 1 < 0)
					{
						return 0;
					}
					if (comparer.Compare(value, arr[nMid - 1]) >= 0)
					{
						return nMid;
					}
				}
				//如果数组中间小，就插到右边
				else
				{
					nLow = nMid;
					if (nMid + 1 >= arr.Count)
					{
						return arr.Count;
					}
					if (comparer.Compare(value, arr[nMid + 1]) < 0)
					{
						return nMid + 1;
					}
				}
			}
			return -1;
		}
	}

	#endregion
	#region 用户摊位
	/// <summary>
	/// Holds one seller's listings in two guid-keyed maps: live items and items under review. Count
	/// covers live items only, while TotalCount adds the review items; UserStallContainer uses
	/// TotalCount to decide when a stall can be dropped.
	/// </summary>
	public class UserStall
	{
		private System.Collections.Generic.Dictionary<long, SMDAuctionItem> m_StallItems =
			new System.Collections.Generic.Dictionary<long, SMDAuctionItem>();

        //在审核的item
        private System.Collections.Generic.Dictionary<long, SMDAuctionItem> m_ReviewItems =
            new System.Collections.Generic.Dictionary<long, SMDAuctionItem>();

		private long m_lGuid;
		public int Count
		{
			get
			{
				return m_StallItems.Count;
			}
		}

	    public int TotalCount
	    {
	        get
	        {
	            return m_StallItems.Count + m_ReviewItems.Count;
	        }
	    }

		public System.Collections.Generic.Dictionary<long, SMDAuctionItem> StallItems
		{
			get
			{
				return m_StallItems;
			}
		}

	    public System.Collections.Generic.Dictionary<long, SMDAuctionItem> ReviewItems
	    {
	        get
	        {
	            return m_ReviewItems;
	        }
	    }

        public UserStall(long lGuid)
        {
            m_lGuid = lGuid;
        }

        /// <summary>
        /// Keyed by listing guid. A guid that is already live returns false and keeps the existing
        /// object.
        /// </summary>
        public bool Add(SMDAuctionItem vAuctionItem)
        {
            long lGuid = AuctionItemOperator.GetGuid(vAuctionItem);
            if (!m_StallItems.ContainsKey(lGuid))
            {
                m_StallItems.Add(lGuid, vAuctionItem);
                return true;
            }
            return false;
        }

		public bool Remove(long lItemGuid)
		{
			if(m_StallItems.ContainsKey(lItemGuid))
			{
				var vAuctionItem = m_StallItems[lItemGuid];
				m_StallItems.Remove(lItemGuid);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only live items change state; a guid that is on review or absent is ignored.
		/// </summary>
		public void UpdateState(long lItemGuid,EAuctionItemState eState)
		{
		if(m_StallItems.ContainsKey(lItemGuid))
			{
				m_StallItems[lItemGuid].State = (int)eState;
			}
		}

		/// <summary>
		/// Looks only at live items; the review map is read through GetOnReview.
		/// </summary>
		public SMDAuctionItem Get(long lItemGuid)
		{
            if (m_StallItems.ContainsKey(lItemGuid))
            {
                return m_StallItems[lItemGuid];
            }
		
			return null;
		}
		
		public  SMDAuctionItem GetOnReview(long lItemGuid)
		{
            if (m_ReviewItems.ContainsKey(lItemGuid))
            {
                return m_ReviewItems[lItemGuid];
            }

			return null;
		}

        /// <summary>
        /// Stores the object returned by ServerHelper.CloneData with State forced to al_OnReview. A
        /// null result, or a guid already on review, returns false.
        /// </summary>
        public bool AddOnReview(SMDAuctionItem vAuctionItem)
        {
			vAuctionItem = ServerHelper.CloneData( typeof(SMDAuctionItem), vAuctionItem) as SMDAuctionItem;
            if (vAuctionItem != null)
            {
                long lGuid = AuctionItemOperator.GetGuid(vAuctionItem);
                if (!m_ReviewItems.ContainsKey(lGuid))
                {
                    vAuctionItem.State = (int)EAuctionItemState.al_OnReview;
                    m_ReviewItems.Add(lGuid, vAuctionItem);
                    return true;
                }
            }
            return false;
        }

		public bool RemoveOnReview(long lItemGuid)
		{
            if (m_ReviewItems.ContainsKey(lItemGuid))
            {
                m_ReviewItems.Remove(lItemGuid);
                return true;
            }

			return false;
		}
	}
	#endregion
	#region 摊位管理容器
	/// <summary>
	/// m_UserStalls maps seller guid to stall, and m_ItemBlendUsers maps each listing guid, live or
	/// on review, to its seller. Add, AddOnReview and both removals update the two maps together,
	/// so Get and Contains can find an item by its guid alone.
	/// </summary>
	public class UserStallContainer
	{
		private System.Collections.Generic.Dictionary<long, UserStall> m_UserStalls =
			new System.Collections.Generic.Dictionary<long, UserStall>();

		private System.Collections.Generic.Dictionary<long, long> m_ItemBlendUsers =
			new System.Collections.Generic.Dictionary<long, long>();

		public void Clear()
		{
			m_UserStalls.Clear();
			m_ItemBlendUsers.Clear();
		}

		/// <summary>
		/// Appends to vList, without clearing it, every non-null live and review item of every
		/// stall.
		/// </summary>
		public void FillAuctionData(System.Collections.Generic.List<SMDAuctionItem> vList)
		{
			var vEnumerator  = m_UserStalls.Values.GetEnumerator();
			while (vEnumerator.MoveNext())
			{
				UserStall vUserStall = vEnumerator.Current;
				var vStallEnumerator = vUserStall.StallItems.Values.GetEnumerator();
				while (vStallEnumerator.MoveNext())
				{
					SMDAuctionItem vAuctionItem = vStallEnumerator.Current;
					if (vAuctionItem != null)
					{
						vList.Add(vAuctionItem);
					}
				}
				vStallEnumerator.Dispose();
				var vReviewEnumerator = vUserStall.ReviewItems.Values.GetEnumerator();
				while (vReviewEnumerator.MoveNext())
				{
					SMDAuctionItem vAuctionItem = vReviewEnumerator.Current;
					if (vAuctionItem != null)
					{
						vList.Add(vAuctionItem);
					}
				}
				vReviewEnumerator.Dispose();
			}
		}

		//添加玩家拍卖物品
		public bool Add(SMDAuctionItem vAuctionItem)
		{
			// A seller guid of 0 or less is rejected. The stall is created before the item add and
			// stays in m_UserStalls even if that add fails.
			long lGuid = vAuctionItem.SellerGuid;
			UserStall vUserStall = null;
			if (lGuid > 0)
			{
				//首先判断用户摊位信息是否存在，不存在的话创建。
				if (m_UserStalls.ContainsKey(lGuid))
				{
					vUserStall = m_UserStalls[lGuid];
				}
				else
				{
					vUserStall = new UserStall(lGuid);
					m_UserStalls.Add(lGuid, vUserStall);
				}
				long lUniqueId = AuctionItemOperator.GetGuid(vAuctionItem);
				bool isSucceed = vUserStall.Add(vAuctionItem);
				if (isSucceed)
				{
					// Dictionary.Add throws when the listing guid is already mapped to a seller,
					// for example while it is still recorded from review. RemoveOnReview therefore
					// has to run before the same guid is added live.
					m_ItemBlendUsers.Add(lUniqueId, vAuctionItem.SellerGuid);
					return true;
				}
			}
			return false;
		}

        //添加玩家审核中的拍卖物品
        public bool AddOnReview(SMDAuctionItem vAuctionItem)
        {
            long lGuid = vAuctionItem.SellerGuid;
            UserStall vUserStall = null;
            if (lGuid > 0)
            {
                //首先判断用户摊位信息是否存在，不存在的话创建。
                if (m_UserStalls.ContainsKey(lGuid))
                {
                    vUserStall = m_UserStalls[lGuid];
                }
                else
                {
                    vUserStall = new UserStall(lGuid);
                    m_UserStalls.Add(lGuid, vUserStall);
                }
                long lUniqueId = AuctionItemOperator.GetGuid(vAuctionItem);
                bool isSucceed = vUserStall.AddOnReview(vAuctionItem);
                if (isSucceed)
                {
                    m_ItemBlendUsers.Add(lUniqueId, vAuctionItem.SellerGuid);
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Counts only live items against a limit of 8; review items are not counted, and a seller
		/// with no stall is never full.
		/// </summary>
		public bool IsFull(long lGuid)
		{
			if (m_UserStalls.ContainsKey(lGuid))
			{
                if (m_UserStalls[lGuid].Count >= 8)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True only when the listing is recorded under this exact seller.
		/// </summary>
		public bool Contains(long lGuid, long lItemGuid)
		{
			if (m_ItemBlendUsers.ContainsKey(lItemGuid))
			{
				if (m_ItemBlendUsers[lItemGuid] == lGuid)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// al_None covers an unknown seller, an unknown listing, and a listing that is only on
		/// review.
		/// </summary>
		public EAuctionItemState GetState(long lGuid,long lItemGuid)
		{
			if (m_UserStalls.ContainsKey(lGuid))
			{
				var vAuctionItem = m_UserStalls[lGuid].Get(lItemGuid);
				if (vAuctionItem != null)
				{
					return (EAuctionItemState)vAuctionItem.State;
				}
			}
			return EAuctionItemState.al_None;
		}

		/// <summary>
		/// Resolves the seller through m_ItemBlendUsers and returns the live item. A guid that is
		/// mapped but only on review returns null.
		/// </summary>
		public SMDAuctionItem Get(long lItemGuid)
		{
			if (m_ItemBlendUsers.ContainsKey(lItemGuid))
			{
				long lGuid = m_ItemBlendUsers[lItemGuid];
				if (m_UserStalls.ContainsKey(lGuid))
				{
					return m_UserStalls[lGuid].Get(lItemGuid);
				}
			}

			return null;
		}

        public SMDAuctionItem GetOnReview(long lItemGuid)
        {
            if (m_ItemBlendUsers.ContainsKey(lItemGuid))
            {
                long lGuid = m_ItemBlendUsers[lItemGuid];
                if (m_UserStalls.ContainsKey(lGuid))
                {
                    return m_UserStalls[lGuid].GetOnReview(lItemGuid);
                }
            }

            return null;
        }

		/// <summary>
		/// The stall is dropped once it has no live or review items, even when this removal did not
		/// succeed. Through the &amp;&amp; short-circuit, the item-to-seller mapping is removed
		/// only when the stall removal succeeded.
		/// </summary>
		public bool Remove(long lGuid, long lItemGuid)
		{
			if (m_UserStalls.ContainsKey(lGuid))
			{
				bool isSuccess = m_UserStalls[lGuid].Remove(lItemGuid);

			    if (m_UserStalls[lGuid].TotalCount == 0)
			    {
			        m_UserStalls.Remove(lGuid);
			    }
				return isSuccess && m_ItemBlendUsers.Remove(lItemGuid);
			}
		return false;
		}

        /// <summary>
        /// Works like Remove, but for the review map.
        /// </summary>
        public bool RemoveOnReview(long lGuid, long lItemGuid)
        {
            if (m_UserStalls.ContainsKey(lGuid))
            {
                bool isSuccess = m_UserStalls[lGuid].RemoveOnReview(lItemGuid);
                if (m_UserStalls[lGuid].TotalCount == 0)
                {
                    m_UserStalls.Remove(lGuid);
                }
                return isSuccess && m_ItemBlendUsers.Remove(lItemGuid);
            }
            return false;
        }

		public void UpdateState(long lGuid, long lItemGuid, EAuctionItemState eAuctionItemState)
		{
			if(m_UserStalls.ContainsKey(lGuid))
			{
				m_UserStalls[lGuid].UpdateState(lItemGuid, eAuctionItemState);
			}
		}

		public UserStall GetUserStall(long lGuid)
		{
			if (m_UserStalls.ContainsKey(lGuid))
			{
				return m_UserStalls[lGuid];
			}

			return null;
		}
	}
	#endregion
}
