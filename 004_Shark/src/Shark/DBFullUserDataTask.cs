/*
 * Loads and saves one character's full data set, keyed by Charguid. Load first takes the DB
 * service's in-memory record and clones it. Otherwise it reads five parts through sub-tasks that
 * share this task's DB wrapper and fill the fields of FullUserData in place. It then checks
 * characters above a level threshold and may prefer the memcache copy. Finally it rejects an
 * active ban. SaveToDB writes the same five parts through sub-tasks, and SaveToMem stores the data
 * under "char:<guid>".
 */
using Shark;
using System;
using System.Data.Common;

namespace Shark
{
	public class DBFullUserDataTask : DBBaseTask
	{
		public long Charguid { get; set; }

		public enum ExecResult
		{
			SUCCESS = 1,
			FAIL_BASE_DATA = 2,
			FAIL_ITEM_BAG = 3,
			FAIL_MISSION_DATA = 4,
			FAIL_BYTES_DATA = 5,
			FAIL_EXTRA_DATA = 6,
		};

		/// <summary>
		/// After a load this holds the first part that failed. After a save it holds the last part
		/// that failed.
		/// </summary>
		public ExecResult Result { get; set; }

		public SMDFullUserData FullUserData { get; set; }
		/// <summary>
		/// When non-empty, SaveToMem stores these bytes as they are instead of serializing
		/// FullUserData.
		/// </summary>
		public ArraySegment<byte> BinData { get; set; }
		public override DB_TASK_TYPE GetTaskType()
		{
			return DB_TASK_TYPE.DB_TASK_TYPE_FULL_USER_DATA;
		}

		/// <summary>
		/// Tries the cache first and falls back to a full Load when deserializing yields null.
		/// </summary>
		public bool LoadFormMem()
		{
			var bytes = DBService.MemInterface.GetFromMem("char:" + Charguid) as byte[];
			FullUserData = ServerHelper.DeserializeProbufferMsg<SMDFullUserData>(bytes);
			if (null == FullUserData)
			{
				return Load();
			}
			else
			{
				return true;
			}
		}

		public override bool Load()
		{
			// A false return with Result still SUCCESS comes from the ban check at the end.
			Result = ExecResult.SUCCESS;
			FullUserData = DBService.GetSMDFullUserDataByAllUserData(Charguid);
			// A copy: the user takes its data by reference and clears the base data in place when the user
			// object is reused, which would empty the record the DB service still hands out (PvP opponents).
			if (FullUserData != null)
				FullUserData = Obj_User.CloneSMD(FullUserData);
			SMDFullUserData cacheFullUserData = null;
			if (FullUserData == null)
			{
				var bytes = DBService.MemInterface.GetFromMem("char:" + Charguid) as byte[];
				cacheFullUserData = ServerHelper.DeserializeProbufferMsg<SMDFullUserData>(bytes);
				// Starts from an empty message whose sub-objects the sub-tasks fill by reference.
				// The order is base, bag, bytes, extra, mission, and the first failure stops the
				// load.
				DBFullUserData tmpUserData = new DBFullUserData();
				FullUserData = tmpUserData.GetSMD();
				//load datas
				if (!LoadBaseData())
				{
					Result = ExecResult.FAIL_BASE_DATA;
					return false;
				}
				if (!LoadItemBag())
				{
					Result = ExecResult.FAIL_ITEM_BAG;
					return false;
				}
				if (!LoadBytesData())
				{
					Result = ExecResult.FAIL_BYTES_DATA;
					return false;
				}
				if (!LoadExtraData())
				{
					Result = ExecResult.FAIL_EXTRA_DATA;
					return false;
				}
				if (!LoadMissionData())
				{
					Result = ExecResult.FAIL_MISSION_DATA;
					return false;
				}
			}

			// Characters above LevelPlayerCheck must have at least one skill and one equipped
			// item. Both failures are reported as FAIL_ITEM_BAG. This check runs before the cache
			// copy can replace FullUserData.
			if (FullUserData.basedata.Level > ServerConfig.Instance.LevelPlayerCheck)
			{
				if (FullUserData.bytesdata.m_SkillList.Count == 0)
				{
					Result = ExecResult.FAIL_ITEM_BAG;
					LogSystem.Database.Error("LoadCharData Error from db charguid is {0} , skill count = 0", FullUserData.basedata.CharGuid);
					return false;
				}
				if (FullUserData.bag.m_lstEquipItemEquiped.Count == 0)
				{
					Result = ExecResult.FAIL_ITEM_BAG;
					LogSystem.Database.Error("LoadCharData Error from db charguid is {0} , equip count = 0", FullUserData.basedata.CharGuid);
					return false;
				}
			}

			// The cache copy wins when it is newer or when the record shows OnlineState 1.
			// Example: DB DBVersion 7 and cache 9 picks the cache; equal versions with OnlineState
			// 1 also pick the cache.
			if (null != cacheFullUserData)
			{
				if (FullUserData.basedata.DBVersion < cacheFullUserData.basedata.DBVersion)
				{
					FullUserData = cacheFullUserData;
				}
				else
				{
					if (FullUserData.basedata.OnlineState == 1)
					{
						FullUserData = cacheFullUserData;
					}
				}
			}
			// Fails when BanEndTime has not passed yet and BanStatus is 0.
			if (FullUserData.binarydata.BanEndTime >= ServerHelper.GetServerTime())
				if (FullUserData.binarydata.BanStatus == 0)
				{
					return false;
				}

			return true;
		}

