

/*
 * Impact 80 adds one action to the base behaviour: a full property recalculation of the character
 * when the impact is removed.
 */
namespace Shark
{
    /// <summary>
    /// 增加绑钻获取 by item
    /// </summary>
    public class ImpactLogicYuanShenExpRateByItem : ImpactLogic
    {
        public static int ID = 80;
        public override void OnImpactRemove(Obj_Character me)
        {
            me.ReCalculateProperty(ERefeshAttrType.RAT_ALL);
        }
    }
}
