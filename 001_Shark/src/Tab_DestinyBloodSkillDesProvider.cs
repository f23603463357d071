/*
 * Binds Tab_DestinyBloodSkillDes as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_DestinyBloodSkillDesProvider : DataInstance<Tab_DestinyBloodSkillDes>
    {
    }
}
