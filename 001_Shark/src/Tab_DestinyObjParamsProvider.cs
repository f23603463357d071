/*
 * Binds Tab_DestinyObjParams as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_DestinyObjParamsProvider : DataInstance<Tab_DestinyObjParams>
    {
    }
}
