/*
 * Impact 33 has no behaviour of its own. Activation only runs the base, and HeartBeat and
 * RefreshBuff are overridden with empty bodies, so their base versions never run for it.
 */
namespace Shark
{
    class ImpactLogicPetSkill : ImpactLogic
    {
        public static int ID = 33;

        

        public override bool OnInit()
        {
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
           
        }

        public override void HeartBeat(Obj_Character me)
        {
           
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {

        }

    }
}
