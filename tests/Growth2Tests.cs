namespace SharkTests
{
    using System.Collections.Generic;
    using System.IO;
    using Shark;
    using Xunit;

    public class Growth2Tests
    {
        // The shipped rows (data/Table): card 120000001, rune 60010001, war pet 1000 and its egg.
        private static Obj_User NewUser()
        {
            DataProvider.Instance.Init(name => File.Exists("data/" + name) ? File.ReadAllText("data/" + name) : "", error => { });
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
            Obj_User user = new Player().GetObjUser();
            user.Level = 1;
            user.GetPlayer().OnReconnectTCP(new DotNetty.Transport.Channels.Embedded.EmbeddedChannel());
            return user;
        }

        [Fact]
        public void CardLevelUpTakesItsCountAndIsRefusedWithoutIt()
        {
            Obj_User user = NewUser();
            const int card = 120000001;
            Assert.True(ItemOperator.CreateItemToBag(user, card, 1, false, EItemSource.GM, true));
            // Level 0 to 1 needs ActiveNeedCount 2.
            user.CardLevelUp(card);
            Assert.Equal(0, user.GetCardLevel(card));
            Assert.Equal(1, user.GetCardCount(card));

            ItemOperator.CreateItemToBag(user, card, 2, false, EItemSource.GM, true);
            Assert.Equal(1, user.CardLevelUp(card));
            Assert.Equal(1, user.GetCardLevel(card));
            Assert.Equal(1, user.GetCardCount(card));
            // Level 1 to 2 needs row 100's LevelUpNeedCount 1.
            user.CardLevelUp(card);
            Assert.Equal(2, user.GetCardLevel(card));
            Assert.Equal(0, user.GetCardCount(card));
        }

        [Fact]
        public void RuneLevelUpPaysItsLevelRowAndDemountGoesBackToTheBag()
        {
            Obj_User user = NewUser();
            IOManager.Instance.InitMessageHandler();
            user.CreateRuneUnit(60010001, 1, false, true);
            long guid = user.GetRuneBagList()[0].Guid;
            user.EquipRune(guid, 0);
            Assert.Empty(user.GetRuneBagList());

            // Level 1 costs QualityList[LevelupType - 1] = 100 money.
            user.LevelUpRuneUnit(0);
            Assert.Equal(1, user.GetEquipedRuneUnitByIndex(0).Level);
            user.AddMoney(MONEYTYPE.MONEY_MAP, 150, EMoneySource.GM, false);
            user.LevelUpRuneUnit(0);
            Assert.Equal(2, user.GetEquipedRuneUnitByIndex(0).Level);
            Assert.Equal(50, user.GetMoneyByType(MONEYTYPE.MONEY_MAP));

            CG_DemountRune_Ask ask = new CG_DemountRune_Ask();
            ask.Pos = 0;
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.Equal(-1, user.GetEquipedRuneUnitByIndex(0).Id);
            Assert.Equal(guid, user.GetRuneBagList()[0].Guid);
            Assert.Equal(2, user.GetRuneBagList()[0].Level);
        }

        [Fact]
        public void WarPetComposeTakesItsEggAndCulturePaysTheNextLevelsExp()
        {
            Obj_User user = NewUser();
            user.ComposeWarPet(1000);
            Assert.Equal(0, user.GetWarPetCount());

            ItemOperator.CreateItemToBag(user, 100010001, 1, false, EItemSource.GM, true);
            user.ComposeWarPet(1000);
            Assert.Equal(1, user.GetWarPetCount());
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100010001));

            long guid = user.GetSMDWarPetDataList()[0].Guid;
            // Level 2 (row 1000002) costs 50.
            user.AddWarPetCurrIntegral(49);
            user.WarPetCulture(guid);
            Assert.Equal(1, user.GetSMDWarPetData(guid).Level);
            user.AddWarPetCurrIntegral(1);
            user.WarPetCulture(guid);
            Assert.Equal(2, user.GetSMDWarPetData(guid).Level);
            Assert.Equal(0, user.GetWarPetCurrIntegral());
        }

        [Fact]
        public void HunJiangFreeDrawGivesItsItemOnceAndShenShouGearLevelsOnAMaterial()
        {
            Obj_User user = NewUser();
            // XunBao page 1 (row 931): the free draw gives box 931's 100009031; then the key is bought
            // in shop 300009032 for 10 yuanbao, which a new player lacks.
            user.OnHunJiangXunBaoFuncOpen();
            user.HunJiangXunBao(1, 1);
            user.HunJiangXunBao(1, 1);
            Assert.Equal(0, user.HunJiangXunBaoFreeCount);
            Assert.Equal(100009031, Assert.Single(user.GetTreasureWarehouse()).ComItem.ItemId);

            // Beast 1000 wears gear 1-5 (guids 1-5); gear 6 (Exp 10) pays level row 1000's 10.
            for (int i = 1; i <= 6; i++)
                ItemOperator.CreateItemToBag(user, 200010000 + (i - 1) % 5 + 1, 1, false, EItemSource.GM, true);
            for (int i = 1; i <= 5; i++)
                user.EquipShenShouItem(i, 1000);
            user.ActiveShenShou(1000);
            long hp = user.ActualProperty.HpMax;
            user.StrengthenShenShouItem(1, new List<long> { 6 }, false);
            Assert.Equal(1, user.GetShenShouUnitById(1000).Equipment[0].Level);
            Assert.Equal(hp + 10, user.ActualProperty.HpMax);
        }
    }
}