		/// <summary>
		/// The sub-task writes straight into FullUserData.basedata and uses this task's DB wrapper.
		/// </summary>
		private bool LoadBaseData()
		{
			DBUserBaseDataTask vSub = new DBUserBaseDataTask();
			vSub.Charguid = Charguid;
			vSub.data = FullUserData.basedata;
			vSub.SetDbWrapper(this.GetDbWrapper());
			bool bLoadSub = vSub.Load();
			return bLoadSub;
		}
		private bool LoadItemBag()
		{
			DBItemBagTask vSub = new DBItemBagTask();
			vSub.Charguid = Charguid;
			vSub.ItemBagData = FullUserData.bag;
			vSub.SetDbWrapper(this.GetDbWrapper());
			bool bLoadSub = vSub.Load();
			return bLoadSub;
		}
		private bool LoadBytesData()
		{
			DBUserBytesDataTask vSub = new DBUserBytesDataTask();
			vSub.Charguid = Charguid;
			vSub.Data = FullUserData.bytesdata;
			vSub.SetDbWrapper(this.GetDbWrapper());
			bool bLoadSub = vSub.Load();
			return bLoadSub;
		}
		private bool LoadExtraData()
		{
			DBUserExtraDataTask vSub = new DBUserExtraDataTask();
			vSub.Charguid = Charguid;
			vSub.Data = FullUserData.binarydata;
			vSub.SetDbWrapper(GetDbWrapper());
			bool bLoadSub = vSub.Load();
			return bLoadSub;
		}
		private bool LoadMissionData()
		{
			DBMissionDataTask vSub = new DBMissionDataTask();
			vSub.Charguid = Charguid;
			vSub.MissionData = FullUserData.mission;
			vSub.FriendData = FullUserData.friend;
			vSub.AuctionData = FullUserData.auction;
			vSub.SetDbWrapper(GetDbWrapper());
			bool bLoadSub = vSub.Load();
			return bLoadSub;
		}

		/// <summary>
		/// A DBVersion of -1 or a Charguid of 0 is logged, and the version is reset to 0 before
		/// saving. All five parts are attempted whatever fails, and the method always returns true.
		/// </summary>
		public override bool SaveToDB()
		{
			if (FullUserData.basedata.DBVersion == -1 || FullUserData.basedata.CharGuid == 0)
			{
				FullUserData.basedata.DBVersion = 0;
				LogSystem.Database.Error("Same Guid SaveToDB with DBVersion = -1, charguid = {0}", FullUserData.basedata.CharGuid);
			}

			Result = ExecResult.SUCCESS;
			if (!SaveBaseData())
			{
				Result = ExecResult.FAIL_BASE_DATA;
			}
			if (!SaveItemBag())
			{
				Result = ExecResult.FAIL_ITEM_BAG;
			}
			if (!SaveBytesData())
			{
				Result = ExecResult.FAIL_BYTES_DATA;
			}
			if (!SaveExtraData())
			{
				Result = ExecResult.FAIL_EXTRA_DATA;
			}
			if (!SaveMissionData())
			{
				Result = ExecResult.FAIL_MISSION_DATA;
			}
			return true;
		}

		/// <summary>
		/// With memcache disabled nothing is stored and the result is true.
		/// </summary>
		public override bool SaveToMem(LibMemInterface vLibMemInterface)
		{
			if (DBConfig.EnableMemCached)
			{
				if (BinData.Count > 0)
				{
					return vLibMemInterface.StoreToMem("char:" + Charguid, BinData);
				}
				else
					return vLibMemInterface.StoreToMem("char:" + Charguid, ServerHelper.SerializeProbufferMsg(FullUserData));
			}

			return true;
		}

		private bool SaveBaseData()
		{
			DBUserBaseDataTask vSub = new DBUserBaseDataTask();
			vSub.Charguid = Charguid;
			vSub.data = FullUserData.basedata;
			bool bSaveSub = vSub.SaveToDB();
			return bSaveSub;
		}
		private bool SaveItemBag()
		{
			DBItemBagTask vSub = new DBItemBagTask();
			vSub.Charguid = Charguid;
			vSub.ItemBagData = FullUserData.bag;
			bool bSaveSub = vSub.SaveToDB();
			return bSaveSub;
		}
		private bool SaveBytesData()
		{
			DBUserBytesDataTask vSub = new DBUserBytesDataTask();
			vSub.Charguid = Charguid;
			vSub.Data = FullUserData.bytesdata;
			bool bSaveSub = vSub.SaveToDB();
			return bSaveSub;
		}
		private bool SaveExtraData()
		{
			DBUserExtraDataTask vSub = new DBUserExtraDataTask();
			vSub.Charguid = Charguid;
			vSub.Data = FullUserData.binarydata;
			bool bSaveSub = vSub.SaveToDB();
			return bSaveSub;
		}
		private bool SaveMissionData()
		{
			DBMissionDataTask vSub = new DBMissionDataTask();
			vSub.Charguid = Charguid;
			vSub.MissionData = FullUserData.mission;
			vSub.FriendData = FullUserData.friend;
			vSub.AuctionData = FullUserData.auction;
			bool bSaveSub = vSub.SaveToDB();
			return bSaveSub;
		}

		/// <summary>
		/// Runs after the load result is sent, so the data just loaded is also cached.
		/// </summary>
		protected override void PostSendLoadResult(ODBCInterface vInterface, LibMemInterface vLibMemInterface)
		{
			SaveToMem(vLibMemInterface);
		}
	};
}
