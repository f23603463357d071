using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Shark;
using SharkServer;
using SharkServer.DB.DBTask;
using Xunit;

namespace SharkTests
{
    /// <summary>
    /// Runs the DB tasks against the MariaDB that 004_Shark/sql/setup-db.sh prepares
    /// (127.0.0.1:3306, database/user/password shark). Each run makes its own characters.
    /// </summary>
    public class DbTests
    {
        public DbTests()
        {
            var db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            db.ValidateConnection();
            // DBService.Init sets this wrapper; tasks without their own wrapper fall back to it.
            typeof(DBService).GetField("DbWrapper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, db);
            // The world row that schema.sql seeds (DBServerDataTask takes WorldId from it).
            DBConfig.WorldId = 1;
        }

        static DBCreateCharTask CreateChar(string account)
        {
            // DBService's worker runs Load() for a task committed for load.
            var task = new DBCreateCharTask { Account = account, CharName = account, Menpai = 2, Sex = 1 };
            Assert.True(task.Load());
            Assert.Equal((int)DBCreateCharTask.CreateCharResult.SUCCESS, task.Result);
            return task;
        }

        static string NewAccount()
        {
            return "t" + Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        [Fact]
        public void CreateCharacterThenLoadCharacterList()
        {
            string account = NewAccount();
            long guid = CreateChar(account).Charguid;

            var list = new DBLoadCharListTask { Account = account };
            Assert.True(list.Load());
            var unit = Assert.Single(list.CharListData);
            Assert.Equal(guid, unit.CharGuid);
            Assert.Equal(account, unit.CharName);
            Assert.Equal(2, unit.CharMenPai);
            Assert.Equal(1, unit.CharSex);

            // The name is unique: a second character with it is refused.
            var again = new DBCreateCharTask { Account = NewAccount(), CharName = account, Menpai = 2, Sex = 1 };
            again.Load();
            Assert.Equal((int)DBCreateCharTask.CreateCharResult.SAME_NAME, again.Result);
        }

        [Fact]
        public void BanCharacterThenReadBanList()
        {
            string account = NewAccount();
            long guid = CreateChar(account).Charguid;
            // The character's first save writes its char_extra row, which the ban updates.
            var extra = new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata };
            Assert.True(extra.SaveToDB());
            Assert.True(new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata }.Load());

            var ban = new DBBanOfflinePlayerTask { guid = guid, bannedType = 0, banTime = 3600 * 1000, banReason = "test", operatorId = "1", operatorname = "gm" };
            Assert.True(ban.SaveToDB());

            var info = new DBBanInfoTask();
            Assert.True(info.Load());
            var entry = Assert.Single(info.vBanInfoList, b => b.Guid == guid);
            Assert.Equal(0, entry.BanType);
            Assert.Equal(account, entry.Account);
            Assert.Equal("test", entry.BanReason);
            Assert.Equal("gm", entry.operatorname);
            Assert.True(entry.BanEndTime > entry.BanStartTime);

            var count = new DBBanListCount();
            Assert.True(count.Load());
            Assert.Equal(info.vBanInfoList.Count, count.nCount);
        }

        [Fact]
        public void ExtraDataLoadsThePetTreasureItSaved()
        {
            long guid = CreateChar(NewAccount()).Charguid;
            var saved = new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata };
            saved.Data.PetTreasureData = new SMDPetTreasureData { MountId = 5, SceneId = 190 };
            // The first save inserts the row; the pet treasure column is written from the second.
            Assert.True(saved.SaveToDB());
            Assert.True(saved.SaveToDB());

