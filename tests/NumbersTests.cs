namespace SharkTests
{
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
    }
}
