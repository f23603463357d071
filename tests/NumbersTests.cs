namespace SharkTests
{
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
    }
}
