/*
 * Binds Tab_Effect as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_EffectProvider : DataInstance<Tab_Effect>
    {
    }
}
