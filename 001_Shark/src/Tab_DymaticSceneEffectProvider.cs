/*
 * Binds Tab_DymaticSceneEffect as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_DymaticSceneEffectProvider : DataInstance<Tab_DymaticSceneEffect>
    {
    }
}
