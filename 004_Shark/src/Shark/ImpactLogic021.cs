/*
 * Grants up to four randomly rolled attribute bonuses to player characters and lets refreshes push
 * each roll upward. OnInit builds one config per attribute key from the parameters, Activate rolls
 * each value between the table values of its min and max rows and recomputes attributes, and
 * RefreshBuff raises the current rolls. SetImpactAttrs and ResetImpactAttrs pack and unpack the
 * rolls as integers so the same values can be restored.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    // 随机属性增加buff
    class ImpactLogic021 : ImpactLogic
    {
        public new static int ID = 21;

        /// <summary>
        /// One attribute bonus: its key, the two row ids bounding the roll, the bounds once looked
        /// up, and the rolled value.
        /// </summary>
        public class RandomAttrConfig
        {
            public int m_Key;
            public int m_MinId;
            public int m_MaxId;
            public int m_MinValue;
            public int m_MaxValue;
            public int m_CurrentValue;
        }

        Dictionary<int, RandomAttrConfig> m_AttrConfigs = new Dictionary<int, RandomAttrConfig>();

        public Dictionary<int, RandomAttrConfig> AttrConfigs { get { return m_AttrConfigs; } }

        public override bool OnInit()
        {
            // Groups of three start at parameters 1, 4, 7 and 10; a key of -1 leaves a slot empty,
            // and a repeated key keeps the first group.
            for (int i = 0; i < 4; i++)
            {
                int f_iBegin = 1 + 3 * i;
                int type = ImpactData.ParamValue_List[f_iBegin];

                if (type == -1)
                    continue;

                RandomAttrConfig  config = new RandomAttrConfig
                {
                    m_Key = ImpactData.ParamValue_List[f_iBegin],
                    m_MinId = ImpactData.ParamValue_List[f_iBegin + 1],
                    m_MaxId = ImpactData.ParamValue_List[f_iBegin + 2]
                };

                if (!m_AttrConfigs.ContainsKey(config.m_Key))
                {
                    m_AttrConfigs.Add(config.m_Key, config);
                }
            }

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // Non-user characters get no rolls and skip base activation too.
            if (me.GetObjType() != ObjType.Type_User)
                return;

            Dictionary<int, RandomAttrConfig>.ValueCollection collection = m_AttrConfigs.Values;
            foreach (var item in collection)
            {
                Tab_GodWordCharmParam minData = DataInstance<Tab_GodWordCharmParam>.Instance.GetDataById(item.m_MinId);
                // A missing table row leaves that config unrolled at 0 but still in the
                // dictionary.
                if (minData == null)
                    continue;

                Tab_GodWordCharmParam maxData = DataInstance<Tab_GodWordCharmParam>.Instance.GetDataById(item.m_MaxId);
                if (maxData == null)
                    continue;

                item.m_MinValue = minData.Value;
                item.m_MaxValue = maxData.Value;
                // The +1 makes the upper bound reachable: bounds 10 and 20 roll 10 through 20.
                item.m_CurrentValue = RandomHelper.Instance.Range(item.m_MinValue, item.m_MaxValue + 1);
            }

            base.Activate(me);

            // 处理属性计算
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            if (me.GetObjType() != ObjType.Type_User)
                return;

            ImpactLogic021 other = logic as ImpactLogic021;
            if (other == null)
                return;

            // 顶替次数+1
            m_OverLayCount += 1;

            // 刷新属性数值
            var otherConfigs = other.AttrConfigs;
            var e = otherConfigs.GetEnumerator();
            while (e.MoveNext())
            {
                // Only keys present in both instances change; keys held only by the other instance
                // are ignored.
                if (m_AttrConfigs.ContainsKey(e.Current.Value.m_Key))
                {
                    var itSelfElem = m_AttrConfigs[e.Current.Value.m_Key];
                    // Once the roll has reached the other instance's maximum it still rises by
                    // one: 20 against a max of 20 becomes 21, while 12 against 20 rolls 13 through
                    // 20.
                    if (e.Current.Value.m_MaxValue <= itSelfElem.m_CurrentValue)
                    {
                        itSelfElem.m_CurrentValue += 1;
                    }
                    else
                    {
                        itSelfElem.m_CurrentValue = RandomHelper.Instance.Range(
                            itSelfElem.m_CurrentValue + 1, e.Current.Value.m_MaxValue + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Empty override: the base version is not called, so a layer drop leaves the rolls as they
        /// are.
        /// </summary>
        public override void DelOverLayCount(Obj_Character me)
        {

        }

        public override void SetImpactAttrs(List<int> vList)
        {
            Dictionary<int, RandomAttrConfig>.Enumerator e = AttrConfigs.GetEnumerator();
            while (e.MoveNext())
            {
                // Packs as key + value * 100, so key 7 with value 35 becomes 3507.
                vList.Add(e.Current.Value.m_Key + e.Current.Value.m_CurrentValue * 100);
            }
        }

        public override void ResetImpactAttrs(List<int> vList)
        {
            AttrConfigs.Clear();
            for (int i = 0; i < vList.Count; ++i)
            {
                // Reverses the packing, 3507 giving key 7 and value 35; this holds while keys stay
                // within 0..99 and values are non-negative.
                int key = vList[i] % 100;
                int currValue = vList[i] / 100;

                RandomAttrConfig cfg = new RandomAttrConfig();

                // Takes the row ids and bounds from the parameter group with the matching key; a
                // group whose table rows are missing is passed over and the search continues.
                for (int k = 0; k < 4; ++k)
                {
                    int f_iBegin = 1 + 3 * k;
                    int type = ImpactData.ParamValue_List[f_iBegin];

                    if (type == -1)
                        continue;
                    if (type != key)
                        continue;

                    cfg.m_Key = key;
                    cfg.m_MinId = ImpactData.ParamValue_List[f_iBegin + 1];
                    cfg.m_MaxId = ImpactData.ParamValue_List[f_iBegin + 2];
                    Tab_GodWordCharmParam minData = DataInstance<Tab_GodWordCharmParam>.Instance.GetDataById(cfg.m_MinId);
                    if (minData == null)
                        continue;

                    Tab_GodWordCharmParam maxData = DataInstance<Tab_GodWordCharmParam>.Instance.GetDataById(cfg.m_MaxId);
                    if (maxData == null)
                        continue;

                    cfg.m_MinValue = minData.Value;
                    cfg.m_MaxValue = maxData.Value;
                    cfg.m_CurrentValue = currValue;
                    break;
                }

                // A value matching no group keeps key 0 and is stored under that key.
                if (!m_AttrConfigs.ContainsKey(cfg.m_Key))
                {
                    m_AttrConfigs.Add(cfg.m_Key, cfg);
                }
            }
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            // 处理属性计算
            ResetCharacterAtta(me);
        }
    }
}