            var loaded = new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata };
            Assert.True(loaded.Load());
            Assert.Equal(5, loaded.Data.PetTreasureData.MountId);
            Assert.Equal(190, loaded.Data.PetTreasureData.SceneId);
        }

        // A save whose database write throws (a lost connection, say); records what Execute reports.
        private class ThrowingSaveTask : DBBaseTask
        {
            public DBTaskResult? Reported;

            public override DB_TASK_TYPE GetTaskType()
            {
                return DB_TASK_TYPE.DB_TASK_TYPE_USER_EXTRA_DATA;
            }

            public override bool SaveToDB()
            {
                throw new InvalidOperationException("connection lost");
            }

            public override void SendOpResult(CoreLib.ServiceType eServiceType, DBTaskResult eResult)
            {
                Reported = eResult;
            }
        }

        [Fact]
        public void ASaveThatThrowsReportsItsFailure()
        {
            // DBService frees the character's key (and retries a save) only on the task's result.
            var task = new ThrowingSaveTask();
            task.SetOperationType(DB_Task_Opertion_Type.OPT_SAVE_DB);
            task.Execute();
            Assert.Equal(DBTaskResult.Result_Fail, task.Reported);
        }

        // Does nothing on the pool; only the order in which DBService hands tasks out matters.
        private class QuietTask : DBBaseTask
        {
            public override DB_TASK_TYPE GetTaskType()
            {
                return DB_TASK_TYPE.DB_TASK_TYPE_USER_EXTRA_DATA;
            }

            public override bool SaveToDB()
            {
                return true;
            }

            public override bool Load()
            {
                return true;
            }

            public override void SendOpResult(CoreLib.ServiceType eServiceType, DBTaskResult eResult)
            {
            }
        }

        [Fact]
        public void TheOlderTaskOfOneCharacterIsHandedOutFirst()
        {
            var service = new DBService();
            var processing = (System.Collections.Generic.List<System.Collections.Generic.Dictionary<long, DBBaseTask>>)typeof(DBService)
                .GetField("m_lstProcessingTaskDic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
            for (int i = 0; i < (int)DB_TASK_TYPE.DB_TASK_TYPE_NUM; i++)
                processing.Add(new System.Collections.Generic.Dictionary<long, DBBaseTask>());

            // A logout's save, then the next login's load of the same character in the same tick.
            var save = new QuietTask();
            save.SetKey(4242);
            save.SetOperationType(DB_Task_Opertion_Type.OPT_SAVE_DB);
            save.SetReqOpTime(1);
            var load = new QuietTask();
            load.SetKey(4242);
            load.SetOperationType(DB_Task_Opertion_Type.OPT_LOAD);
            load.SetReqOpTime(2);
            service.HandleTask(new DBOptReqTask { DBTask = save });
            service.HandleTask(new DBOptReqTask { DBTask = load });

            typeof(DBService).GetMethod("Tick_AssignTask", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, null);
            // The load waits until the save has been done.
            Assert.Same(save, processing[(int)DB_TASK_TYPE.DB_TASK_TYPE_USER_EXTRA_DATA][4242]);
        }

        [Fact]
        public void BagsOfSeveralCharactersSavedAtOnceAreEachKept()
        {
            // DBService's executors save several characters' bags at the same moment; new
            // characters have no rows yet, so their deletes scan the same gap.
            for (int round = 0; round < 5; round++)
            {
                var tasks = new DBItemBagTask[4];
                for (int i = 0; i < tasks.Length; i++)
                {
                    long guid = CreateChar(NewAccount()).Charguid;
                    var bag = new SMDComItemBag();
                    bag.m_lstComItemInBag.Add(new SMDComItem { ItemGuid = 1, ItemId = 100002001, ItemCount = i + 1, WarehouseIndex = -1 });
                    bag.m_lstEquipItemInBag.Add(new SMDEquipItem { ItemGuid = 2, ItemId = 100009031, IsEquiped = -1, WarehouseIndex = -1 });
                    tasks[i] = new DBItemBagTask { Charguid = guid, ItemBagData = bag };
                }
                var start = new Barrier(tasks.Length);
                Parallel.ForEach(tasks, new ParallelOptions { MaxDegreeOfParallelism = tasks.Length }, t =>
                {
                    start.SignalAndWait();
                    t.SaveToDB();
                });

                for (int i = 0; i < tasks.Length; i++)
                {
                    Assert.Equal(DBItemBagTask.EExecResult.SUCCESS, tasks[i].Result);
                    var load = new DBItemBagTask { Charguid = tasks[i].Charguid, ItemBagData = new SMDComItemBag() };
                    Assert.True(load.Load());
                    Assert.Equal(i + 1, Assert.Single(load.ItemBagData.m_lstComItemInBag).ItemCount);
                    Assert.Single(load.ItemBagData.m_lstEquipItemInBag);
                }
            }
        }
    }
}
