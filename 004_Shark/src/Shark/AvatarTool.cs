/*
 * Groups skin table rows by their OccupationLimit and LimitType once, in Init on the shared
 * instance, so that GetAvatarLimit can hand back the rows for one pair of keys, filtered by
 * SexLimit. The static methods do not use that cache. They find avatar units by id in a passed
 * SMDAvatarData and turn each found unit's parts into an AvatarColorInfo, with one color per part
 * and the ModelID taken from the skin row. Init must run before GetAvatarLimit, or every lookup
 * returns null.
 */
using System.Collections.Generic;

namespace Shark
{
    public class AvatarTool
    {
        public static AvatarTool Instance { get { return m_sInstance; } }

        /// <summary>
        /// The dictionaries are only added to and never cleared, so calling Init a second time
        /// appends every row to its list again.
        /// </summary>
        public void Init()
        {
            var vSkinData = DataInstance<Tab_PlayerSkinBase>.Instance.GetData();
            var data = vSkinData.Values.GetEnumerator();
            while (data.MoveNext())
            {
                var skin = data.Current;
                if (skin != null)
                {
                    if (!m_dictAvatarData.ContainsKey(skin.OccupationLimit))
                    {
                        m_dictAvatarData.Add(skin.OccupationLimit, new Dictionary<EAvatarOpenType, List<Tab_PlayerSkinBase>>());
                    }
                    Dictionary<EAvatarOpenType, List<Tab_PlayerSkinBase>> dictList = m_dictAvatarData[skin.OccupationLimit];
                    // LimitType is cast straight to the enum, so a value with no named member
                    // still gets a list of its own.
                    EAvatarOpenType atype = (EAvatarOpenType)skin.LimitType;
                    if (!dictList.ContainsKey(atype))
                    {
                        dictList.Add(atype, new List<Tab_PlayerSkinBase>());
                    }
                    dictList[atype].Add(skin);
                }
            }
            // The enumerator is walked by hand rather than with foreach, so it has to be disposed
            // here.
            data.Dispose();
        }

        public List<Tab_PlayerSkinBase> GetAvatarLimit(int nMenpai, int nSex, EAvatarOpenType eAvatarType)
        {
            // Returns null when nMenpai has no entry or has no list for eAvatarType. Returns an
            // empty list when the list exists but no row matches nSex.
            if (m_dictAvatarData.ContainsKey(nMenpai))
            {
                List<Tab_PlayerSkinBase> ret = new List<Tab_PlayerSkinBase>();
                if (m_dictAvatarData[nMenpai].ContainsKey(eAvatarType))
                {
                    var skinLimit = m_dictAvatarData[nMenpai][eAvatarType];
                    for (int i = 0; i < skinLimit.Count; ++i)
                    {
                        // 性别
                        if (skinLimit[i].SexLimit == nSex)
                        {
                            ret.Add(skinLimit[i]);
                        }

                    }
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// Results are in cloth, weapon, hair order. An id of -1 is skipped, and an id with no unit
        /// or skin row adds nothing, so the list can have fewer than three entries or be empty.
        /// </summary>
        public static List<AvatarColorInfo> GetAvatarColorInfo(int nClothId, int nWeaponId, int nHair, SMDAvatarData vAvatarData)
        {
            List<AvatarColorInfo> ret = new List<AvatarColorInfo>();
            if (nClothId != -1)
            {
                AvatarColorInfo info = GetAvatarColorInfo(nClothId, vAvatarData);
                if (info != null)
                {
                    ret.Add(info);
                }
            }

            if (nWeaponId != -1)
            {
                AvatarColorInfo info = GetAvatarColorInfo(nWeaponId, vAvatarData);
                if (info != null)
                {
                    ret.Add(info);
                }
            }
            if (nHair != -1)
            {
                AvatarColorInfo info = GetAvatarColorInfo(nHair, vAvatarData);
                if (info != null)
                {
                    ret.Add(info);
                }
            }
            return ret;
        }

        public static AvatarColorInfo GetAvatarColorInfo(int nAvatarId, SMDAvatarData vAvatarData)
        {
            if (nAvatarId != -1)
            {
                SMDAvatarUnit unit = GetAvatarUnit(nAvatarId, vAvatarData);
                if (unit != null)
                {
                    // The id needs both a unit in vAvatarData and a row in the skin table; if
                    // either is missing, the method returns null.
                    Tab_PlayerSkinBase skin = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nAvatarId);
                    if (skin != null)
                    {
                        AvatarColorInfo avatarInfo = new AvatarColorInfo();
                        avatarInfo.ModelId = skin.ModelID;
                        for (int i = 0; i < unit.AvatarPartUnit.Count; ++i)
                        {
                            SMDAvatarPartUnit part = unit.AvatarPartUnit[i];
                            AvatarPart avatarPart = new AvatarPart();
                            avatarPart.PartId = part.PartId;
                            // The part's color is 0 when SelectIndex is -1 or the selected entry's
                            // ColorId is -1. For example, SelectIndex 2 with Colors[2].ColorId 5
                            // takes Colors[2].Color.
                            if (part.SelectIndex != -1 && part.Colors[part.SelectIndex].ColorId != -1)
                            {
                                avatarPart.Color = part.Colors[part.SelectIndex].Color;
                            }
                            else
                            {
                                avatarPart.Color = 0;
                            }
                            avatarInfo.Part.Add(avatarPart);
                        }
                        return avatarInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Linear scan that returns the first unit whose Id matches, or null if none does.
        /// </summary>
        public static SMDAvatarUnit GetAvatarUnit(int nId, SMDAvatarData vAvatarData)
        {
            for (int i = 0; i < vAvatarData.AvatarUnits.Count; ++i)
            {
                if (vAvatarData.AvatarUnits[i].Id == nId)
                {
                    return vAvatarData.AvatarUnits[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Created by the static initializer, but Init must still be called on it to fill the
        /// dictionary.
        /// </summary>
        private static readonly AvatarTool m_sInstance = new AvatarTool();
        // 职业-限制类型-皮肤配置
        private Dictionary<int, Dictionary<EAvatarOpenType, List<Tab_PlayerSkinBase>>> m_dictAvatarData = new Dictionary<int, Dictionary<EAvatarOpenType, List<Tab_PlayerSkinBase>>>();
    }
}
