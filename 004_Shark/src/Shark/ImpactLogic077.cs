/*
 * On activation, after base activation, asks the holder to remove its impacts of logic type
 * OverTime.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic077 : ImpactLogic
    {
        public static int ID = 77;

        public override bool OnInit()
        {
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.RemoveImpactByLogicId((int)ImpactLogicTpye.OverTime);
        }
    }
}
