namespace SharkTests
{
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class ItemTests
    {
        static ItemTests()
        {
            ItemLogicManager.Instance.InitLogics();
        }

        // The shipped item, equipment and shop rows (data/Table), and the settings (bag size).
        private static Obj_User NewUser()
        {
            DataProvider.Instance.Init(name => File.Exists("data/" + name) ? File.ReadAllText("data/" + name) : "", error => { });
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
            Obj_User user = new Player().GetObjUser();
            user.Level = 1;
            return user;
        }

        [Fact]
        public void ItemClassIsTheIdAboveItsLowSevenDigits()
        {
            Assert.Equal(EItemClass.EIC_COMMON, ItemTool.GetItemClass(100003001));
            Assert.Equal(EItemClass.EIC_EQUIP, ItemTool.GetItemClass(110003001));
            Assert.Equal(EItemClass.EIC_CARD, ItemTool.GetItemClass(120000015));
            Assert.Equal(EItemClass.EIC_TITLE, ItemTool.GetItemClass(130000013));
            Assert.Equal(EItemClass.EIC_SHENSHOU, ItemTool.GetItemClass(201000001));
            Assert.Equal(EItemClass.EIC_SHENWANG, ItemTool.GetItemClass(250001094));
        }

        [Fact]
        public void ItemsFillStacksThenTheBagThenTheTempBag()
        {
            Obj_User user = NewUser();
            Assert.True(user.TotolBagSize > 0);

            // 150 notes at 99 a stack take two slots; 49 more fill the second stack without a slot.
            Assert.True(ItemOperator.CreateItemToBag(user, 100003001, 150, false, EItemSource.GM, true));
            Assert.Equal(150, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(user.TotolBagSize - 2, user.AvailableBagSize);
            Assert.True(ItemOperator.CreateItemToBag(user, 100003001, 48, false, EItemSource.GM, true));
            Assert.Equal(user.TotolBagSize - 2, user.AvailableBagSize);

            // Each sword takes a slot; once the bag is full the next goes to the temp bag.
            Assert.True(ItemOperator.CreateItemToBag(user, 110003001, user.AvailableBagSize, false, EItemSource.GM, true));
            Assert.Equal(0, user.AvailableBagSize);
            Assert.True(ItemOperator.CreateItemToBag(user, 110003001, 1, false, EItemSource.GM, true));
            Assert.Equal(user.TmpBagSize - 1, user.AvailabelTmpBagSize);
        }

        [Fact]
        public void ItemBelowItsLevelIsRefusedAndAMoneyItemPays()
        {
            Obj_User user = NewUser();
            ItemOperator.CreateItemToBag(user, 100003002, 1, false, EItemSource.GM, true);
            long high = user.GetItemBag().GetItemGuidByDataId(100003002);
            Assert.False(ItemOperator.UseItem(user, high, 1, false));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003002));

            ItemOperator.CreateItemToBag(user, 100003001, 3, false, EItemSource.GM, true);
            long note = user.GetItemBag().GetItemGuidByDataId(100003001);
            Assert.True(ItemOperator.UseItem(user, note, 2, false));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(200, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
        }

        [Fact]
        public void BuyTakesPriceTimesCountAndIsRefusedWithoutMoney()
        {
            Obj_User user = NewUser();
            // The sword costs 10 yuanbao; a new user has none.
            Assert.False(ShopOperator.BuyItemFromShop(user, 300000002, out int result, 1, false));
            Assert.Equal(88, result);
            Assert.Equal(0, user.GetItemBag().GetItemCountById(110003001));

            // Three notes at 50 bound money each (discount 10 is full price).
            user.AddMoney(MONEYTYPE.MONEY_BIND_MONEY, 1000, EMoneySource.GM, false);
            user.ShopCDTime = 0;
            Assert.True(ShopOperator.BuyItemFromShop(user, 300000001, out result, 3, false));
            Assert.Equal(850, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
            Assert.Equal(3, user.GetItemBag().GetItemCountById(100003001));
            // Shop 300 does not bind, and the note's BindType 0 is not the bind-when-traded mode.
            Assert.False(user.GetItemBag().GetItemInBagByGuid(user.GetItemBag().GetItemGuidByDataId(100003001)).ItemBind);
        }
        [Fact]
        public void DecomposeRequestTurnsANoteIntoItsDropFromLevel20()
        {
            Obj_User user = NewUser();
            user.GetPlayer().OnReconnectTCP(new DotNetty.Transport.Channels.Embedded.EmbeddedChannel());
            IOManager.Instance.InitMessageHandler();
            ItemOperator.CreateItemToBag(user, 100003001, 2, false, EItemSource.GM, true);
            CG_DecomposeItem_Ask ask = new CG_DecomposeItem_Ask();
            ask.ItemGuid.Add(user.GetItemBag().GetItemGuidByDataId(100003001));
            ask.ItemCount.Add(1);

            user.Level = 19;
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.Equal(2, user.GetItemBag().GetItemCountById(100003001));

            // Drop box 300 gives one stone.
            user.Level = 20;
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), ask);
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003004));
        }

        [Fact]
        public void SingleSaleOfACommonItemSellsOneForItsPrice()
        {
            Obj_User user = NewUser();
            ItemOperator.CreateItemToBag(user, 100003001, 3, false, EItemSource.GM, true);
            user.CommonSale(1, new System.Collections.Generic.List<long> { user.GetItemBag().GetItemGuidByDataId(100003001) });
            Assert.Equal(2, user.GetItemBag().GetItemCountById(100003001));
            Assert.Equal(5, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
        }

        // The trial card lifts a player below the platinum level to it, once; without a card nothing.
        [Fact]
        public void VipTrialCardRaisesAPlayerBelowPlatinumOnce()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewUser();
            user.GetPlayer().OnReconnectTCP(channel);
            // A new VIP level sends its VIPPower row's impact.
            Impact_Core.Init();
            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_VipProbation());
            ItemOperator.CreateItemToBag(user, 103100001, 1, false, EItemSource.GM, true);
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_VipProbation());
            Assert.Equal((int)EVipType.ePlatinum, user.GetRealVipLvl());
            Assert.Equal(0, user.GetItemBag().GetItemCountById(103100001));
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_VipProbation());
            Assert.Equal(new[] { 1, 0 }, Frames.Received(channel).OfType<GC_VipProbation>().Select(m => m.RetType));
        }

        // The shipped rows, plus the given rows: pairs of a table file and a tab-separated row.
        internal static Obj_User NewUserWithRows(params string[] tableRows)
        {
            DataProvider.Instance.Init(name =>
            {
                string text = File.Exists("data/" + name) ? File.ReadAllText("data/" + name) : "";
                for (int i = 0; i < tableRows.Length; i += 2)
                {
                    if (tableRows[i] == name)
                        text += "\n" + tableRows[i + 1];
                }
                return text;
            }, error => { });
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
            Obj_User user = new Player().GetObjUser();
            user.GetPlayer().OnReconnectTCP(new EmbeddedChannel());
            user.Level = 1;
            return user;
        }

        // Treasure-hunt times award 5001 (XianYuId 50, one hunt) gives stage 7001: one stone.
        [Fact]
        public void TreasureHuntTimesAwardIsGivenOnce()
        {
            Obj_User user = NewUserWithRows(
                "Table/SYHXianYuShengHuiAward.txt", "5001\t7001\t0\t1\t9999\t50",
                "Table/SYHBonusByStage.txt", "7001\t100003004\t1\t0\t0");
            user.GetTreasureHuntData().TreasureTimes = 1;

            user.RewardTreasureHuntTimes(5001);
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003004));
            user.RewardTreasureHuntTimes(5001);
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003004));
        }

        // A normal (not quick) WanGu exp add spends one stone (10 exp of the 100 the level needs).
        [Fact]
        public void WanGuNormalExpAddSpendsOneItem()
        {
            Obj_User user = NewUserWithRows(
                "Table/ActWanGuConfig.txt", "0\t-1\t10\t20\t100003004\t-1\t0",
                "Table/ActWanGuPropLevelBase.txt", "0\t1\t100\t0\t-1\t-1\t5",
                "Table/ActWanGuPropLevelBase.txt", "1\t1\t100\t1\t-1\t-1\t5");
            ItemOperator.CreateItemToBag(user, 100003004, 20, false, EItemSource.GM, true);

            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_UpdateWanGuPropExp());
            Assert.Equal(19, user.GetItemBag().GetItemCountById(100003004));
        }

        // The daily gold top-up (config 20010) is for a player who owns both the growth and the
        // battle pack; without them the request gives nothing.
        [Fact]
        public void GrowthPackGoldTopUpNeedsBothPacks()
        {
            Obj_User user = NewUserWithRows("Table/ClientConfig.txt", "20010\t500\t");
            IOManager.Instance.InitMessageHandler();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_ChengZhangLibaoAdd_Ask());
            Assert.Equal(0, user.GetMoneyByType(MONEYTYPE.MONEYTYPE_GOLD));

            SMDChengZhangLibaoData data = user.GetChengZhangLibaoData();
            data.rewardChengZhangBuyDate = Obj_User.GetDateNowStr();
            data.rewardZhandouBuyDate = Obj_User.GetDateNowStr();
            IOManager.Instance.m_Dispatch.HandleMessage(user.GetPlayer(), new CG_ChengZhangLibaoAdd_Ask());
            Assert.Equal(500, user.GetMoneyByType(MONEYTYPE.MONEYTYPE_GOLD));
        }

        // Limited shop 302 (counts reset daily, MD 381): a first buy of 6 is within BuyLimitOnce 99
        // but above the period's LimitValue 5, so it is refused with 90 and nothing is bought.
        [Fact]
        public void LimitedShopRefusesAFirstBuyAboveItsPeriodLimit()
        {
            Obj_User user = NewUserWithRows(
                "Table/ShopType.txt", "302\tFALSE\tTRUE\t-1\t0\t381\t0\t22\t302",
                "Table/ShopItem.txt", "302000001\t99\t10\t2\t100003004\t5\t0\t0\t0\t0\t-1\t0\t20\t0\t-1\t0\t1");
            // The period is current, so the buy is not the one a rollover refuses.
            user.SetMissionMD((EMissionDataId)381, TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Daily0));
            user.AddMoney(MONEYTYPE.MONEY_BIND_MONEY, 1000, EMoneySource.GM, false);

            Assert.False(ShopOperator.BuyItemFromShop(user, 302000001, out int result, 6, false));
            Assert.Equal(90, result);
            Assert.Equal(0, user.GetItemBag().GetItemCountById(100003004));
            Assert.Equal(1000, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
        }

        // An item attachment whose item has no row is not created; it stays to be claimed later.
        [Fact]
        public void MailItemThatCannotBeCreatedStaysUnreceived()
        {
            Obj_User user = NewUser();
            MainScene scene = new MainScene(new SceneConfigInfo());
            var players = (ScenePlayerManager)typeof(Scene).GetField("m_ScenePlayerManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scene);
            players.Add(user.GetPlayer(), PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
            SMDMailData mail = new SMDMailData { AttachmentNum = 1 };
            mail.Attachments.Add(new SMDMailAttachment { MailAttachmentType = (int)EMoneyType.EMT_NormalItem, ComItem = new SMDComItem { ItemId = 100999999, ItemCount = 1 } });
            SendMailAttachmentToUserTask task = new SendMailAttachmentToUserTask { PlayerId = user.GetGuid().m_lGuid };
            task.MailData.Add(mail);

            scene.HandleTask(task);
            Assert.False(mail.Attachments[0].IsReceived);
            Assert.Equal(1, mail.AttachmentNum);
        }
    }
}
