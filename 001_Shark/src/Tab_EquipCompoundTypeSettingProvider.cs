/*
 * Binds Tab_EquipCompoundTypeSetting as the row type of DataInstance, adding no members.
 */
using System.CodeDom;

namespace Shark
{
    public class Tab_EquipCompoundTypeSettingProvider : DataInstance<Tab_EquipCompoundTypeSetting>
    {
    }
}
