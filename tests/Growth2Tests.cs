namespace SharkTests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DotNetty.Transport.Channels.Embedded;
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

        [Fact]
        public void ShenShouGearRollAddsItsDecodedValueToTheEmperorSecretsBonus()
        {
            // Passive 9500 (system attribute, EmperorSecrets type 3) gives a 50% bonus (SkillCalculate 9501).
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/PassiveSkillBase.txt", "9500\t\t9500\t-1\t-1\t-1\tFALSE\tFALSE\t0\t0\t-1\t100\t-1\t5|3\t0\t1\t9501\t0\t0\t1",
                "Table/SkillCalculate.txt", "9501\t5000\t1\t5000\t-1");
            Impact_Core.Init();
            user.AddPassiveSkill(9500);
            for (int i = 1; i <= 5; i++)
            {
                ItemOperator.CreateItemToBag(user, 200010000 + i, 1, false, EItemSource.GM, true);
                user.EquipShenShouItem(i, 1000);
            }
            user.ActiveShenShou(1000);
            long hp = user.ActualProperty.HpMax;
            // A rolled HP of 40 is packed as 40 * 10000 + type 0: it gives 40 and half of 40.
            user.GetShenShouUnitById(1000).Equipment[0].AttrAndValue.Add(40 * 10000);
            user.ReCalculateProperty();
            Assert.Equal(hp + 60, user.ActualProperty.HpMax);
        }

        [Fact]
        public void DiamondInlayTakesTheGemItNamesAndNotAnotherItemsGuid()
        {
            Obj_User user = NewUser();
            // The sword (component 1) has DiamondSet 1's one slot of MountType 1, which fits gem 100003003.
            ItemOperator.CreateItemToBag(user, 110003001, 1, false, EItemSource.GM, true);
            ItemOperator.DressEquipToUser(user, user.GetItemBag().GetEquipLstInBag()[0].ItemGuid, -1, out long _);
            ItemOperator.CreateItemToBag(user, 100003003, 1, false, EItemSource.GM, true);
            ItemOperator.CreateItemToBag(user, 100003001, 1, false, EItemSource.GM, true);
            CG_DiamondInlay_Ask ask = new CG_DiamondInlay_Ask { equipPoint = 1, slotIndex = 0, diamondId = 100003003 };

            // The guid of a note with the gem's id is refused: nothing is taken and nothing inlaid.
            ask.diamondGuid = user.GetItemBag().GetItemGuidByDataId(100003001);
            user.Diamond_Inlay(ask);
            Assert.Equal(0, user.GetInlayedDiamondId(1, 0));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003003));

            ask.diamondGuid = user.GetItemBag().GetItemGuidByDataId(100003003);
            user.Diamond_Inlay(ask);
            Assert.Equal(100003003, user.GetInlayedDiamondId(1, 0));
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100003003));
        }

        [Fact]
        public void DiamondRefiningAndDismantlingGoByTheGemTheSlotOrBagHolds()
        {
            Obj_User user = NewUser();
            ItemOperator.CreateItemToBag(user, 110003001, 1, false, EItemSource.GM, true);
            ItemOperator.DressEquipToUser(user, user.GetItemBag().GetEquipLstInBag()[0].ItemGuid, -1, out long _);
            ItemOperator.CreateItemToBag(user, 100003003, 1, false, EItemSource.GM, true);
            ItemOperator.CreateItemToBag(user, 100003001, 10, false, EItemSource.GM, true);
            user.Diamond_Inlay(new CG_DiamondInlay_Ask { equipPoint = 1, slotIndex = 0, diamondId = 100003003, diamondGuid = user.GetItemBag().GetItemGuidByDataId(100003003) });

            // Gem 100003002's rows cost 1 note a level; the inlaid 100003003's cost 2. Claiming the
            // other gem is refused and costs nothing.
            user.DiamondCuiLian(new CG_DiamondCuiLian_Ask { DiamondId = 100003002, EquipPoint = 1, SlotIndex = 0 });
            Assert.Equal(0, user.GetCuiLianLevel(1, 0));
            Assert.Equal(10, user.GetItemBag().GetItemCountById(100003001));
            user.DiamondCuiLian(new CG_DiamondCuiLian_Ask { DiamondId = 100003003, EquipPoint = 1, SlotIndex = 0 });
            Assert.Equal(1, user.GetCuiLianLevel(1, 0));
            Assert.Equal(8, user.GetItemBag().GetItemCountById(100003001));

            // Dismantling in the slot under the other gem's id refunds nothing and keeps the level.
            user.DiamondChaiJie(new CG_DiamondChaiJie_Ask { DiamondId = 100003002, EquipPoint = 1, SlotIndex = 0, DiamondGuid = -1 });
            Assert.Equal(1, user.GetCuiLianLevel(1, 0));
            Assert.Equal(8, user.GetItemBag().GetItemCountById(100003001));

            // Taken off, the gem keeps its level in the bag; there too only its own id dismantles it.
            user.Diamond_TakeOff(new CG_DiamondTakeOff_Ask { equipPoint = 1, slotIndex = 0, diamondId = 100003003 });
            long gem = user.GetItemBag().GetItemGuidByDataId(100003003);
            user.DiamondChaiJie(new CG_DiamondChaiJie_Ask { DiamondId = 100003002, EquipPoint = -1, SlotIndex = -1, DiamondGuid = gem });
            Assert.Equal(8, user.GetItemBag().GetItemCountById(100003001));
            user.DiamondChaiJie(new CG_DiamondChaiJie_Ask { DiamondId = 100003003, EquipPoint = -1, SlotIndex = -1, DiamondGuid = gem });
            Assert.Equal(10, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(0, user.GetItemBag().GetItemInBagByGuid(gem).CuiLianLevel);
        }

        [Fact]
        public void JuHunBagTakesUnitsUpToItsCapacityOf440()
        {
            Obj_User user = NewUser();
            // AddJuHunUnit fills the bag up to 440 units, so 430 plus 10 fit and 11 do not.
            for (int i = 0; i < 430; i++)
                user.GetJuHunBagList().Add(new SMDJuHunDataUnit { Id = 1, Level = 1, Guid = i + 1 });
            Assert.True(user.CanAddJuHun(10));
            Assert.False(user.CanAddJuHun(11));
            Assert.Equal(430, user.GetJuHunBagList().Count);
        }

        [Fact]
        public void SameItemSaleWithMoreCountsThanGuidsSellsNothingAndDoesNotThrow()
        {
            Obj_User user = NewUser();
            ItemOperator.CreateItemToBag(user, 100003001, 3, false, EItemSource.GM, true);
            user.CommonSale(0, new List<long> { user.GetItemBag().GetItemGuidByDataId(100003001) }, new List<int> { 1, 1 });
            Assert.Equal(3, user.GetItemBag().GetItemCountById(100003001));
        }

        // The overdue check run on scene entry clears expired temporary-bag items too and tells
        // the client with GC_DeleteTmpItem; an item without an expiry stays.
        [Fact]
        public void OverdueCheckRemovesExpiredTemporaryBagItems()
        {
            Obj_User user = NewUser();
            EmbeddedChannel channel = new EmbeddedChannel();
            user.GetPlayer().OnReconnectTCP(channel);
            long now = ServerHelper.GetServerTime();
            user.GetItemBag().AddItemToComTmpBag(new SMDComItem { ItemGuid = 7, ItemId = 100003001, ItemCount = 1, ItemData = now + 60000, DeletTime = now - 1000 });
            user.GetItemBag().AddItemToComTmpBag(new SMDComItem { ItemGuid = 8, ItemId = 100003001, ItemCount = 1, ItemData = now + 60000, DeletTime = -1 });
            user.CheckOverdue();
            Assert.Equal(8, Assert.Single(user.GetItemBag().GetComTmpBagItemList()).ItemGuid);
            Assert.Equal(7, Assert.Single(Frames.Received(channel).OfType<GC_DeleteTmpItem>()).ItemGuid);
        }

        // A capsule draw (row 0, 10 money a draw by config 16400) whose drop boxes give nothing
        // takes no money.
        [Fact]
        public void CapsuleDrawWhoseBoxesGiveNothingKeepsTheMoney()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/SYHNiuDanJi.txt", "0\t990001\t1|2|3|4|5\t990002\t5\t10\t0\t990003",
                "Table/ClientConfig.txt", "16400\t10\t");
            user.AddMoney(MONEYTYPE.MONEYTYPE_Money, 100, EMoneySource.GM, false);
            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_NiuDanJi_Ask { RequestType = 1 });
            Assert.Equal(100, user.GetMoneyByType(MONEYTYPE.MONEYTYPE_Money));
        }

        // God weapon 1 has level rows 0 and 1 (10 exp each) and none for 2: two items of 10 exp
        // reach level 2, which is kept with no exp left.
        [Fact]
        public void GodWeaponLevelUpKeepsTheLevelReachedWhenItsLevelRowsRunOut()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/GodWeaponBase.txt", "1\t10\t100003004\tWeapon\t0\t\t",
                "Table/GodWeaponLevel.txt", "10000\t\t\t10",
                "Table/GodWeaponLevel.txt", "10001\t\t\t10");
            ItemOperator.CreateItemToBag(user, 100003004, 2, false, EItemSource.GM, true);
            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_OneKeyOperation_Ask { Action = (int)EOneKeyAction.Onekey_Levelup_Godengien, Param1 = 1, Param2 = 0 });
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100003004));
            Assert.Equal(2, user.GetGodEngineryLvl(0));
            Assert.Equal(0, user.GetGodEngineryExp(0));
        }

        // Rune box 100009901 draws at weight column 1, and rune 60010001's weight row has only
        // column 0: the box is used up and the use ends with nothing granted, without throwing.
        [Fact]
        public void RuneBoxWhoseWeightRowIsTooShortEndsTheUseWithoutThrowing()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/CommonItem.txt", "100009901\t0\tFALSE\tTRUE\t10\t-1\t-1\t-1\tTRUE\tTRUE\tFALSE\tFALSE\t-1\t0\t999\t99\t-1\t0\t1\t0\tRuneBox\t1\t5\t2\t-1\t0\t0\t0\t12\t1\t1",
                "Table/RuneBoxWeight.txt", "60010001\t0\t5");
            user.SetFunctionOpenData((int)EFunctionOpenID.FUNC_DREAMER, 0);
            ItemOperator.CreateItemToBag(user, 100009901, 1, false, EItemSource.GM, true);
            Assert.True(ItemOperator.UseItem(user, user.GetItemBag().GetItemGuidByDataId(100009901), 1, false));
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100009901));
            Assert.Empty(user.GetRuneBagList());
        }

        // A full bag: two runes 60010001 (the second at rank 1, refunded as one rune) and 178
        // quality-5 runes, which the auto-decompose keeps. Decomposing the ranked rune pays its
        // 10 exp once: it has left the bag when its refund would start an auto-decompose.
        [Fact]
        public void RuneDecomposedInAFullBagIsPaidOnce()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/CommonItem.txt", "60050001\t0\tFALSE\tTRUE\t6\t-1\t-1\t-1\tFALSE\tTRUE\tFALSE\tFALSE\t-1\t0\t-1\t1\t-1\t0\t0\t0\tRuneE\t5\t0\t0\t0\t0\t0\t0\t-1\t0\t0",
                "Table/RuneAttr.txt", "60050001\t0\t50\t0\t500\t10\t1\t1\t-1\t10\t0\t5\t-1\t-1",
                "Table/RuneJieExp.txt", "0\t1");
            user.CreateRuneUnit(60010001, 2, false, true);
            user.CreateRuneUnit(60050001, 178, false, true);
            SMDRuneDataUnit rune = user.GetRuneBagList()[1];
            rune.Jie = 1;
            IOManager.Instance.InitMessageHandler();
            CG_DecomposeRune_Ask ask = new CG_DecomposeRune_Ask();
            ask.RuneList.Add(rune.Guid);
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.Equal(10, user.GetMoneyByType(MONEYTYPE.MONEY_MAP));
            Assert.Equal(180, user.GetRuneBagList().Count);
            Assert.DoesNotContain(user.GetRuneBagList(), r => r.Guid == rune.Guid);
        }

        // Accessory 900001 is unlocked with item 100003001 and is the first piece of set row 1:
        // it is recorded for the set.
        [Fact]
        public void PeiShiThatIsTheFirstPieceOfASetIsRecordedForTheSet()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/PeiShiCompoundBase.txt", "900001\t\t\t0\t0\t\t\t101\t100003001",
                "Table/TaoZhuangBase.txt", "1\t900001|900002\t\t\t");
            user.SetFunctionOpenData(193, 0);
            ItemOperator.CreateItemToBag(user, 100003001, 1, false, EItemSource.GM, true);
            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_Peishi_Ask { OptType = 0, ID = 900001, ItemGuid = user.GetItemBag().GetItemGuidByDataId(100003001) });
            Assert.NotNull(user.GetPeiShiUnit(900001));
            Assert.True(user.IsTaoZhuangHaveItem(900001));
        }

        // Activity 900 gives the day's first 20 points, which tries the random relic shop refresh.
        // Today's weight 1 is a chance of 2 in 10000, so the free shop item 1 is not pushed.
        [Fact]
        public void TaiGuRelicRandomRefreshTakesTheDayWeightAsAChanceOutOf10000()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/ActivityBase.txt", "900\t20\t0\t-1\t-1\t-1\t\t-1\t0\t0\t-1\t-1\t-1\t-1\t\t9\t0\t34\t1\t20",
                "Table/TaiGuRelicBase.txt", "1\t\t\t1\t1\t1|1|1|1|1|1|1",
                "Table/TaiGuRelicShopItem.txt", "1\t54\t10\t0\t100003001\t1\t24\t1\t1\t999\t999999\t1\t\t\t0\t-1\t100");
            user.AddActivityNum(900);
            Assert.Equal(20, user.GetMissionMD(EMissionDataId.MDID_ActivityVitality_Started) % Obj_User.Level_Max);
            Assert.Empty(user.GetTaiGuRelicData().RelicShopData);
        }

        // Target 900005 is quality 5 with 2 stars: its materials are three quality-4 two-star
        // items, so three quality-3 ones are refused and stay in the bag.
        [Fact]
        public void HunJiangQuality5ComposeRefusesQuality3Materials()
        {
            Obj_User user = ItemTests.NewUserWithRows(
                "Table/ItemCompoundBase.txt", "900005\t900005\t1\t-1\t0\t0\t10000\t\t\t90\t-1\t0",
                "Table/ItemCompoundType.txt", "90\t4",
                "Table/HunJiangItemBase.txt", "900003\t1\t10\tM\t3\t0\t2",
                "Table/HunJiangItemBase.txt", "900005\t1\t10\tT\t5\t0\t2");
            user.SetFunctionOpenData(EFunctionID.FUNCTIONID_HUNJIANGEQUIPCOMPOUND, 0);
            List<long> guids = new List<long>();
            ItemOperator.CreateHunJiangItem(user, 900003, 3, 0, EItemSource.GM, true, guids);
            EmbeddedChannel channel = new EmbeddedChannel();
            user.GetPlayer().OnReconnectTCP(channel);
            IOManager.Instance.InitMessageHandler();
            CG_NewCompound_Ask ask = new CG_NewCompound_Ask { ItemId = 900005, IsEquipCompound = false };
            ask.MaterialEquip.AddRange(guids);
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.False(Assert.Single(Frames.Received(channel).OfType<GC_NewCompound_Ret>()).Result);
            Assert.Equal(new[] { 900003, 900003, 900003 }, user.HunJiangBagList.Select(i => i.Id));
        }

        // A refused class change (no change item) saves no face data; with the item the class
        // changes and the face data is saved.
        [Fact]
        public void RefusedClassChangeSavesNoFaceData()
        {
            Obj_User user = ItemTests.NewUserWithRows("Table/CommonItem.txt",
                "100006099\t0\tFALSE\tTRUE\t1\t-1\t-1\t-1\tFALSE\tTRUE\tFALSE\tFALSE\t-1\t0\t-1\t99\t-1\t0\t0\t0\tChangeBook\t1\t0\t0\t0\t0\t0\t0\t"
                + (int)EItemUseLogic.ChangeMenPai + "\t-1\t0");
            EmbeddedChannel channel = new EmbeddedChannel();
            user.GetPlayer().OnReconnectTCP(channel);
            IOManager.Instance.InitMessageHandler();
            SMDKneadFaceFinalData face = new SMDKneadFaceFinalData();
            CG_ChangeMenPai_Ask ask = new CG_ChangeMenPai_Ask { MenPai = 20, Sex = 1, ItemGuid = 12345, KneadFaceFinalData = face };

            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.NotSame(face, user.UserData.m_DBFullUserData.m_UserBinaryData.GetKneadFaceFinalData());

            ItemOperator.CreateItemToBag(user, 100006099, 1, false, EItemSource.GM, true);
            ask.ItemGuid = user.GetItemBag().GetItemGuidByDataId(100006099);
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.Equal(20, user.MenPai);
            Assert.Same(face, user.UserData.m_DBFullUserData.m_UserBinaryData.GetKneadFaceFinalData());
        }
    }
}
