/*
 * Binds Tab_EffectPoint as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_EffectPointProvider : DataInstance<Tab_EffectPoint>
    {
    }
}
