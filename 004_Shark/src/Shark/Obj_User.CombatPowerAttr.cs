using System;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // Compounds slot values (ten-thousandths) as bonuses, like GetPVPDamIncPercent: 1000 twice gives 2100.
        private static int CompoundIncPercent(params int[] arrPercent)
        {
            float fifi = 1f;
            foreach (int nPercent in arrPercent)
            {
                // A zero slot multiplies by 1 and leaves the result unchanged. An empty list
                // returns 0.
                fifi *= 1f + nPercent / 10000f;
            }
            // Convert.ToInt32 rounds to nearest instead of truncating, so a float product that
            // lands a hair below a round value still gives the whole number.
            return Convert.ToInt32(fifi * 10000f - 10000f);
        }

        // Compounds slot values as reductions, like GetPVPDamDelPercent: 1000 twice gives 1900.
        private static int CompoundDecPercent(params int[] arrPercent)
        {
            float fifi = 1f;
            foreach (int nPercent in arrPercent)
            {
                fifi *= 1f - nPercent / 10000f;
            }
            // Only the final product is floored at 0. When that product comes out negative, the
            // result is exactly 10000.
            return Convert.ToInt32(10000f - Math.Max(0f, fifi) * 10000f);
        }

        public int GetDamageIncPercent()
        {
            ObjProperty p = ActualProperty;
            return CompoundIncPercent(p.DamageIncPercent1, p.DamageIncPercent2, p.DamageIncPercent3, p.DamageIncPercent4,
                p.DamageIncPercent5, p.DamageIncPercent6, p.DamageIncPercent7, p.DamageIncPercent8, p.DamageIncPercent9,
                p.DamageIncPercent10, p.DamageIncPercent11, p.DamageIncPercent12, p.DamageIncPercent13, p.DamageIncPercent14,
                p.DamageIncPercent15, p.DamageIncPercent16, p.DamageIncPercent17, p.DamageIncPercent18);
        }

        // The same slots Combat_Core.CalculateDamageDec multiplies for a defender.
        public int GetDamageDecPercent()
        {
            ObjProperty p = ActualProperty;
            return CompoundDecPercent(p.PMDamageDecPercent1, p.PMDamageDecPercent2, p.PMDamageDecPercent3, p.PMDamageDecPercent4,
                p.PMDamageDecPercent5, p.PMDamageDecPercent6, p.PMDamageDecPercent7, p.PMDamageDecPercent8, p.PMDamageDecPercent9,
                p.PMDamageDecPercent10, p.PMDamageDecPercent11, p.PMDamageDecPercent12, p.PMDamageDecPercent13, p.PMDamageDecPercent14,
                p.PMDamageDecPercent15, p.PMDamageDecPercent16, p.PMDamageDecPercent17, p.PMDamageDecPercent18, p.PMDamageDecPercent19);
        }

        //施放增气
        public int GetIncAddHpPercent()
        {
            ObjProperty p = ActualProperty;
            return CompoundIncPercent(p.IncAddHpPercent1, p.IncAddHpPercent2, p.IncAddHpPercent3, p.IncAddHpPercent4, p.IncAddHpPercent5);
        }

        //施放减气
        public int GetDelAddHpPercent()
        {
            ObjProperty p = ActualProperty;
            return CompoundIncPercent(p.DelAddHpPercent1, p.DelAddHpPercent2, p.DelAddHpPercent3, p.DelAddHpPercent4, p.DelAddHpPercent5);
        }

        //减缓减气
        public int GetDecAddHpPercent()
        {
            ObjProperty p = ActualProperty;
            return CompoundIncPercent(p.DecAddHpIncPercent1, p.DecAddHpIncPercent2, p.DecAddHpIncPercent3, p.DecAddHpIncPercent4, p.DecAddHpIncPercent5);
        }

        // Combat power of a damage reduction percent, weighted by max hp like the PVP reduction terms.
        private float CalculateDamageDec(long HpMax, int nPercent)
        {
            // HpMax below 10000 uses the 2.5 floor. Example: HpMax 40000 and nPercent 100 give 100
            // * 10 = 1000.
            return Math.Max(0, nPercent) * Math.Max((HpMax / 10000f) * 2.5f, 2.5f);
        }

        // Combat power of a block percent, weighted by max hp like BlockPercent.
        private float CalculateBlockProp(long HpMax, int nPercent)
        {
            // The floor of 5 applies below HpMax 100000. Example: HpMax 200000 and nPercent 50
            // give 50 * 10 = 500.
            return Math.Max(0, nPercent) * Math.Max((HpMax / 10000f) * 0.5f, 5);
        }
    }
}
