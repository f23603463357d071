namespace SharkTests
{
    using System.Linq;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class NumbersTests
    {
        // An attribute code read from a table: the extended ones (500..544) go to the extended
        // switch, and the getter names read back what the setter names set.
        [Fact]
        public void AttributeCodesReachTheirPropertyAndReadBack()
        {
            ObjProperty p = new ObjProperty();
            Assert.True(ObjProperty.IsExAttr((int)EPropertyType.ATTR_TYPE_EX_PM_ATTACK));
            PropertyCalc.AddPropertyByAttrType((int)EPropertyType.ATTR_TYPE_EX_PM_ATTACK, 100, p);
            Assert.Equal(100, p.ExPMAttack);
            Assert.Equal(100, p.GetPropertyByAttrType((int)EPropertyType.ePropPMAttack));

            PropertyCalc.AddPropertyByAttrType((int)EPropertyType.EX_PROP_XINGHUO_ATTACK, 7, p);
            Assert.Equal(7, p.GetPropertyByAttrType((int)EPropertyType.EP_XingHuoAttack));
        }

        // The free VIP level others see comes from the flags SetFreeVipLvl sets.
        [Fact]
        public void FreeVipFlagGivesTheCreatePlayerLevel()
        {
            Obj_User user = new Obj_User();
            user.GetMissionData().SetMissionFlagById(EMissionFlagId.FreeVipLvl2, true);
            GC_CREATE_PLAYER msg = (GC_CREATE_PLAYER)user.CreateNewObjectMsg();
            Assert.Equal(2, msg.FreeVipLevel);
        }

        // An impact's target mask is the one the area scan tests: the self bit lets a user take
        // its own impact, the other bits together do not.
        [Fact]
        public void ImpactSelfBitIsTheScanSelfBit()
        {
            Obj_User user = new Obj_User();
            user.Active = true;
            user.ActualProperty.SetHpMax(Operate_Type.OT_Base, 100);
            user.SetHp(100);

            Assert.Equal(EScanReturn.ScanReturn_Nothing, ScanOperator_AESkill.CanAddObj(user, user, (int)EImpactTargetMask.Self));
            Assert.Equal(EScanReturn.ScanReturn_Continue, ScanOperator_AESkill.CanAddObj(user, user,
                (int)(EImpactTargetMask.Ally | EImpactTargetMask.Boss | EImpactTargetMask.WorldBoss | EImpactTargetMask.Enemy)));
        }

        // Leaving a field scene (Type 0) keeps a held activity mission; leaving a copy scene drops it.
        [Fact]
        public void OnlyACopySceneDropsHeldActivityMissionsOnLeave()
        {
            Obj_User user = MissionTests.NewUser(new EmbeddedChannel());
            // Completing 401 recomputes the properties, which read the global exp rates.
            new GlobalDataService().Init();
            user.CurSceneClassId = 190;
            Assert.True(user.Mission_Accept(401));
            Assert.True(user.Mission_Complete(401));
            user.MissionOnLeavaScene();
            Assert.True(user.IsHaveMission(402));

            user.CurSceneClassId = 53;
            user.MissionOnLeavaScene();
            Assert.False(user.IsHaveMission(402));
        }

        // A player's details read both suit stones of each equipment part.
        [Fact]
        public void EquipSuitDataReadsBothStonesOfAPart()
        {
            MainScene scene = new MainScene(new SceneConfigInfo());
            Assert.Empty(scene.GetNeedEquipSuitData(new SHMUserBinaryData().Data, 0));
        }

        // Outside the main city a stuck player is put at the scene's entry.
        [Fact]
        public void FleeInAFieldSceneGoesToTheEntry()
        {
            Obj_User user = MissionTests.NewUser(new EmbeddedChannel());
            user.CurSceneClassId = 190;
            user.SetScenePos(5f, 5f);
            user.FledBugPostition();
            Assert.Equal(20f, user.GetScenePos().x);
            Assert.Equal(20f, user.GetScenePos().z);
        }

        // The marry shop is rebuilt only when its own end time changes, not the rank activity's:
        // a bought count survives the next read.
        [Fact]
        public void MarryShopBuyCountSurvivesARereadWhenTheRankEndsAtAnotherTime()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/MarryShopItem.txt", "1\t" + ServerConfig.Instance.MarryActivityType + "\t0\t0\t0\t5\t1\t0");
            System.DateTime oldShopEnd = ServerConfig.Instance.MarryShopActivityEndTime;
            ServerConfig.Instance.MarryShopActivityEndTime = ServerConfig.Instance.MarryRankActivityEndTime.AddDays(1);
            try
            {
                user.GetMarryShopData().MarryShopData[0].BuyCount = 1;
                Assert.Equal(1, user.GetMarryShopData().MarryShopData[0].BuyCount);
            }
            finally
            {
                ServerConfig.Instance.MarryShopActivityEndTime = oldShopEnd;
            }
        }

        // The tier-1 ancient seal board's two big rewards are picked among the row's non-zero
        // MaxItemsList entries, by their table index.
        [Fact]
        public void AncientSealBoardTakesItsBigRewardsFromTheRowsNonZeroEntries()
        {
            Obj_User user = ItemTests.NewUserWithRows("Table/ActivityAncientSealSearch.txt",
                "1000\t0\t2\t0\t0\t0\t20\t0\t1\t1\t1\t0|5|7\t0\t0\t0\t1\t0|1|1\t0");
            SMDAncientSealUnit board = user.GetAncientSealData(0).AncientSealUnits[0];
            Assert.Equal(new[] { 5, 7 }, new[] { board.TreasureLattice[9], board.TreasureLattice[17] }.OrderBy(v => v));
        }

        // An avatar granted without a skin table row (no colours to set) is still owned.
        [Fact]
        public void AnAvatarWithoutASkinRowIsStillOwned()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            user.AddAvatar(999999, -1);
            Assert.NotNull(user.GetAvatarUnit(999999));
        }

        // A new equip plan slot and a new favourite slot are added to an empty list, and an index
        // already held is not added again.
        [Fact]
        public void EquipPlanSlotsAreAddedOncePerIndex()
        {
            SHMComItemBag bag = new SHMComItemBag();
            bag.Data.m_lstEquipItemFaved.Clear();
            bag.AddNewEquipPos(new SMDEquipFavUnit { Index = 1 });
            bag.AddNewEquipPos(new SMDEquipFavUnit { Index = 1 });
            Assert.Single(bag.Data.m_lstEquipItemWithIndex);

            bag.AddNewEquipFavPos(new SMDEquipFavUnit { Index = 1 });
            bag.AddNewEquipFavPos(new SMDEquipFavUnit { Index = 1 });
            Assert.Single(bag.GetEquipFavData());
        }

        // Loading the ShenYu data from the DB again replaces last week's results rather than
        // appending them.
        [Fact]
        public void ReloadingShenYuDataKeepsLastWeeksResultsOnce()
        {
            SMDShenYuData loaded = new SMDShenYuData();
            loaded.LastWeekResult.AddRange(new[] { 1, 2, 3 });
            SHMShenYuData data = new SHMShenYuData();
            data.Reset(loaded, true);
            data.Reset(loaded, true);
            Assert.Equal(new[] { 1, 2, 3 }, data.LastWeekResult);
        }

        // A deleted other-friend is no longer found by its guid.
        [Fact]
        public void ADeletedOtherFriendIsNotFoundByItsGuid()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            user.GetOtherAddFriend("B", 42, new SMDFriendMember { Guid = 42 });
            user.GetOtherDelFriend(42);
            Assert.Null(user.GetFriendData().GetOtherFriendMember(42));
        }
    }
}
