/*
 * Loads two drop tables from static data into lookup dictionaries and answers queries on them.
 * InitLogic empties and rebuilds both dictionaries. Each pseudo-random row becomes a list of
 * range-keyed weights parsed from one delimited string, and each random row becomes four parallel
 * integer lists. Every parsed entry goes through PrintCheck, which looks up the table the entry
 * points to and only logs when the target is missing. Callers use the single Instance, and the Get
 * methods return null for unknown ids, so no lookup finds data until InitLogic has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    //随机掉落表 - 伪随机
    public class DropBoxRandomPseudoData
    {
        public int MdId;
        public ERefreshType TimeCycle;
        public EPseudoResetType ResetType;

        /// <summary>
        /// Weight entries in the order they appear in the source string. GetRandomPseudoWeight
        /// scans them front to back, and GetMaxRandomPseudoWeight takes the last one.
        /// </summary>
        public List<DropBoxRandomPseudoWeight> Probability = new List<DropBoxRandomPseudoWeight>();
    }

    public class DropBoxRandomPseudoWeight
    {
        public EDropBoxType TableType;
        /// <summary>
        /// Min and Max are inclusive bounds: an md value v matches when Min &lt;= v &lt;= Max.
        /// </summary>
        public int Min;
        public int Max;
        public int Prop;
        public int TableId;
    }

    //随机掉落表
    public class DropBoxRandomData
    {
        /// <summary>
        /// The four lists are parallel, so index i of each list describes one entry. InitLogic only
        /// stores rows where all four lists have the same length.
        /// </summary>
        public List<int> ClassList = new List<int>();
        public List<int> ItemList = new List<int>();
        public List<int> ItemNumList = new List<int>();
        public List<int> ItemProbabilityList = new List<int>();
    }

    public class DropTableManager
    {
        public static DropTableManager Instance { get { return m_sInstance; } }
        /// <summary>
        /// Created once, when the class is first used; the private constructor keeps it the only
        /// instance.
        /// </summary>
        private static readonly DropTableManager m_sInstance = new DropTableManager();

        Dictionary<int, DropBoxRandomPseudoData> mPseudoDataDic = new Dictionary<int, DropBoxRandomPseudoData>();
        Dictionary<int, DropBoxRandomData> mBoxRandomDataDic = new Dictionary<int, DropBoxRandomData>();

        private DropTableManager() { }

        public DropBoxRandomPseudoData GetDropBoxRandomPseudoData(int id)
        {
            DropBoxRandomPseudoData data;
            if(mPseudoDataDic.TryGetValue(id, out data))
            {
                return data;
            }

            return null;
        }

        /// <summary>
        /// Returns the first entry whose inclusive range holds mdValue, so the earlier entry wins
        /// where ranges overlap. For example, with ranges [0,9] and [10,19], a value of 10 returns
        /// the second entry. Returns null when nothing matches, including an empty list; data
        /// itself must not be null.
        /// </summary>
        public DropBoxRandomPseudoWeight GetRandomPseudoWeight(DropBoxRandomPseudoData data,int mdValue)
        {
            for(int idx = 0; idx < data.Probability.Count;idx++) {
                var item = data.Probability[idx];
                if (mdValue >= item.Min && mdValue <= item.Max)
                {
                    return item;
                }
            }

            return null;
        }

        public DropBoxRandomPseudoWeight GetMaxRandomPseudoWeight(DropBoxRandomPseudoData data)
        {
            if (data.Probability.Count == 0)
                return null;

            // "Max" here means the last entry in parse order, not the entry with the largest Min,
            // Max or Prop.
            return data.Probability.Last<DropBoxRandomPseudoWeight>();
        }

        public DropBoxRandomData GetDropBoxRandomData(int id)
        {
            DropBoxRandomData data;
            if(mBoxRandomDataDic.TryGetValue(id,out data))
            {
                return data;
            }

            return null;
        }

        /// <summary>
        /// Clearing first turns a repeat call into a full reload, so rows gone from the static data
        /// do not linger.
        /// </summary>
        public void InitLogic()
        {
            mPseudoDataDic.Clear();
            mBoxRandomDataDic.Clear();

            var mDataDic = DataInstance<Tab_DropBoxRandomPseudo>.Instance.GetData();
            foreach(var pair in mDataDic)
            {
                DropBoxRandomPseudoData pItem = new DropBoxRandomPseudoData();
                pItem.MdId = pair.Value.MdId;
                pItem.TimeCycle = (ERefreshType)pair.Value.TimeCycle;
                pItem.ResetType = (EPseudoResetType)pair.Value.ResetType;

                //解析概率
                string[] strGroups = pair.Value.Probability.Split('#');
                // Groups are split on '#' and fields on '_', and a group needs exactly five
                // fields. Before parsing, the first field loses its leading character and the
                // second loses its trailing one. So a group written as [1_5]_30_2_1001 gives Min
                // 1, Max 5, Prop 30, TableType 2, TableId 1001. An empty Probability string still
                // yields one empty group, which fails the count check.
                for (int i = 0; i < strGroups.Length; i++)
                {
                    var strValues = strGroups[i].Split('_');
                    // A malformed group is logged and skipped; the row's other groups are still
                    // kept.
                    if (strValues.Length != 5)
                    {
                        LogSystem.Default.Error("DropBoxRandomPseudo table Probability Error,id:{0}", pair.Key);
                        continue;
                    }

                    DropBoxRandomPseudoWeight nWeight = new DropBoxRandomPseudoWeight();
                    // Substring(1, Length - 1) needs at least one character in this field.
                    // int.Parse throws FormatException on non-numeric text, and nothing here
                    // catches it.
                    string temp = strValues[0].Substring(1, strValues[0].Length - 1);
                    nWeight.Min = int.Parse(temp);
                    temp = strValues[1].Substring(0, strValues[1].Length - 1);
                    nWeight.Max = int.Parse(temp);
                    nWeight.Prop = int.Parse(strValues[2]);
                    nWeight.TableType = (EDropBoxType)int.Parse(strValues[3]);
                    nWeight.TableId = int.Parse(strValues[4]);

                    pItem.Probability.Add(nWeight);
                }

                // Validation runs after parsing and only logs, so the row is stored below whether
                // or not the referenced tables exist.
                for (int i = 0; i < pItem.Probability.Count; i++)
                {
                    var tempWeight = pItem.Probability[i];
                    PrintCheck(pair.Key, tempWeight.TableType, tempWeight.TableId);
                }

                mPseudoDataDic[pair.Key] = pItem;
            }

            var boxDic = DataInstance<Tab_DropBoxRandom>.Instance.GetData();
            foreach(var pair in boxDic)
            {
                string[] strValues = null;
                DropBoxRandomData nData = new DropBoxRandomData();

                // Each column is a ';'-separated list with empty pieces skipped. So '1;2;' gives
                // [1, 2], and an empty column gives an empty list.
                strValues = pair.Value.Class.Split(';');
                for (int idx = 0; idx < strValues.Length; idx++)
                {
                    if (!string.IsNullOrEmpty(strValues[idx]))
                    {
                        nData.ClassList.Add(int.Parse(strValues[idx]));
                    }

                }

                strValues = pair.Value.ItemID.Split(';');
                for (int idx = 0; idx < strValues.Length; idx++)
                {
                    if (!string.IsNullOrEmpty(strValues[idx]))
                    {
                        nData.ItemList.Add(int.Parse(strValues[idx]));
                    }
                }

                strValues = pair.Value.ItemNum.Split(';');
                for (int idx = 0; idx < strValues.Length; idx++)
                {
                    if (!string.IsNullOrEmpty(strValues[idx]))
                    {
                        nData.ItemNumList.Add(int.Parse(strValues[idx]));
                    }

                }

                strValues = pair.Value.ItemProbability.Split(';');
                for (int idx = 0; idx < strValues.Length; idx++)
                {
                    if (!string.IsNullOrEmpty(strValues[idx]))
                    {
                        nData.ItemProbabilityList.Add(int.Parse(strValues[idx]));
                    }

                }

                // A row with no classes is dropped without a log, so GetDropBoxRandomData returns
                // null for its id.
                if (nData.ClassList.Count == 0) {
                    continue;
                }

                // Lists of different lengths would misalign the columns of an entry, so such a row
                // is logged and not stored.
                if (nData.ClassList.Count != nData.ItemList.Count || nData.ClassList.Count != nData.ItemNumList.Count
                    || nData.ClassList.Count != nData.ItemProbabilityList.Count)
                {
                    LogSystem.Default.Error("DropBoxRandom table Probability Error,id:{0}", pair.Key);
                    continue;
                }

                for(int idx = 0; idx < nData.ClassList.Count; idx++)
                {
                    EDropBoxType nType = (EDropBoxType)nData.ClassList[idx];
                    PrintCheck(pair.Key, nType, nData.ItemList[idx]);
                }

                mBoxRandomDataDic[pair.Key] = nData;
            }
        }

        /// <summary>
        /// Checks that the id an entry references exists in the table its type names; tabId is the
        /// referring row and only goes into the log. Null and Money entries reference nothing and
        /// pass, while an unknown type value is logged. A missing target is only logged, never
        /// thrown. The lookups read the raw static tables, not the dictionaries being filled, so
        /// the order in which rows load does not matter.
        /// </summary>
        private void PrintCheck(int tabId, EDropBoxType type, int typeId)
        {
            switch (type)
            {
                case EDropBoxType.Null:
                   break;
                case EDropBoxType.Item:
                    Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(typeId);
                    if(commonItem == null)
                    {
                        LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                        return;
                    }                    
                    break;
                case EDropBoxType.DropTable:
                    Tab_DropBox dropBoxItem = DataInstance<Tab_DropBox>.Instance.GetDataById(typeId);
                    if (dropBoxItem == null)
                    {
                        LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                        return;
                    }
                    break;
                case EDropBoxType.RandomTable:
                    Tab_DropBoxRandom dropBoxRandom = DataInstance<Tab_DropBoxRandom>.Instance.GetDataById(typeId);
                    if (dropBoxRandom == null)
                    {
                        LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                        return;
                    }

                    break;
                case EDropBoxType.PseudoRandomTable:
                    Tab_DropBoxRandomPseudo pseudoRandom = DataInstance<Tab_DropBoxRandomPseudo>.Instance.GetDataById(typeId);
                    if (pseudoRandom == null)
                    {
                        LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                        return;
                    }
                    break;
                case EDropBoxType.Money:
                    break;
                case EDropBoxType.MenPaiDropTable:
                    Tab_EquipExhibition dropEquip = DataInstance<Tab_EquipExhibition>.Instance.GetDataById(typeId);
                    if (dropEquip == null)
                    {
                        LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                        return;
                    }
                    break;
                default:
                    LogSystem.Default.Error("DropBoxRandom table Error,id:{0}", tabId);
                    return;
            }
        }
    }
}
