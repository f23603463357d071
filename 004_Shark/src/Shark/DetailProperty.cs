/*
 * Holds plain data records. DetailProperty bundles a character's actual property block with combat
 * power, experience rate and offline idle minutes; CleanUp zeroes these and keeps the same
 * ObjProperty instance. shopitem carries a price and a purchase-limit count and type, all starting
 * at zero.
 */
using ProtoBuf;
using UnityEngine;

namespace Shark
{
    public class DetailProperty
    {
        public void CleanUp()
        {
            m_ActualProperty.CleanUp(); ;
            m_nCombatPower = 0;
            m_fExpRate = 0;
            m_nOCMinutes = 0;
        }

        public ObjProperty m_ActualProperty = new ObjProperty(); //角色的属性

        public long m_nCombatPower = 0;  //战力
        public float m_fExpRate = 0;  //经验效率
        public int m_nOCMinutes = 0;      //离线挂机的时间
    }

    public class shopitem
    {
        public shopitem()
        {
            itemPrice = 0;
            itemLimitNum = 0;
            itemLimitType  = 0;
        }
        public int itemPrice { get; set; }
        public int itemLimitNum { get; set; }
        public int itemLimitType { get; set; }
    }
}
