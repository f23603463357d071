/*
 * Impact 32 cleanses the character when it activates, choosing a mode from parameter slot 0. In
 * mode -1 it removes the listed impact ids. Modes 0, 1 and 2 clear debuffs, gain buffs or all
 * impacts. Any other mode removes nothing.
 */
using System.Collections.Generic;

namespace Shark
{
    public class ImpactLogicCSJinghua : ImpactLogic
    {
        public static int ID = 32;
        private int SpeciesJinghua;
        private List<int> m_Impacts;
        public override bool OnInit()
        {
            SpeciesJinghua = this.ImpactData.ParamValue_List[0];

            m_Impacts = new List<int>();
            // Slots 1 to 4 are read in order, and the first -1 ends the list; a -1 in slot 1
            // leaves it empty.
            for (int i = 1; i < 5; i++)
            {
                if (this.ImpactData.ParamValue_List[i] == -1)
                    break;
                m_Impacts.Add(this.ImpactData.ParamValue_List[i]);
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // The cleanse runs before base.Activate, and whichever branch matches, base.Activate
            // still runs.
            if (SpeciesJinghua == -1)
            {
                for (int i = 0; i < m_Impacts.Count; i++)
                {
                    me.RemoveImpactById(m_Impacts[i]);
                }
            }
            else if (SpeciesJinghua == 0)
            {
                me.ClearDeBuff();
            }
            else if (SpeciesJinghua == 1)
            {
                me.ClearGainBuff();
            }
            else if (SpeciesJinghua == 2)
            {
                me.ClearAllImpact();
            }
            base.Activate(me);

        }
    }
}
