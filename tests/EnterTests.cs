using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DotNetty.Buffers;
using DotNetty.Transport.Channels.Embedded;
using Shark;
using SharkServer;
using UnityEngine;
using Xunit;

namespace SharkTests
{
    /// <summary>
    /// Creating, selecting and entering a character through the handlers, the login and the scene
    /// service, with the shipped tables and settings and the MariaDB that setup-db.sh prepares.
    /// </summary>
    public class EnterTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this setup runs before every one.
        /// </summary>
        public EnterTests()
        {
            var db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            db.ValidateConnection();
            typeof(DBService).GetField("DbWrapper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, db);
            DBConfig.WorldId = 1;
            // A missing file gives null here, where Growth2Tests gives "".
            DataProvider.Instance.Init(path => File.Exists("data/" + path) ? File.ReadAllText("data/" + path) : null, error => { });
            // BornSceneId comes from these settings.
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
            Impact_Core.Init();
            // Scene entry reads the world's exp rates from it.
            new GlobalDataService().Init();
            IOManager.Instance.InitMessageHandler();
        }

        static Player NewPlayer(string account, EmbeddedChannel channel)
        {
            Player player = new Player();
            player.OnReconnectTCP(channel);
            player.GetObjLogin().Account = account;
            return player;
        }

        static long Create(Player player, EmbeddedChannel channel, string name)
        {
            IOManager.Instance.m_Dispatch.HandleMessage(player, new CG_CreateChar { CreateId = 1, CharName = name, platformId = "" });
            // Exactly one create reply must be on the channel, and it must carry SUCCESS.
            GC_RetCreateChar ret = Assert.Single(Frames.Received(channel).OfType<GC_RetCreateChar>());
            Assert.Equal((int)DBCreateCharTask.CreateCharResult.SUCCESS, ret.CreateResult);
            return ret.CharData.CharGuid;
        }

        /// <summary>
        /// A new SceneService is made on each call. Its scene classes are private, so the born
        /// class's scene 0 is taken by reflection.
        /// </summary>
        static Scene EnterBornScene(Player player)
        {
            SceneService service = new SceneService();
            service.InitSceneClass();
            service.HandleTask(new PlayerEnterWorld { m_Player = player });
            object sceneClass = ((IDictionary)typeof(SceneService).GetField("m_dicSceneClass", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service))[ServerConfig.Instance.BornSceneId];
            Scene scene = (Scene)sceneClass.GetType().GetMethod("GetScene").Invoke(sceneClass, new object[] { 0 });
            // Run before returning, so the enter messages are on the channel when the caller
            // checks them.
            scene.HandleAllTask();
            return scene;
        }

        static string NewAccount()
        {
            // A fresh account each test, so characters from earlier runs do not collide.
            return "e" + Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        [Fact]
        public void NewCharacterIsSelectedAndEntersItsBornScene()
        {
            string account = NewAccount();
            EmbeddedChannel channel = new EmbeddedChannel();
            Player player = NewPlayer(account, channel);
            long guid = Create(player, channel, account);
            Assert.Equal(guid, player.GetObjUser().GetGuid().m_lGuid);

            IOManager.Instance.m_Dispatch.HandleMessage(player, new CG_SelectChar { SelectCharGuid = guid });
            // Selecting only readies the player; EnterBornScene does the scene entry.
            Assert.Equal(EPlayerStatus.Login_Ready_Enter_World, player.PlayerStatus);

            Scene scene = EnterBornScene(player);

            List<object> msgs = Frames.Received(channel);
            GC_ENTER_SCENE enter = Assert.Single(msgs.OfType<GC_ENTER_SCENE>());
            Assert.Equal(ServerConfig.Instance.BornSceneId, enter.sceneclass);
            Assert.True(enter.Hp > 0);
            // Several GC_CREATE_PLAYER may arrive; only the one for this character is checked.
            GC_CREATE_PLAYER self = msgs.OfType<GC_CREATE_PLAYER>().Single(m => m.guid == guid);
            Assert.Equal(account, self.name);
            Assert.False(self.isDie);
            Assert.Same(scene, player.GetObjUser().GetScene());
        }

        [Fact]
        public void SavedCharacterLoadsWhereItLeftAndOnlyForItsAccount()
        {
            string account = NewAccount();
            EmbeddedChannel channel = new EmbeddedChannel();
            Player player = NewPlayer(account, channel);
            long guid = Create(player, channel, account);
            Obj_User user = player.GetObjUser();
            user.SetScenePos(33f, 44f);
            ItemOperator.CreateItemToBag(user, 100002001, 2, false, EItemSource.GM, true);
            // What DBService's worker runs for the save that SaveAll queues.
            new DBFullUserDataTask { Charguid = guid, FullUserData = user.UserData.m_DBFullUserData.CloneSMD() }.SaveToDB();

            EmbeddedChannel channel2 = new EmbeddedChannel();
            Player again = NewPlayer(account, channel2);
            IOManager.Instance.m_Dispatch.HandleMessage(again, new CG_SelectChar { SelectCharGuid = guid });
            Assert.Equal(EPlayerStatus.Login_Ready_Enter_World, again.PlayerStatus);
            Assert.Equal(guid, again.GetObjUser().GetGuid().m_lGuid);
            Assert.Equal(account, again.GetObjUser().GetName());
            // SetScenePos takes x and z, so y is 0. Assert.Equal goes through Equals, which
            // compares exactly, not with the == tolerance.
            Assert.Equal(new Vector3(33f, 0f, 44f), again.GetObjUser().GetScenePos());
            // Its first enter sends the bag it was saved with.
            EnterBornScene(again);
            GC_ItemList list = Assert.Single(Frames.Received(channel2).OfType<GC_ItemList>());
            Assert.Equal(2, list.m_lstComItemInBag.Single(i => i.ItemId == 100002001).ItemCount);

            // Another account may not select it.
            EmbeddedChannel channel3 = new EmbeddedChannel();
            Player other = NewPlayer(NewAccount(), channel3);
            IOManager.Instance.m_Dispatch.HandleMessage(other, new CG_SelectChar { SelectCharGuid = guid });
            // A refused select leaves the failure status, one tip and a guid other than the
            // character's.
            Assert.Equal(EPlayerStatus.Login_Load_Char_Fail, other.PlayerStatus);
            Assert.Equal("#{11304}", Assert.Single(Frames.Received(channel3).OfType<GC_Tips>()).StrContent);
            Assert.NotEqual(guid, other.GetObjUser().GetGuid().m_lGuid);
        }
    }
}
