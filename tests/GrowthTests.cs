namespace SharkTests
{
    using System.IO;
    using Shark;
    using Xunit;

    public class GrowthTests
    {
        // The shipped growth rows (data/Table): functions 18 (pets) and 906 (LingGang) open at
        // level 2 with the wing (10), realm (69) and LingBao (901) attributes; skill 901 costs a
        // book and 100, then 200 money; realm section 901 (flag 1716) and pill 100009004; change job
        // 10 -> 11 (class 10), whose phase 101 needs realm 1 and gives 1000 HP.
        private static Obj_User NewUser(int level)
        {
            DataProvider.Instance.Init(name => File.Exists("data/" + name) ? File.ReadAllText("data/" + name) : "", error => { });
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
            ChangeJobLogicManager.Instance.InitLogic();
            Obj_User user = new Player().GetObjUser();
            user.Level = level;
            return user;
        }

        [Fact]
        public void FunctionOpensAtItsLevelAndItsSystemStartsAtLevelOne()
        {
            Obj_User user = NewUser(1);
            user.CheckOpenFunction();
            Assert.False(user.IsOpenFunction(18));
            Assert.Equal(0, user.PetLevel);

            user.Level = 2;
            user.CheckOpenFunction();
            Assert.True(user.IsOpenFunction(18));
            Assert.Equal(1, user.PetLevel);
            Assert.Equal(1, user.LingGangLevel);
        }

        [Fact]
        public void AttributesSumTheGrowthSystems()
        {
            Obj_User user = NewUser(2);
            user.ReCalculateProperty();
            long hp = user.ActualProperty.HpMax;
            user.CheckOpenFunction();
            user.ReCalculateProperty();
            // Pet level 1 (50), LingGang level 1 (300), wing 0-1 (100), realm 0 (100), LingBao
            // 901 level 1 (100).
            Assert.Equal(hp + 650, user.ActualProperty.HpMax);
        }

        [Fact]
        public void SkillLevelUpTakesItsCostAndIsRefusedWithoutTheBook()
        {
            Obj_User user = NewUser(1);
            user.AddMoney(MONEYTYPE.MONEY_NORMAL, 1000, EMoneySource.GM, false);
            Assert.Equal(-1, user.UpgradeSkillLevel(901));
            Assert.Equal(1000, user.GetMoneyByType(MONEYTYPE.MONEY_NORMAL));

            ItemOperator.CreateItemToBag(user, 100009001, 2, false, EItemSource.GM, true);
            Assert.Equal(1, user.UpgradeSkillLevel(901));
            Assert.Equal(2, user.UpgradeSkillLevel(901));
            Assert.Equal(700, user.GetMoneyByType(MONEYTYPE.MONEY_NORMAL));
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100009001));
        }

        [Fact]
        public void RealmPromoteIsRefusedInASectionWithoutItsRowAndTakesThePill()
        {
            Obj_User user = NewUser(2);
            ItemOperator.CreateItemToBag(user, 100009004, 1, false, EItemSource.GM, true);
            user.SetMissionMD(EMissionDataId.EMDT_CURREN_SECTION_ID, 0);
            user.Request_Promote();
            Assert.Equal(0, (int)user.Realm_GetBigLevel());

            user.SetMissionMD(EMissionDataId.EMDT_CURREN_SECTION_ID, 901);
            user.SetMissionMD((EMissionDataId)1716, 1);
            user.Request_Promote();
            Assert.Equal(1, (int)user.Realm_GetBigLevel());
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100009004));
        }

        [Fact]
        public void ChangeJobWaitsForItsPhaseAndTakesInItsAttributes()
        {
            Obj_User user = NewUser(2);
            user.SetMenPai(10);
            user.NextChangeJobStage(1);
            Assert.Equal(101, user.ProcessingChangeJobStage);
            Assert.Equal(0, user.ChangeJobLevel);

            user.NextChangeJobStage(1);
            Assert.Equal(101, user.ProcessingChangeJobStage);

            long hp = user.ActualProperty.HpMax;
            user.Realm_SetBigLevel(1);
            user.NextChangeJobStage(1);
            Assert.Equal(1, user.ChangeJobLevel);
            Assert.True(user.ActualProperty.HpMax >= hp + 1000);
        }

        // The one-key strengthen charges the money type of its rows (EquipSlotStrengthen 1000..1002:
        // 100 bound money a step), as the single strengthen does, not gift gold, which takes
        // yuanbao when gift gold is short.
        [Fact]
        public void AllStrengthenChargesTheMoneyTypeOfItsRows()
        {
            Obj_User user = NewUser(2);
            user.GetEquipedEquipLst().Add(new SMDEquipItem { ItemGuid = 7, ItemId = 110003001 });
            user.AddMoney(MONEYTYPE.MONEY_BINDMONEY, 1000, EMoneySource.GM, false);
            user.AddMoney(MONEYTYPE.MONEY_YUANBAO, 1000, EMoneySource.GM, false);

            user.AllStrengthenEquipQH();
            Assert.True(user.GetEquipStrengthenLvl(1) > 0);
            Assert.True(user.GetMoneyByType(MONEYTYPE.MONEY_BINDMONEY) < 1000);
            Assert.Equal(1000, user.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO));
        }

        // The defect face data is refreshed from the face data each time a face is saved; its
        // parameters are replaced, not appended.
        [Fact]
        public void DefectFaceDataIsReplacedNotAppended()
        {
            Obj_User user = NewUser(1);
            SMDKneadFaceFinalData face = new SMDKneadFaceFinalData();
            face.FaceParam.AddRange(new[] { 1, 2, 3 });
            user.UpdateDefectKneadFaceData(face);
            user.UpdateDefectKneadFaceData(face);
            Assert.Equal(new[] { 1, 2, 3 }, user.DefectKneadFaceData.FaceParam);
        }
    }
}
