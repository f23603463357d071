

/*
 * Impact 81 adds one action to the base behaviour: a full property recalculation of the character
 * when the impact is removed.
 */
namespace Shark
{
    /// <summary>
    /// 增加绑钻获取
    /// </summary>
    class ImpactLogicYuanShenExpRate : ImpactLogic
    {
        public static int ID = 81;
        
        public override void OnImpactRemove(Obj_Character me)
        {
            me.ReCalculateProperty(ERefeshAttrType.RAT_ALL);
        }
    }
}
