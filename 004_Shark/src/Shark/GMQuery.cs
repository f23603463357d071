/*
 * Handles game-master HTTP requests for a running game server. Most public handlers read the query
 * string from an HttpHandler and parse it. They then either read player data and serialise it
 * (usually the in-memory copy from DBFullUserDataTask.LoadFormMem), or build a task and queue it
 * on a ServiceManager service such as user, guild, chat, recharge, rank, logic or net. Each
 * request gets one JSON or plain-text answer. The rebate-checked mail paths share the concurrent
 * m_RechargeRecords map: InitGlobalRechargeInfo loads it, and until then every character counts as
 * having recharged 0. Every ban endpoint goes through BanChar, and the private nested classes fix
 * the JSON keys of the query replies.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using CoreLib;
using LitJson;
using SharkServer.DB.DBTask;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Shark
{
    /// <summary>
    /// Holds no state apart from the recharge map. Callers reach it through the static Instance,
    /// but the public constructor can also create separate instances, and each of those has its own
    /// map.
    /// </summary>
    public class GMQuery
    {
        public GMQuery() { }
        /// <summary>
        /// Created when the type is first initialised, so every caller of Instance shares this
        /// object and its recharge map.
        /// </summary>
        private static readonly GMQuery MInstance = new GMQuery();
        public static GMQuery Instance
        {
            get
            {
                return MInstance;
            } 
        }
        /// <summary>
        /// Per-character recharge and rebate totals keyed by character guid. GetRechargeInfo hands
        /// out the stored objects themselves, and the mail handlers and AddRechargeInfo change
        /// those objects in place after lookup. A character with no record is added with zero
        /// totals the first time a rebate-checked mail path touches it.
        /// </summary>
        ConcurrentDictionary<long, SMDRoleRechargeInfo> m_RechargeRecords = new ConcurrentDictionary<long, SMDRoleRechargeInfo>();
        /// <summary>
        /// Replaces the map's contents with new SMDRoleRechargeInfo objects that carry only Guid,
        /// Recharge and RebatePrice from each input record. RebateItems and any other fields of the
        /// input are not carried over, and the input objects themselves are not stored. Entries are
        /// keyed by each record's own Guid, so when two records share a Guid, TryAdd keeps the
        /// first one enumerated and drops the rest.
        /// </summary>
        public void InitGlobalRechargeInfo(Dictionary<long, SMDRoleRechargeInfo> roleRechargeInfos)
        {
            // Clearing first lets this run again as a full reload; records from an earlier load or
            // from mail handling do not survive it.
            m_RechargeRecords.Clear();
            foreach (var record in roleRechargeInfos.Values)
            {
                SMDRoleRechargeInfo info = new SMDRoleRechargeInfo
                {
                    Guid = record.Guid,
                    Recharge = record.Recharge,
                    RebatePrice = record.RebatePrice,
                };
                m_RechargeRecords.TryAdd(info.Guid, info);
            }
        }

        /// <summary>
        /// Builds the full character report for one SMDFullUserData and serialises it with
        /// Newtonsoft.Json. The public field names of PlayerGMInfo and the member names of the
        /// anonymous objects become the JSON keys, so renaming any of them changes the reply
        /// format. If serialisation throws, it returns the plain text "unknown error!" instead of
        /// JSON. Exceptions raised earlier while gathering data propagate to FullUserDataToJson,
        /// which answers the fail object.
        /// </summary>
        private string QueryPlayer(SMDFullUserData data)
        {
            PlayerGMInfo tempResult = new PlayerGMInfo();
            // The success code and status are set before any data is read; a failure further down
            // throws rather than changing them.
            tempResult.code = "1";
            tempResult.status = "success";
            tempResult.roleId = data.basedata.CharGuid.ToString();
            tempResult.userId = data.basedata.Account;
            tempResult.roleName = data.basedata.Name;
            // Fields with no data source here are sent as empty strings, and platformId as the
            // fixed text 平台Id, so the JSON always has every key.
            tempResult.usedRole = "";
            tempResult.serverId = DBConfig.WorldId.ToString();
            tempResult.serverName = "";
            tempResult.platformId = "平台Id";
            tempResult.platformName = "";
            tempResult.majorId = data.basedata.MenPai.ToString();
            // Column titles for the three customizeList tables built near the end. Each row object
            // fills k1 to k4 in the same order as its title array: id, name, level, attributes.
            string[] divineTroops = new string[] { "神纹ID", "神纹名称", "神纹等级", "神纹属性" };
            string[] zuoqi = new string[] { "坐骑ID", "坐骑名称", "坐骑等级", "坐骑属性" };
            string[] entourage = new string[] { "神仆ID", "神仆名称", "神仆等级", "神仆属性" };
            List<object> listdivineTroops = new List<object>();
            List<object> listzuoqi = new List<object>();
            List<object> listentourage = new List<object>();
            List<object> customizeList = new List<object>();
            List<object> extraList = new List<object>();
            // Receives the attack figure chosen by class further down.
            string result = "";
            // Only the four MenPai codes listed get a class name. Any other value leaves majorName
            // null, and Newtonsoft writes that as null in the reply.
            switch (data.basedata.MenPai)
            {
                case 10:
                    tempResult.majorName = "狂战";
                    break;
                case 20:
                    tempResult.majorName = "灵狐";
                    break;
                case 30:
                    tempResult.majorName = "枪影";
                    break;
                case 40:
                    tempResult.majorName = "御剑";
                    break;
            }
            tempResult.level = data.basedata.Level.ToString();
            tempResult.vipLevel = data.binarydata.VIPInfo.VIPLvl.ToString();
            tempResult.empiricalValue = data.basedata.Exp.ToString();
            tempResult.topUpStarCoin = data.basedata.YuanBao.ToString();
            tempResult.copper = data.basedata.BindMoney.ToString();
            // Online time is stored in mission data and reported in whole hours by integer
            // division, so 7300 gives "2" and 3599 gives "0". A stored 0 is sent as an empty
            // string rather than "0".
            int cDTime = GetMissionDataById(EMissionDataId.CUMULATIVE_TIME, data);
            if (cDTime != 0)
                tempResult.currentOnlineTime = (cDTime / 3600).ToString();
            else
                tempResult.currentOnlineTime = "";
            // The stored BanStatus is reported only while the ban end is still ahead of server
            // time. Once BanEndTime is earlier than GetServerTime, the reply shows "-1" whatever
            // status is stored.
            string bannedType = data.binarydata.BanStatus.ToString();
            if (data.binarydata.BanEndTime < ServerHelper.GetServerTime())
            {
                bannedType = "-1";
            }
            tempResult.bannedType = bannedType;

            // CreateTime is taken as DateTime ticks. The zzz specifier appends the server's local
            // UTC offset. The replace only changes the text when that offset is +08:00, turning a
            // trailing ss+08:00 into ss.000+0800; on any other offset the colon form is sent
            // unchanged.
            DateTime dt = new DateTime(data.basedata.CreateTime);
            string time = dt.ToString("yyyy-MM-ddTHH:mm:sszzz");
            string createTime = time.Replace("+08:00", ".000+0800");
            tempResult.createTime = createTime;

            string ModelInformation = "";
            // ExtraField is optional. Without it, clientVersion and deviceInfo are empty strings
            // and modelInformation stays empty.
            if (data.binarydata.ExtraField != null)
            {
                tempResult.clientVersion = data.binarydata.ExtraField.ClientVersion != null ? data.binarydata.ExtraField.ClientVersion.ToString() : "";
                tempResult.deviceInfo = data.binarydata.ExtraField.DeviceInformation != null ? data.binarydata.ExtraField.DeviceInformation.ToString() : "";
                ModelInformation = data.binarydata.ExtraField.ModelInformation.ToString();
            }
            else
            {
                tempResult.clientVersion = "";
                tempResult.deviceInfo = "";
            }
            // A temporary Obj_User is filled from the data only to read ActualProperty, the
            // computed combat attributes that extInfo reports below.
            Obj_User user = new Obj_User();
            user.LoadProperty(data);
            ObjProperty property = user.ActualProperty;
            // The KUANZHAN and YUJIAN classes report physical attack; every other class reports
            // magic attack.
            if(data.basedata.MenPai == (int)EMenPaiType.EMT_KUANZHAN || data.basedata.MenPai == (int)EMenPaiType.EMT_YUJIAN)
            {
                result = property.PAttack.ToString();
            }
            else
            {
                result = property.MAttack.ToString();
            }

            // extInfo is an anonymous object, so its member names are the JSON keys. Ratios are
            // scaled for display: a Critical of 1250 becomes "12.5%", AttackSpeed is divided by
            // 100 and MoveSpeed multiplied by 20. The realm level flattens two levels as
            // big*9+small, so big 2 and small 3 give "21".
            tempResult.extInfo = new
            {
                guildId = data.basedata.GuildId.ToString(),
                guildName = "",
                prowess = data.basedata.CombatPower.ToString(),
                level = (data.basedata.m_RealmBigLevel * 9 + data.basedata.m_RealmSmallLevel).ToString(),
                diamond = data.basedata.BindYuanBao.ToString(),
                vipexp = data.binarydata.HelpMoney.ToString(),
                modelInformation = ModelInformation,
                attackPower = result,
                
                defence = property.PMDefence.ToString(),
                lifeValue = property.HpMax.ToString(),
                critRate = ((float)property.Critical / 100).ToString() + "%",
                shotgun = property.Hit.ToString(),
                avoid = property.Miss.ToString(),
                attackSpeed = ((float)property.AttackSpeed / 100).ToString(),
                moveSpeed = ((float)property.MoveSpeed * 20).ToString(),
                elementAttackPower = property.ElemAttack.ToString(),
                elementDefensePower = property.ElemDefence.ToString(),
                damageProbability = ((float)property.DamageIncPercent / 100).ToString() + "%",
                damageProbabilityDecrease = ((float)property.PMDamageDecPercent / 100).ToString() + "%",
                critProbability = ((float)property.CritDamInc / 100).ToString() + "%",
                critProbabilityDec = ((float)property.CritDamDec / 100).ToString() + "%",

            };

            //背包物品
            for (int i = 0; i < data.bag.m_lstComItemInBag.Count; i++)
            {
                // Every bag section is appended to the single goodsList, and the section label
                // passed in becomes each entry's status. Stack items go through GetGoodsItem and
                // keep their real ItemCount.
                tempResult.goodsList.Add(GetGoodsItem(data.bag.m_lstComItemInBag[i], "背包"));
            }
            //临时背包物品
            for (int i = 0; i < data.bag.m_lstComItemInTmpBag.Count; i++)
            {
                tempResult.goodsList.Add(GetGoodsItem(data.bag.m_lstComItemInTmpBag[i], "临时背包"));
            }
            //仓库
            for (int i = 0; i < data.bag.m_lstWarehouseComItem.Count; i++)
            {
                tempResult.goodsList.Add(GetGoodsItem(data.bag.m_lstWarehouseComItem[i], "仓库"));
            }

            //背包装备
            for (int i = 0; i < data.bag.m_lstEquipItemInBag.Count; i++)
            {
                // Equipment goes through GetGoodsEquip, which reports quantity "1" for every
                // entry; the label decides which section the piece appears under.
                tempResult.goodsList.Add(GetGoodsEquip(data.bag.m_lstEquipItemInBag[i], "背包"));
            }

            //临时背包
            for (int i = 0; i < data.bag.m_lstEquipItemInTmpBag.Count; i++)
            {
                tempResult.goodsList.Add(GetGoodsEquip(data.bag.m_lstEquipItemInTmpBag[i], "临时背包"));
            }

            //仓库
            for (int i = 0; i < data.bag.m_lstWarehouseEquipItem.Count; i++)
            {
                tempResult.goodsList.Add(GetGoodsEquip(data.bag.m_lstWarehouseEquipItem[i], "仓库"));
            }

            //身上装备
            for (int i = 0; i < data.bag.m_lstEquipItemEquiped.Count; i++)
            {
                // Worn equipment is labelled 装备, unlike the bag, temporary bag and warehouse
                // labels used above.
                tempResult.goodsList.Add(GetGoodsEquip(data.bag.m_lstEquipItemEquiped[i], "装备"));
            }
            //神灵信息
            var tabGodWeaponBase = DataInstance<Tab_GodWeaponBase>.Instance.GetData();
            // GetData may return null, and then no god-weapon rows are produced. A table row is
            // skipped when its Order is not a valid index into GodEngineryLvl, so the character's
            // level list decides which rows are reported.
            if (tabGodWeaponBase != null)
            {
                foreach (var tab in tabGodWeaponBase.Values)
                {
                    if (tab == null || tab.Order >= data.binarydata.GodEngineryLvl.Count)
                        continue;
                    PlayerDivineTroops plyerEquipInfo = new PlayerDivineTroops();
                    plyerEquipInfo.k4 = "";
                    plyerEquipInfo.k3 = "";
                    plyerEquipInfo.k2 = "";
                    plyerEquipInfo.k1 = tab.ID.ToString();
                    plyerEquipInfo.k2 = tab.Name;
                    plyerEquipInfo.k3 = data.binarydata.GodEngineryLvl[tab.Order].ToString();
                    plyerEquipInfo.k4 = "";
                    // The level row id is built as weapon ID*10000+level, so weapon 3 at level 15
                    // looks up row 30015. When no such row exists, k4 stays empty.
                    var tabGodWeaponlevel = DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(tab.ID * 10000 + data.binarydata.GodEngineryLvl[tab.Order]);
                    if (tabGodWeaponlevel != null)
                    {
                        for (int i = 0; i < tabGodWeaponlevel.AttrIDList.Count; i++)
                        {
                            // Attribute slots holding -1 or lower are left out. Each used slot
                            // appends "id:value;", so k4 reads like "3:120;7:45;".
                            if (tabGodWeaponlevel.AttrIDList[i] > -1)
                            {
                                plyerEquipInfo.k4 += tabGodWeaponlevel.AttrIDList[i].ToString() + ":" +
                                    tabGodWeaponlevel.AttrValueList[i].ToString() + ";";
                            }
                        }
                    }
                    // These rows end up in the 神灵 table of customizeList, not in the
                    // divineTroopsLists field of the result.
                    listdivineTroops.Add(plyerEquipInfo);
                }
            }


            //神纹信息
            for (int i = 0; i < data.binarydata.RuneData.EquipedRuneList.Count; ++i)
            {
                // Only equipped runes are listed, straight into shenwenLists. The name comes from
                // Tab_CommonItem and the stats from Tab_RuneAttr, both keyed by the rune's id; a
                // missing row leaves the matching field empty.
                SMDRuneDataUnit unit = data.binarydata.RuneData.EquipedRuneList[i];
                PlayerShenWen shenwen = new PlayerShenWen();
                shenwen.k1 = unit.Id.ToString();
                shenwen.k3 = unit.Level.ToString();
                Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(unit.Id);
                shenwen.k2 = "";
                if (tabItem != null)
                {
                    shenwen.k2 = tabItem.Name;
                }
                Tab_RuneAttr tabRune = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                
                shenwen.k4 = "";
                if (tabRune != null)
                {
                    for (int j = 0; j < tabRune.AttrIDList.Count; ++j)
                    {
                        if (tabRune.AttrIDList[j] > -1)
                        {
                            // Each attribute grows linearly with rune level as base +
                            // (level-1)*increment. Base 100, increment 20 and level 4 give 160,
                            // written as "id:160;".
                            shenwen.k4 += tabRune.AttrIDList[j] + ":" + (tabRune.AttrValueList[j] + (unit.Level - 1) * tabRune.AttrValueIncList[j]) + ";";

                        }
                    }
                }
                tempResult.shenwenLists.Add(shenwen);
            }


            //坐骑
            PlayerZuoQi zuoqi1 = new PlayerZuoQi();

            // A single mount row is built. k3 holds the pet level, and k4 holds the stats of the
            // Tab_PetBase row whose id equals that level. k1 and k2 receive the ids and names of
            // the mount entries found below.
            zuoqi1.k3 = data.binarydata.PetData.Level.ToString();
            var tabpetbase = DataInstance<Tab_PetBase>.Instance.GetDataById(data.binarydata.PetData.Level);
            zuoqi1.k4 = "";
            if (tabpetbase != null)
            {
                zuoqi1.k4 = "生命:" + tabpetbase.HpMax.ToString() + " 攻击:" + tabpetbase.PMAttack.ToString() + " 防御:"
                          + tabpetbase.PMDefence.ToString() + " 坐骑速度:" + tabpetbase.Speed.ToString();
            }
            zuoqi1.k1 = "";
            zuoqi1.k2 = "";
            // Tests every bit index strictly between ETYPE_BASE and ETYPE_MAX in the PetMount bit
            // field. Each set bit whose index has a Tab_PetMount row appends its index to k1 and
            // its name to k2.
            for (int i = (int)EMountType.ETYPE_BASE + 1; i < (int)EMountType.ETYPE_MAX; i++)
            {
                if (BitOperator.GetBitFlag(data.binarydata.PetData.PetMount, i))
                {
                    var mountTab = DataInstance<Tab_PetMount>.Instance.GetDataById(i);
                    if (mountTab != null)
                    {
                        zuoqi1.k1 += i.ToString();
                        zuoqi1.k2 += mountTab.Name;
                    }
                }
            }
            listzuoqi.Add(zuoqi1);

            //幻翼信息
            for (int i = 0; i < data.binarydata.WingUnits.Count; i++)
            {
                // One entry per wing unit. The name comes from the unit's own Tab_WingTransmog
                // row. Level name and attributes come from the Tab_WingBase row that matches the
                // character's WingBigLvl and WingSmallLvl, so every unit shows that same level and
                // attribute text. Both stay null when no row matches.
                SMDWingUnit wingUnit = data.binarydata.WingUnits[i];
                PlayerMagicWing magicWing = new PlayerMagicWing();
                magicWing.magicWingId = wingUnit.Id.ToString();
                Tab_WingTransmog tabWingTransmog = DataInstance<Tab_WingTransmog>.Instance.GetDataById(wingUnit.Id);
                if (tabWingTransmog != null)
                {
                    magicWing.magicWingName = tabWingTransmog.Name;
                }
                var wingdata = DataInstance<Tab_WingBase>.Instance.GetData();
                var tabWing = wingdata.GetEnumerator();
                while (tabWing.MoveNext())
                {
                    if (tabWing.Current.Value.StateLevel == data.basedata.WingBigLvl)
                    {
                        if (tabWing.Current.Value.FloorLevel == data.basedata.WingSmallLvl)
                        {
                            magicWing.magicWingLevel = tabWing.Current.Value.Name;
                            // The attribute text is three fixed id:value pairs taken from the
                            // row's Attribute0 to Attribute2 columns, each pair ended by ";".
                            magicWing.magicWingAttr = tabWing.Current.Value.Attribute0ID.ToString() + ":" +
                                tabWing.Current.Value.Attribute0Value.ToString() + ";" +
                                tabWing.Current.Value.Attribute1ID.ToString() + ":" +
                                tabWing.Current.Value.Attribute1Value.ToString() + ";" +
                                tabWing.Current.Value.Attribute2ID.ToString() + ":" +
                                tabWing.Current.Value.Attribute2Value.ToString() + ";";
                        }
                    }
                }
                tempResult.magicWingLists.Add(magicWing);
            }

            //神仆
            PlayerEntourage shenpu1 = new PlayerEntourage();
            // The star soul level goes into k3, and the AttackValue of its Tab_StarSoulLevel row
            // goes into k4 when that row exists.
            shenpu1.k3 = data.binarydata.StarSoulLevel.ToString();
            shenpu1.k1 = "";
            shenpu1.k2 = "";
            var tabstarsoullevel = DataInstance<Tab_StarSoulLevel>.Instance.GetDataById(data.binarydata.StarSoulLevel);
            shenpu1.k4 = "";
            if (tabstarsoullevel != null)
            {
                shenpu1.k4 = tabstarsoullevel.AttackValue.ToString();
            }
            var sData = data.binarydata.StarSoulAndHunJiangData.StarSoulData;
            for (int i = 0; i < sData.Count; i++)
            {
                SMDStarSoulDataUnit unit = sData[i];
                Tab_StarSoulUnitBase tabStarSoulUnitBase = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(unit.Id);
                shenpu1.k1 = "";
                shenpu1.k2 = "";
                if (tabStarSoulUnitBase != null)
                {
                    shenpu1.k1 += unit.Id.ToString();
                    shenpu1.k2 += tabStarSoulUnitBase.Name;
                }
            }
            listentourage.Add(shenpu1);

            // The three tables are added in the order 神灵, 坐骑, 神仆, which is the order the reply
            // lists them regardless of the order these objects are declared.
            var customizeListELe = new
            {
                type = "神灵",
                title = divineTroops,
                value = listdivineTroops,
            };
            var customizeListELe3 = new
            {
                type = "神仆",
                title = entourage,
                value = listentourage,
            };
            var customizeListELe2 = new
            {
                type = "坐骑",
                title = zuoqi,
                value = listzuoqi,
            };
            customizeList.Add(customizeListELe);
            customizeList.Add(customizeListELe2);
            customizeList.Add(customizeListELe3);
            tempResult.customizeList = customizeList;

            // YuanShenData may be absent, and the level is then reported as 0.
            Int32 huaShenLv = 0;
            if (data.binarydata.YuanShenData != null)
            {
                huaShenLv = data.binarydata.YuanShenData.YuanShenLevel;
            }
            // othersList holds one group with an empty type whose extra list carries key/value
            // pairs; 化神等级 is the only pair produced.
            var extraListELe = new extra
            {
                k = "化神等级",
                v = huaShenLv.ToString(),
            };
            extraList.Add(extraListELe);
            var othersListELe = new
            {
                type = "",
                extra = extraList
            };
            List<object> othersList = new List<object>();
            othersList.Add(othersListELe);
            tempResult.othersList = othersList;
            try
            {
                return JsonConvert.SerializeObject(tempResult);
            }
            catch (Exception e)
            {
                LogSystem.GMOrderLogger.Error("GM query got error, reason:{0}", e.ToString());
                return "unknown error!";
            }
        }

        /// <summary>
        /// Sets or clears one bit of the character's MissionFlag array. The id must be above BASE
        /// and at most MAX; an out-of-range id changes nothing and returns false. Otherwise the
        /// result is whatever BitOperator.SetBitFlag reports.
        /// </summary>
        public bool SetMissionFlagById(EMissionFlagId eMFId, bool bFlag, SMDFullUserData m_data)
        {
            bool bRet = false;
            if (eMFId > EMissionFlagId.BASE && eMFId <= EMissionFlagId.MAX)
            {
                bRet = BitOperator.SetBitFlag(m_data.mission.MissionFlag, (int)eMFId, bFlag);
            }

            return bRet;
        }
        /// <summary>
        /// Reads one MissionFlag bit under the same range rule as SetMissionFlagById. An
        /// out-of-range id returns false, which callers cannot tell apart from a clear bit.
        /// </summary>
        public bool GetMissionFlagById(EMissionFlagId eMFId, SMDFullUserData m_data)
        {
            bool bRet = false;
            if (eMFId > EMissionFlagId.BASE && eMFId <= EMissionFlagId.MAX)
            {
                bRet = BitOperator.GetBitFlag(m_data.mission.MissionFlag, (int)eMFId);
            }

            return bRet;
        }
        // 保存规则 前面高位 后面低位, 切记不要少调用了，数组维度为id*4 ~（id*4）+ 3
        public int GetMissionDataById(EMissionDataId eMDId, SMDFullUserData m_data)
        {
            // An out-of-range id returns -1, while an in-range id whose four bytes are zero
            // returns 0. For example, id 5 reads MissionData[20] to [23], and bytes 00 01 02 03
            // combine to 0x00010203 = 66051. A first byte of 0x80 or more lands in the sign bit,
            // so the result is negative.
            int nRet = -1;
            if (eMDId > EMissionDataId.BASE && eMDId <= EMissionDataId.MAX)
            {
                nRet = 0;
                nRet += (((int)m_data.mission.MissionData[(int)eMDId * 4]) << 24);
                nRet += (((int)m_data.mission.MissionData[(int)eMDId * 4 + 1]) << 16);
                nRet += (((int)m_data.mission.MissionData[(int)eMDId * 4 + 2]) << 8);
                nRet += ((int)m_data.mission.MissionData[(int)eMDId * 4 + 3]);
            }

            return nRet;
        }
        /// <summary>
        /// Lists every character in vCharList with its guid, name, this server's WorldId and the
        /// fixed platform text. An empty list still answers code "1" with an empty roleLists array.
        /// </summary>
        private string QueryCharList(List<CharListUnit> vCharList)
        {
            UserInfo tempResult = new UserInfo();
            tempResult.code = "1";
            tempResult.status = "success";
            for (int i = 0; i < vCharList.Count; i++)
            {
                PlayerInfo p = new PlayerInfo();
                p.roleId = vCharList[i].CharGuid.ToString();
                p.roleName = vCharList[i].CharName;
                p.platformId = "平台Id";
                p.serverId = DBConfig.WorldId.ToString();
                tempResult.roleLists.Add(p);
            }
            try
            {
                return JsonConvert.SerializeObject(tempResult);
            }
            catch (System.Exception e)
            {
                LogSystem.GMOrderLogger.Error("GM query got error, reason:{0}", e.ToString());
                return "unknown error!";
            }
        }

        /// <summary>
        /// Filters the given ban records by type. "1" compares the character name, "2" the guid
        /// text and "3" the account text with val; any other type matches nothing. The name is
        /// loaded from the database for each record before the type test, so the number of lookups
        /// equals the number of records passed in, whatever the filter.
        /// </summary>
        private string QueryBanList(List<BanInfo> vBanInfoList, string type, string val)
        {
            BanGMInfo tempResult = new BanGMInfo();
            tempResult.code = "1";
            tempResult.status = "success";
            tempResult.info = "";
            for (int i = 0; i < vBanInfoList.Count; i++)
            {
                BannedInfo p = new BannedInfo();

                DBGetNameByCharguidTask charinfo = new DBGetNameByCharguidTask();
                charinfo.Charguid = vBanInfoList[i].Guid;
                charinfo.Load();

                if (type == "1")
                    if (charinfo.Charname == val)
                    {
                        {

                            p.roleName = charinfo.Charname;
                            // Ban times are stored as milliseconds from the start of year 1 and
                            // converted by LongTODataTime. This format keeps milliseconds and,
                            // only when the local offset is +08:00, rewrites the offset as +0800.
                            p.lockTime = LongTODataTime(vBanInfoList[i].BanStartTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.unlockTime = LongTODataTime(vBanInfoList[i].BanEndTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.optTime = LongTODataTime(vBanInfoList[i].BanOptTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.roleId = vBanInfoList[i].Guid.ToString();
                            p.bannedType = vBanInfoList[i].BanType.ToString();
                            p.remark = vBanInfoList[i].BanReason;
                            p.operatorname = vBanInfoList[i].operatorname.ToString();
                            p.operatorId = vBanInfoList[i].operatorId.ToString();
                            p.bannedDimension = "1";
                            tempResult.bannedInfoList.Add(p);
                        }
                    }
                if (type == "2")
                    if (vBanInfoList[i].Guid.ToString() == val)
                    {
                        {
                            p.roleName = charinfo.Charname;
                            p.lockTime = LongTODataTime(vBanInfoList[i].BanStartTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.unlockTime = LongTODataTime(vBanInfoList[i].BanEndTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.optTime = LongTODataTime(vBanInfoList[i].BanOptTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.roleId = vBanInfoList[i].Guid.ToString();
                            p.bannedType = vBanInfoList[i].BanType.ToString();
                            p.remark = vBanInfoList[i].BanReason;
                            p.operatorname = vBanInfoList[i].operatorname.ToString();
                            p.operatorId = vBanInfoList[i].operatorId.ToString();
                            p.bannedDimension = "1";
                            tempResult.bannedInfoList.Add(p);
                        }

                    }
                if (type == "3")
                    if (vBanInfoList[i].Account.ToString() == val)
                    {
                        {

                            p.roleName = charinfo.Charname;
                            p.lockTime = LongTODataTime(vBanInfoList[i].BanStartTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.unlockTime = LongTODataTime(vBanInfoList[i].BanEndTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.optTime = LongTODataTime(vBanInfoList[i].BanOptTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                            p.roleId = vBanInfoList[i].Guid.ToString();
                            p.bannedType = vBanInfoList[i].BanType.ToString();
                            p.remark = vBanInfoList[i].BanReason;
                            p.operatorname = vBanInfoList[i].operatorname.ToString();
                            p.operatorId = vBanInfoList[i].operatorId.ToString();
                            p.bannedDimension = "1";
                            tempResult.bannedInfoList.Add(p);
                        }
                    }
            }

            tempResult.totalCount = tempResult.bannedInfoList.Count.ToString();
            // When nothing matched, one placeholder row with bannedType "-1", bannedDimension "0"
            // and empty texts is added, so bannedInfoList is never empty. totalCount still reports
            // "0".
            if (tempResult.bannedInfoList.Count == 0)
            {
                BannedInfo p = new BannedInfo();
                p.roleName = "";
                p.lockTime = "";
                p.unlockTime = "";
                p.optTime = "";
                p.roleId = "";
                p.bannedType = "-1";
                p.remark = "";
                p.operatorname = "";
                p.operatorId = "";
                p.bannedDimension = "0";
                tempResult.bannedInfoList.Add(p);
                tempResult.totalCount = "0";
            }

            DBBanListCount getcount = new DBBanListCount();
            getcount.Load();

            try
            {
                return JsonConvert.SerializeObject(tempResult);
            }
            catch (System.Exception e)
            {
                LogSystem.GMOrderLogger.Error("GM query got error, reason:{0}", e.ToString());
                return "unknown error!";
            }
        }

        /// <summary>
        /// Equipment entry for the goodsList. The name is empty when Tab_CommonItem has no row for
        /// the id, and quantity is fixed at "1".
        /// </summary>
        private PlayerGMGoods GetGoodsEquip(SMDEquipItem vEquipItem, string state)
        {
            PlayerGMGoods tempData = new PlayerGMGoods();
            tempData.goodsId = vEquipItem.ItemId.ToString();
            Tab_CommonItem tCItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquipItem.ItemId);
            if (tCItem != null)
            {
                tempData.goodsName = tCItem.Name;
            }
            else
            {
                tempData.goodsName = "";
            }
            tempData.quantity = "1";
            tempData.status = state;
            return tempData;
        }

        /// <summary>
        /// Stack item entry for the goodsList; it reports the stack's ItemCount and uses an empty
        /// name when the table has no row.
        /// </summary>
        private PlayerGMGoods GetGoodsItem(SMDComItem vComItem, string state)
        {
            PlayerGMGoods tempData = new PlayerGMGoods();
            tempData.goodsId = vComItem.ItemId.ToString();
            Tab_CommonItem tCItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComItem.ItemId);
            if (tCItem != null)
            {
                tempData.goodsName = tCItem.Name;
            }
            else
            {
                tempData.goodsName = "";
            }
            tempData.quantity = vComItem.ItemCount.ToString();
            tempData.status = state;
            return tempData;
        }

        /// <summary>
        /// Typed equipment row for the web item listing. ItemGuid is kept so the listing can name a
        /// single piece, which matches the itemGuid parameter that deleteItem in WebGMOperate
        /// accepts. itemNum is fixed at 1.
        /// </summary>
        private PlayerGMItems GetPlayerGMEquip(SMDEquipItem vEquipItem, int bagType)
        {
            PlayerGMItems tempData = new PlayerGMItems();
            tempData.itemId = vEquipItem.ItemId;
            tempData.itemGuid = vEquipItem.ItemGuid;
            tempData.itemNum = 1;
            tempData.bagType = bagType;
            Tab_CommonItem tCItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquipItem.ItemId);
            if (tCItem != null)
            {
                tempData.itemName = tCItem.Name;
            }
            else
            {
                tempData.itemName = "";
            }
            return tempData;
        }

        /// <summary>
        /// Typed stack row for the web item listing; it keeps ItemGuid and the real ItemCount, with
        /// an empty name when the table has no row.
        /// </summary>
        private PlayerGMItems GetPlayerGMItems(SMDComItem vComItem, int bagType)
        {
            PlayerGMItems tempData = new PlayerGMItems();
            tempData.itemId = vComItem.ItemId;
            tempData.itemGuid = vComItem.ItemGuid;
            tempData.itemNum = vComItem.ItemCount;
            tempData.bagType = bagType;
            Tab_CommonItem tCItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vComItem.ItemId);
            if (tCItem != null)
            {
                tempData.itemName = tCItem.Name;
            }
            else
            {
                tempData.itemName = "";
            }
            return tempData;
        }
        /// <summary>
        /// The result's itemId field carries the currency type, while the separate itemId argument
        /// is only used to look up a display name. itemGuid is fixed at 0 and itemNum is the
        /// balance.
        /// </summary>
        private PlayerGMItems GetPlayerGMMoney(int moneyNum,int moneyType,int itemId,int bagType)
        {
            PlayerGMItems tempData = new PlayerGMItems();
            tempData.itemId = moneyType;
            tempData.itemGuid = 0;
            tempData.itemNum = moneyNum;
            tempData.bagType = bagType;
            Tab_CommonItem tCItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
            if (tCItem != null)
            {
                tempData.itemName = tCItem.Name;
            }
            else
            {
                tempData.itemName = "";
            }
            return tempData;
        }


        /// <summary>
        /// Treats lTime as milliseconds counted from the start of year 1, which is DateTime ticks
        /// divided by 10000. The start value already has Kind Local, so ToLocalTime returns it
        /// unchanged and no offset is applied. Passing ticks/10000 of a moment gives that moment
        /// back to the millisecond.
        /// </summary>
        private DateTime LongTODataTime(long lTime)
        {
            DateTime dt = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Local);
            dt = dt.AddMilliseconds(lTime);
            DateTime result = dt.ToLocalTime();
            return result;
        }

        /// <summary>
        /// Loads one page of ban records, with page going to nState and pagesize to nRowNum, and
        /// then filters them by type and val through BanInfoListToJson. Filtering happens after
        /// paging, so a match outside the requested page is not found. Missing page or pagesize
        /// values convert to 0. A non-numeric value, or a failing load, answers code "0" with
        /// status fail.
        /// </summary>
        public void OnQueryCharBanned(HttpHandler handler)
        {
            NameValueCollection nvcData = handler.GetQueryString();
            int nState = 0;
            int nRowNum = 0;
            string valname = "";
            string valtype = "";

            try
            {
                nState = Convert.ToInt32(nvcData["page"]);
                nRowNum = Convert.ToInt32(nvcData["pagesize"]);
                valname = Convert.ToString(nvcData["val"]);
                valtype = Convert.ToString(nvcData["type"]);
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            DBBanInfoTask task = new DBBanInfoTask();
            task.nState = nState;
            task.nRowNum = nRowNum;

            try
            {
                task.Load();
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                handler.AnswerQuery(ret.ToJson());
                return;
            }
            handler.AnswerQuery(BanInfoListToJson(task.vBanInfoList, valtype, valname));
        }

        /// <summary>
        /// 查询玩家列表
        /// </summary>
        public void OnQueryCharList(HttpHandler handler)
        {
            // Type 1 loads the character list for userId and type 2 for channelUserId; both values
            // go into the loader's Account field, and the reply comes from CharListToJson.
            NameValueCollection nvcData = handler.GetQueryString();

            int type = 0;

            try {
                // A missing type converts to 0 and matches neither branch below; only a
                // non-numeric type reaches the catch.
                type = Convert.ToInt32(nvcData["type"]);
            }
            catch (Exception ex) {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                ret["info"] = "type null";
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            if (type == 1)
            {
                DBLoadCharListTask loader = new DBLoadCharListTask();
                try
                {
                    loader.Account = nvcData["userId"];
                }
                catch (Exception e)
                {
                    JsonData ret = new JsonData();
                    ret["code"] = "0";
                    ret["status"] = "fail";
                    ret["info"] = "userId null";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
                loader.Load();
                handler.AnswerQuery(CharListToJson(loader.CharListData));
                return;
            }
            else if (type == 2)
            {
                DBLoadCharListTask loader = new DBLoadCharListTask();
                try
                {
                    loader.Account = nvcData["channelUserId"];
                }
                catch (Exception e)
                {
                    JsonData ret = new JsonData();
                    ret["code"] = "0";
                    ret["status"] = "fail";
                    ret["info"] = "channelUserId null";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
                loader.Load();
                handler.AnswerQuery(CharListToJson(loader.CharListData));
                return;
            }
        }

        /// <summary>
        /// 角色控制
        /// </summary>
        /// <param name="handler"></param>
        public void OnBanChar(HttpHandler handler)
        {
            // Bans a character or lifts a ban. Type 0 bans with bannedType, bannedTime in hours
            // and bannedReason; any other type sends BanType -1 with no duration, which BanChar
            // handles as a lift. The character is found by roleId, or by roleName when roleId is
            // empty or 0. The reply carries the name loaded from the database for that guid.
            BanInfo info = new BanInfo();
            NameValueCollection nvcData = handler.GetQueryString();
            int nType = 0;

            int bantype = 0;
            long charGuid = 0;
            string charName = "";
            long bannedTime = 0;
            string bannedReason = "";
            string operatorId = "";
            string operatorname = "";
            JsonData retBannedInfo = new JsonData();

            // A missing type converts to 0, which selects the ban path.
            nType = Convert.ToInt32(nvcData["type"]);

            operatorId = Convert.ToString(nvcData["operatorId"]);
            operatorname = Convert.ToString(nvcData["operatorname"]);

            try
            {
                if (nType == 0)
                {
                    bantype = Convert.ToInt32(nvcData["bannedType"]);
                    bannedTime = Convert.ToInt32(nvcData["bannedTime"]); // 封禁时间，封禁类型为功能封禁无需传,单位h
                    bannedReason = nvcData["bannedReason"]; // 封禁原因，封禁类型为功能封禁无需传

                    // A bannedTime of 0, including a missing one, is replaced by 1000000 hours.
                    if (bannedTime == 0)
                    {
                        bannedTime = 1000000;
                    }
                }
                else
                {
                    bantype = -1;
                    bannedTime = 0;
                }
                if (!string.IsNullOrEmpty(nvcData["roleId"]))
                {
                    charGuid = Convert.ToInt64(nvcData["roleId"]);// 角色ID（Guid)
                }

                charName = nvcData["roleName"]; // 角色Name

            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                ret["info"] = "输入有问题";
                ret["roleId"] = "";
                ret["roleName"] = "";
                retBannedInfo["bannedTime"] = "";
                retBannedInfo["unsealTime"] = "";
                ret["bannedInfo"] = retBannedInfo;
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            // Without a usable roleId, the guid is resolved from roleName. If that also yields 0,
            // the request fails with 输入有问题.
            if (charGuid == 0)
            {
                DBGetCharguidByNameTask loader = new DBGetCharguidByNameTask();
                loader.Charname = charName;
                loader.Load();
                charGuid = loader.Charguid;
            }

            if (charGuid == 0)
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                ret["info"] = "输入有问题";
                ret["roleId"] = "";
                ret["roleName"] = "";
                retBannedInfo["bannedTime"] = "";
                retBannedInfo["unsealTime"] = "";
                ret["bannedInfo"] = retBannedInfo;
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            DBGetNameByCharguidTask loader1 = new DBGetNameByCharguidTask();
            loader1.Charguid = charGuid;
            loader1.Load();
            charName = loader1.Charname;

            info.BanType = bantype;
            info.Guid = charGuid;
            info.operatorId = operatorId;
            info.operatorname = operatorname;
            info.BanReason = bannedReason;
            // Hours become milliseconds, so 24 becomes 86,400,000. bannedTime*60 is the span in
            // minutes. Above Int32.MaxValue minutes the span is capped at 128849018820000 ms,
            // which equals Int32.MaxValue × 60000, the largest span whose minute count fits an
            // Int32. The default 1000000 hours stays under the cap and becomes 3,600,000,000,000
            // ms.
            if (bannedTime * 60 > 2147483647L)
            {
                bannedTime = 128849018820000L;
            }
            else
            {
                bannedTime *= 3600000L;
            }

            // BanEndTime is absolute server time in milliseconds, the same scale LongTODataTime
            // reads. For a lift bannedTime is 0, so the end equals now.
            info.BanEndTime = ServerHelper.GetServerTime() + bannedTime;
            if (BanChar(info))
            {
                JsonData ret = new JsonData();
                ret["code"] = "1";
                ret["status"] = "success";
                ret["info"] = "OK";
                ret["roleId"] = charGuid.ToString();
                ret["roleName"] = charName;
                // The success reply reports the current server time as bannedTime and the computed
                // end as unsealTime.
                retBannedInfo["bannedTime"] = LongTODataTime(ServerHelper.GetServerTime()).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                retBannedInfo["unsealTime"] = LongTODataTime(info.BanEndTime).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");
                ret["bannedInfo"] = retBannedInfo;
                handler.AnswerQuery(ret.ToJson());
            }
            else
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                ret["info"] = "error";
                ret["roleId"] = "";
                ret["roleName"] = "";
                retBannedInfo["bannedTime"] = "";
                retBannedInfo["unsealTime"] = "";
                ret["bannedInfo"] = retBannedInfo;
                handler.AnswerQuery(ret.ToJson());
                return;
            }
        }

        /// <summary>
        /// Overwrites the VIP level and experience of a character loaded in memory. A new
        /// SMDVIPInfo takes the requested level and exp, and every other field is copied from the
        /// current info. It is queued to the user service and then saved to the database. Replies:
        /// "1" saved, "4" save returned false, "0" save threw, "5" character not in memory.
        /// Non-numeric parameters throw before any reply.
        /// </summary>
        public void SetPlayerVIPLvlAndExp(HttpHandler handler)
        {
            JsonData ret = new JsonData();
            NameValueCollection nvcData = handler.GetQueryString();
            long charGuid = Convert.ToInt64(nvcData["guid"]);
            Int32 vipLvl = Convert.ToInt32(nvcData["vipLvl"]);
            Int32 vipExp = Convert.ToInt32(nvcData["vipExp"]);
            DBFullUserDataTask loader = new DBFullUserDataTask();
            loader.Charguid = charGuid;
            loader.LoadFormMem();

            if (loader.FullUserData != null)
            {
                SMDVIPInfo cur_vipInfo = new SMDVIPInfo();
                cur_vipInfo.VIPExp = vipExp;
                cur_vipInfo.VIPLvl = vipLvl;

                cur_vipInfo.VIPTime = loader.FullUserData.binarydata.VIPInfo.VIPTime;
                cur_vipInfo.InvestTags = loader.FullUserData.binarydata.VIPInfo.InvestTags;
                cur_vipInfo.ResidueInvestDays = loader.FullUserData.binarydata.VIPInfo.ResidueInvestDays;
                cur_vipInfo.VIPInvestStartTime = loader.FullUserData.binarydata.VIPInfo.VIPInvestStartTime;
                cur_vipInfo.RefreshType = loader.FullUserData.binarydata.VIPInfo.RefreshType;
                // VIPInvestType is copied only when its Specified flag is set on the current info.
                if (loader.FullUserData.binarydata.VIPInfo.VIPInvestTypeSpecified)
                {
                    cur_vipInfo.VIPInvestType = loader.FullUserData.binarydata.VIPInfo.VIPInvestType;
                }

                // 通知内存同步最新数据

                SetPlayerVIPInfoTask task = new SetPlayerVIPInfoTask();
                task.Guid = charGuid;
                task.VipInfo = cur_vipInfo;
                Guid64 guid;
                guid = default(Guid64);
                guid.m_lGuid = charGuid;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Guid = guid;
                transportTask.m_Task = task;
                // The memory update is queued before the database save, so the user service
                // receives the new values even when the save afterwards fails or throws.
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);

                DBSetVipInfoTask dbTask = new DBSetVipInfoTask();
                dbTask.guid = charGuid;
                dbTask.VIPInfo = cur_vipInfo;
                try
                {
                    if (dbTask.SaveToDB())
                    {
                        ret["code"] = "1";
                        ret["status"] = "OK";
                        handler.AnswerQuery(ret.ToJson());
                        return;
                    }
                    else
                    {
                        ret["code"] = "4";
                        ret["status"] = "fail";
                        handler.AnswerQuery(ret.ToJson());
                        return;
                    }
                }
                catch (Exception e)
                {
                    ret["code"] = "0";
                    ret["status"] = "fail";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }
            else
            {
                ret["code"] = "5";
                ret["status"] = "fail";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// Forwards survey reward parameters to the user service for a character present in memory.
        /// A character not in memory gets no task, and the reply is code "1" with status OK in both
        /// cases.
        /// </summary>
        public void SendRewardSurveyMsg(HttpHandler handler)
        {
            JsonData ret = new JsonData();
            NameValueCollection nvcData = handler.GetQueryString();
            Int32 titleId = Convert.ToInt32(nvcData["titleId"]);
            Int32 rewardState = Convert.ToInt32(nvcData["rewardState"]);
            Int32 answerNum = Convert.ToInt32(nvcData["answerNum"]);
            long charGuid = Convert.ToInt64(nvcData["lGuid"]);
            Int32 type = Convert.ToInt32(nvcData["type"]);

            DBFullUserDataTask loader = new DBFullUserDataTask();
            loader.Charguid = charGuid;
            loader.LoadFormMem();

            try
            {
                if (loader.FullUserData != null)
                {
                    SendRewardSurveyMsgTask task = new SendRewardSurveyMsgTask();
                    task.m_lGuid = charGuid;
                    task.m_titleId = titleId;
                    task.m_rewardState = rewardState;
                    task.m_answerNum = answerNum;
                    task.m_type = type;
                    Guid64 guid;
                    guid = default(Guid64);
                    guid.m_lGuid = charGuid;
                    TransportToUserTask transportTask = new TransportToUserTask();
                    transportTask.m_Guid = guid;
                    transportTask.m_Task = task;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);
                }
                ret["code"] = "1";
                ret["status"] = "OK";
                handler.AnswerQuery(ret.ToJson());
            }
            catch (Exception e)
            {
                ret["code"] = "1";
                ret["status"] = "OK";
                handler.AnswerQuery(ret.ToJson());
            }
        }
        /// <summary>
        /// Builds a BanInfo with BanType -1, an empty reason and the operator fields, then passes
        /// it to BanChar. BanChar treats -1 as a lift: it sends the function flag with value 0 and
        /// then saves the record with type -1. BanEndTime is not set by this handler.
        /// </summary>
        public void BanCharForFunc(HttpHandler handler)
        {
            JsonData ret = new JsonData();
            BanInfo info = new BanInfo();
            NameValueCollection nvcData = handler.GetQueryString();
            int bannedType = -1;
            string bannedReason = "";

            string operatorId = "";
            string operatorname = "";

            operatorId = Convert.ToString(nvcData["operatorId"]);
            operatorname = Convert.ToString(nvcData["operatorname"]);

            Int64 charGuid = Convert.ToInt64(nvcData["guid"]);
            DBGetNameByCharguidTask loader1 = new DBGetNameByCharguidTask();
            loader1.Charguid = charGuid;
            loader1.Load();
            info.BanType = bannedType;
            info.Guid = charGuid;
            info.BanReason = bannedReason;
            info.operatorId = operatorId;
            info.operatorname = operatorname;

            if (BanChar(info))
            {

                ret["code"] = "1";
                ret["status"] = "OK";
                ret["info"] = "success";
            }
            else
            {
                ret["code"] = "0";
                ret["status"] = "FAIL";
                ret["info"] = "save error";
            }
            handler.AnswerQuery(ret.ToJson());
        }
        /// <summary>
        /// Applies a BanInfo and returns whether it took effect. BAN_MAIL only mails template 99999
        /// to the character and returns. BAN_FUNC queues SetFuncForbNoUseSceneTask with value 1 and
        /// saves the offline record. Type -1 first queues that task with value 0 and then, like
        /// every other type, takes the general path: it queues BanCharInScene, updates the cached
        /// user data and saves. BAN_FAMILY_ZHUANGYUAN also sends ChangeZongZhuTask to the guild
        /// service.
        /// </summary>
        private bool BanChar(BanInfo info)
        {
            if (info.BanType == (int)BanType.BAN_MAIL)
            {
                // The mail is sent only when Tab_Mail has a row with id 99999.
                Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(99999);
                if (tabMail != null)
                    MailOperator.SendMailByData(info.Guid, tabMail.Title, tabMail.Content, null, null, null, null, null, 0, -1, 0);
                return true;
            }

            // Built before the type tests, but dispatched only on the general path near the end.
            BanCharInScene task = new BanCharInScene();
            task.BanInfo = info; 

            Guid64 guid;
            guid = default(Guid64);

            // BAN_FUNC sets the function-ban flag and writes the database record. It returns
            // inside this block, so it never reaches the scene ban below.
            if (info.BanType == (int)BanType.BAN_FUNC)
            {
                {
                    SetFuncForbNoUseSceneTask funcBanTask = new SetFuncForbNoUseSceneTask();
                    funcBanTask.value = 1;

                    funcBanTask.Guid = info.Guid;
                    guid.m_lGuid = info.Guid;
                    TransportToUserTask transportTask = new TransportToUserTask();
                    transportTask.m_Task = funcBanTask;
                    transportTask.m_Guid = guid;

                    ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);

                    DBBanOfflinePlayerTask disbanTask = new DBBanOfflinePlayerTask();
                    disbanTask.bannedType = info.BanType;
                    disbanTask.guid = info.Guid;
                    disbanTask.operatorId = info.operatorId;
                    disbanTask.operatorname = info.operatorname;

                    if (disbanTask.SaveToDB())
                    {
                        return true;
                    }
                    else
                        return true;
                }
            }
            else if (info.BanType == -1)
            {
                // -1 clears the function flag first and then continues to the general path, which
                // sends BanCharInScene and saves the record with type -1.
                SetFuncForbNoUseSceneTask funcBanTask = new SetFuncForbNoUseSceneTask();
                funcBanTask.value = 0;
                funcBanTask.Guid = info.Guid;
                guid.m_lGuid = info.Guid;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Task = funcBanTask;
                transportTask.m_Guid = guid;
                ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);

            }

            if (info.BanType == (int)BanType.BAN_MAIL || info.BanType == (int)BanType.BAN_FUNC) {
                return false;
            }
            else
            {
                // General path, taken by every type other than BAN_MAIL and BAN_FUNC, -1 included.
                guid.m_lGuid = info.Guid;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Task = task;
                transportTask.m_Guid = guid;
                ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask); //给User线程发消息


                DBBanOfflinePlayerTask disbanTask = new DBBanOfflinePlayerTask();
                disbanTask.bannedType = info.BanType;
                disbanTask.banReason = info.BanReason;
                // banTime is the remaining span in milliseconds, computed as end minus current
                // server time.
                disbanTask.banTime = info.BanEndTime - ServerHelper.GetServerTime();
                disbanTask.guid = info.Guid;
                disbanTask.operatorId = info.operatorId;
                disbanTask.operatorname = info.operatorname;
                if (info.BanType ==(int)BanType.BAN_FAMILY_ZHUANGYUAN)
                {
                    // Queued before the database save, and queued whether or not that save
                    // succeeds.
                    ChangeZongZhuTask changeTask = new ChangeZongZhuTask();
                    changeTask.CharGuildId = info.Guid;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_GUILD, changeTask);
                }
                try
                {
                    // The cached full data, when present, gets the new status, end time and reason
                    // in place. For -1 the end time stored there is -1 rather than the remaining
                    // span. Any exception in this block, including from the save, makes the method
                    // return false.
                    SMDFullUserData fullUserData = DBService.GetSMDFullUserDataByAllUserData(info.Guid);
                    if (fullUserData != null)
                    {
                        Int64 banTime = disbanTask.banTime;
                        if (disbanTask.bannedType == -1)
                        {
                            banTime = -1;
                        }
                        fullUserData.binarydata.BanStatus = disbanTask.bannedType;
                        fullUserData.binarydata.BanEndTime = banTime;
                        fullUserData.binarydata.BanReason = disbanTask.banReason;
                    }

                     
                    if (disbanTask.SaveToDB())
                    {
                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception e)
                {

                }

                return false;
            }

            
        }

        /// <summary>
        /// Mails items to one character under rebate limits. Only sendType "2" with a roleId is
        /// accepted. Items are "id:count" pairs separated by commas. An id missing from
        /// Tab_CommonItem fails the whole request. Items without a Tab_Lockdown row that allows
        /// sending, or that fail the channel lists or the per-item cap, are silently left out. The
        /// total Lockdown.Money value must fit an Int32 and, added to the rebate already given,
        /// stay within getRebateRule's ceiling for the character's recharge.
        /// </summary>
        private void OnSendMailByChannelAndServerIdToCharLY(HttpHandler handler, NameValueCollection data)
        {
            JsonData retData = new JsonData();
            JsonData rolenameJson = new JsonData();
            retData["status"] = "fail";
            retData["code"] = "0";
            rolenameJson["info"] = "";
            rolenameJson["roleName"] = "";
            retData["data"] = rolenameJson;
            string type = data["sendType"];

            string charGuid;

            if (type == "2")
            {
                charGuid = data["roleId"];
            }
            else
            {
                retData["info"] = "roleId error";
                retData["code"] = "1";

                LogSystem.Mail.Debug("OnSendMailByChannelAndServerIdToChar ret {0}", retData.ToJson());
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            long lGuid = Convert.ToInt64(charGuid); // 角色ID（Guid)
            string channelId = "";
            // channel_id is optional. When it is absent or empty, the Lockdown allow and deny
            // channel lists are not consulted.
            if (data.Get("channel_id") != null)
            {
                channelId = data["channel_id"];
            }

            string title = data["title"];
            string content = data["content"];

            string items = data["items"];
            if (items == null)
            {
                retData["info"] = "items error";
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            // Repeated ids are merged, so "1001:2,1001:3,2002:1" gives 1001→5 and 2002→1. Pieces
            // without a colon are ignored, and a non-numeric id or count makes Convert.ToInt32
            // throw.
            Dictionary<int, int> countItemMap = new Dictionary<int, int>();
            string[] sArrayItems = items.Split(',');
            for (Int32 i = 0; i < sArrayItems.Length; ++i)
            {
                string[] single = sArrayItems[i].Split(':');

                if (single.Length > 1)
                {
                    int itemId = Convert.ToInt32(single[0]);
                    int count = 0;
                    if (countItemMap.TryGetValue(itemId, out count))
                    {
                        countItemMap.Remove(itemId);
                        countItemMap.Add(itemId, count + Convert.ToInt32(single[1]));
                    }
                    else
                        countItemMap.Add(itemId, Convert.ToInt32(single[1]));
                }
            }

            List<int> itemIds = new List<int>();
            List<Int32> itemCounts = new List<Int32>();
            List<bool> isBinds = new List<bool>();
            long lockValue = 0;
            int rebatePrice = 0;
            int recharge = 0;
            // A character without a record gets a zeroed one added to m_RechargeRecords here,
            // before any check has run. Its recharge of 0 then decides the ceiling through
            // getRebateRule(0).
            SMDRoleRechargeInfo info = GetRechargeInfo(lGuid);
            if (info != null)
            {
                recharge = info.Recharge;
                rebatePrice = info.RebatePrice;
            }
            else
            {
                info = new SMDRoleRechargeInfo
                {
                    Guid = lGuid,
                    Recharge = 0,
                    RebatePrice = 0,
                };
                m_RechargeRecords.TryAdd(lGuid, info);
            }
            Dictionary<int, int> rebateItems = new Dictionary<int, int>();
            foreach (var item in countItemMap)
            {
                var id = item.Key;
                var num = item.Value;

                var commonData = DataInstance<Tab_CommonItem>.Instance.GetDataById(id);
                if (commonData == null)
                {
                    retData["info"] = "道具Id在CommonItem表不存在 id " + id;
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                    rolenameJson["roleName"] = "";
                    rolenameJson["userId"] = "";
                    retData["data"] = rolenameJson;
                    handler.AnswerQuery(retData.ToJson());
                    return;
                }
                var lockdown = DataInstance<Tab_Lockdown>.Instance.GetDataById(id);
                // Only items whose Lockdown row has SendLicense CanSend are mailed; any other item
                // is logged and dropped from the mail.
                if (lockdown != null && lockdown.SendLicense == (int)Lockdown.CanSend)
                {
                    if (channelId.Length > 0)
                    {
                        var CanSendChannelSet = new HashSet<string>();
                        // CanSendChannel is a "|"-separated allow list: when it is non-empty, the
                        // request's channel must appear in it. CanNotSendChannel is a deny list
                        // built the same way, and a listed channel drops the item. An empty string
                        // disables that list.
                        if (lockdown.CanSendChannel.Length > 0)
                        {
                            string[] arrData = lockdown.CanSendChannel.Split("|");
                            foreach (string temp in arrData)
                            {
                                CanSendChannelSet.Add(temp);
                            }
                        }
                        if (CanSendChannelSet.Count > 0 && !CanSendChannelSet.Contains(channelId))
                        {
                            LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item CanSendChannel {0}", channelId);
                            continue;
                        }
                        CanSendChannelSet.Clear();
                        if (lockdown.CanNotSendChannel.Length > 0)
                        {
                            string[] arrData = lockdown.CanNotSendChannel.Split("|");
                            foreach (string temp in arrData)
                            {
                                CanSendChannelSet.Add(temp);
                            }
                        }
                        if (CanSendChannelSet.Count > 0 && CanSendChannelSet.Contains(channelId))
                        {
                            LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item CanNotSendChannel {0}", channelId);
                            continue;
                        }
                    }

                    // An ItemCount above 0 caps how many of this item may be given as rebate in
                    // total. numRemain is the amount already recorded in RebateItems. With a cap
                    // of 10, 7 already given and 5 requested, 3 are sent and 3 are recorded in
                    // rebateItems; with 10 or more already given, the item is dropped.
                    int numRemain = 0;
                    if (lockdown.ItemCount > 0)
                    {
                        foreach (var itemNum in info.RebateItems)
                        {
                            if (itemNum.ItemId == id)
                            {
                                numRemain = itemNum.Count;
                                break;
                            }
                        }
                        if (numRemain >= lockdown.ItemCount)
                        {
                            LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item ItemCount {0}", lockdown.ItemCount);
                            continue;
                        }
                        num = (num >= lockdown.ItemCount - numRemain) ? lockdown.ItemCount - numRemain : num;
                        rebateItems.Add(id, num);
                    }

                    itemIds.Add(id);
                    itemCounts.Add(num);
                    isBinds.Add(true);
                    // The value is summed as long so the Int32 check below sees an overflow; each
                    // item adds Money × sent count.
                    lockValue += lockdown.Money * (long)num;
                }
                else
                {
                    LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item SendLicense {0}", id);
                }
            }

            // A total above Int32.MaxValue is refused before the rebate check. A selection left
            // empty by the filters is refused with the original items text followed by 不能发放.
            if (lockValue > Int32.MaxValue)
            {
                retData["info"] = "道具总价值超过上限";
                handler.AnswerQuery(retData.ToJson());
                return;
            }
            else if (itemIds.Count == 0)
            {
                retData["info"] = items + "不能发放";
                handler.AnswerQuery(retData.ToJson());
                return;
            }
            // lockValue already passed the Int32.MaxValue check, so the cast keeps its value.
            int delta = (int)lockValue;
            // The new total must not exceed the ceiling. With 1500 already given, a mail worth 600
            // and a ceiling of 2000, the total is 2100, so the mail is refused.
            if (rebatePrice + delta > getRebateRule(recharge))
            {
                retData["info"] = "返利总价值超过充值额度上限";
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            // Bookkeeping changes only after the mail is accepted. RebatePrice grows by delta,
            // each capped item's count is merged into RebateItems, and an AddRechargeTask with the
            // same numbers goes to the recharge service.
            if (MailOperator.SendMailByData(lGuid, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
            {
                retData["code"] = "1";
                retData["status"] = "success";
                retData["rewardTime"] = LongTODataTime(ServerHelper.GetServerTime()).ToString("yyyy-MM-ddTHH:mm:sszzz");
                retData["info"] = "OK";
                DBFullUserDataTask loader = new DBFullUserDataTask();
                loader.Charguid = lGuid;
                // Uses Load rather than LoadFormMem to fetch the name and account for the reply.
                loader.Load();
                rolenameJson["roleName"] = loader.FullUserData.basedata.Name;
                rolenameJson["userId"] = loader.FullUserData.basedata.Account;
                retData["data"] = rolenameJson;
                info.RebatePrice += delta;
                foreach (var addItem in rebateItems)
                {
                    bool flag = false;
                    foreach (var itemNum in info.RebateItems)
                    {
                        if (itemNum.ItemId == addItem.Key)
                        {
                            itemNum.Count += addItem.Value;
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        SMDRechargeNumInfo itemNum = new SMDRechargeNumInfo
                        {
                            ItemId = addItem.Key,
                            Count = addItem.Value,
                        };
                        info.RebateItems.Add(itemNum);
                    }
                }
                AddRechargeTask task = new AddRechargeTask
                {
                    Guid = lGuid,
                    Recharge = 0,
                    RebatePrice = delta,
                    CountItemMap = rebateItems,
                };
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_RECHARGE, task);
                handler.AnswerQuery(retData.ToJson());
            }
            else
            {
                retData["info"] = "items error";
                handler.AnswerQuery(retData.ToJson());
                return;
            }
        }

        /// <summary>
        /// 邮件发放
        /// </summary>
        public void OnSendMailByChannelAndServerIdToChar(HttpHandler handler)
        {
            // Mails items either to one character (sendType "2" with roleId) or, for any other
            // sendType, to channelId through DBSendMainByChannelTask on the net service. isLY 1
            // hands the whole request to the rebate-checked variant. Items are "id:count:bind"
            // triples, where bind 0 means unbound and any other number bound. startTime and
            // endTime only set the mail's rewardTime span. levelStart and levelEnd, -1 when blank,
            // are applied to the channel mails.
            NameValueCollection nvcData = handler.GetQueryString();
            int isLY = 0;
            if (nvcData["isLY"] != null)
            {
                isLY = Convert.ToInt32(nvcData["isLY"]);
            }
            if (isLY == 1)
            {
                OnSendMailByChannelAndServerIdToCharLY(handler, nvcData);
                return;
            }

            JsonData retData = new JsonData();
            JsonData rolenameJson = new JsonData();
            retData["status"] = "fail";
            retData["code"] = "0";
            rolenameJson["info"] = "";
            rolenameJson["roleName"] = "";
            retData["data"] = rolenameJson;
            string type = nvcData["sendType"];

            string charGuid = "";
            string channelId = "";

            if (type == "2")                //单个玩家
            {
                charGuid = nvcData["roleId"];
            }
            else
            {
                channelId = nvcData["channelId"];
            }

            string title = nvcData["title"];
            string content = nvcData["content"];

            string items = nvcData["items"];

            string strStartTime = nvcData["startTime"];
            string strEndTime = nvcData["endTime"];

            int levelStart = -1;
            int levelEnd = -1;

            if (nvcData["levelStart"] != null && !nvcData["levelStart"].Equals(""))
            {
                levelStart = Convert.ToInt32(nvcData["levelStart"]);
            }

            if (nvcData["levelEnd"] != null && !nvcData["levelEnd"].Equals(""))
            {
                levelEnd = Convert.ToInt32(nvcData["levelEnd"]);
            }

            // Convert.ToDateTime returns DateTime.MinValue for a missing value, so a missing bound
            // turns rewardTime into a very large or negative span.
            DateTime dateTimeStart = Convert.ToDateTime(strStartTime);
            DateTime dateTimeEnd = Convert.ToDateTime(strEndTime);

            List<Int32> itemIds = new List<Int32>();
            List<Int32> itemCounts = new List<Int32>();
            List<Boolean> isBinds = new List<Boolean>();

            string[] sArrayItems = items.Split(',');

            for (Int32 i = 0; i < sArrayItems.Length; ++i)
            {
                string[] single = sArrayItems[i].Split(':');

                // Entries with fewer than three parts are skipped. An unknown item id rejects the
                // whole request with "invalid item id".
                if (single.Length > 2)
                {
                    int itemId = Convert.ToInt32(single[0]);
                    Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                    if (tabItem == null)
                    {
                        retData["info"] = "invalid item id " + itemId;
                        handler.AnswerQuery(retData.ToJson());
                        return;
                    }
                    itemIds.Add(itemId);
                    itemCounts.Add(Convert.ToInt32(single[1]));
                    isBinds.Add((Convert.ToInt32(single[2]) == 0 ? false : true));
                }
            }

            // Ticks are 100 ns units, so dividing by 10000 gives milliseconds; a start and end two
            // hours apart give 7,200,000.
            long rewardTime = (dateTimeEnd.Ticks / 10000L) - (dateTimeStart.Ticks / 10000L);
            List<SMDMailData> mailList = MailOperator.CreateMailData(-1, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, rewardTime, levelStart, levelEnd);

            if (type == "2")
            {
                long lGuid = Convert.ToInt64(charGuid);  // 角色ID（Guid)

                if (MailOperator.SendMailByData(lGuid, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, rewardTime))
                {
                    DBFullUserDataTask loader = new DBFullUserDataTask();
                    loader.Charguid = lGuid;
                    loader.Load();
                    retData["info"] = "OK";
                    retData["status"] = "success";
                    retData["code"] = "1";
                    rolenameJson["roleName"] = loader.FullUserData.basedata.Name;
                    // This reply puts the character guid in userId, where the other mail handlers
                    // put the account.
                    rolenameJson["userId"] = loader.FullUserData.basedata.CharGuid;
                    retData["data"] = rolenameJson;
                }
                else
                {
                    retData["info"] = "items error";
                }

                LogSystem.Mail.Debug("OnSendMailByChannelAndServerIdToChar ret {0}", retData.ToJson());
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            // An empty mailList leaves the default fail reply in place.
            if (mailList.Count > 0)            //按渠道发送邮件
            {
                DBSendMainByChannelTask task = new DBSendMainByChannelTask();
                task.ChannelId = channelId;
                task.MainList = mailList;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_NET, task);

                retData["info"] = "OK";
                retData["status"] = "success";
                retData["code"] = "1";
            }
            LogSystem.Mail.Debug("OnSendMailByChannelAndServerIdToChar ret {0}", retData.ToJson());
            handler.AnswerQuery(retData.ToJson());
        }

        /// <summary>
        /// 获取充值信息
        /// </summary>
        /// <param name="roleGuid"></param>
        /// <returns></returns>
        private SMDRoleRechargeInfo GetRechargeInfo(long roleGuid)
        {
            // Returns the stored record object itself, or null when the guid has none; callers
            // change the returned object directly.
            SMDRoleRechargeInfo info;
            m_RechargeRecords.TryGetValue(roleGuid, out info);
            return info;
        }

        /// <summary>
        /// Adds recharge and rebate amounts to the character's shared record, creating it with
        /// those amounts when absent. Recharge added here raises the ceiling that getRebateRule
        /// grants on the rebate-checked mail paths.
        /// </summary>
        public void AddRechargeInfo(long roleGuid, int recharge, int rebate)
        {
            SMDRoleRechargeInfo info;
            m_RechargeRecords.TryGetValue(roleGuid, out info);
            if (info != null)
            {
                info.Recharge += recharge;
                info.RebatePrice += rebate;
            }
            else
            {
                info = new SMDRoleRechargeInfo
                {
                    Guid = roleGuid,
                    Recharge = recharge,
                    RebatePrice = rebate,
                };
                m_RechargeRecords.TryAdd(roleGuid, info);
            }
        }

        /// <summary>
        /// 获取返利上限
        /// </summary>
        private int getRebateRule(int totalRecharge)
        {
            // Scans Tab_RebateRule rows in ListData order and returns the Ceiling of the first row
            // whose MinimumRecharge..TopUpRecharge range contains totalRecharge, both ends
            // inclusive. With rows [0,99]→500 and [100,999]→2000, a total of 150 gives 2000. No
            // matching row gives 0, so every mail with a positive value is refused.
            foreach (var ruledata in DataInstance<Tab_RebateRule>.Instance.ListData)
            {
                if (totalRecharge >= ruledata.MinimumRecharge && totalRecharge <= ruledata.TopUpRecharge)
                {
                    return ruledata.Ceiling;
                }
            }
            return 0;
        }

        /// <summary>
        /// 邮件发放
        /// </summary>
        public void OnBatchSendEmail(HttpHandler handler)
        {
            // Mails "id:count" items to one roleId. When ServerConfig.IsBatchEmailClose is true,
            // every listed id is sent bound with no table, lockdown or rebate checks and no
            // recharge bookkeeping. Otherwise the same item, channel, cap and ceiling checks as
            // the isLY path apply, with fail replies that fill every key.
            JsonData retData = new JsonData();
            JsonData rolenameJson = new JsonData();
            retData["status"] = "fail";
            retData["code"] = "0";
            retData["info"] = "";
            NameValueCollection data = handler.GetQueryString();
            string title = data["title"];
            string content = data["content"];
            string items = data["items"];
            string roleId = data["roleId"];
            string channelId = "";
            if (data.Get("channel_id") != null)
            {
                channelId = data["channel_id"];
            }

            // roleId is converted before the items check, and a missing roleId converts to 0.
            long charGuid = Convert.ToInt64(roleId);
            if (items == null)
            {
                retData["info"] = "items error";
                retData["status"] = "fail";
                retData["code"] = "0";
                retData["level"] = "";
                retData["vipLevel"] = "";
                rolenameJson["roleName"] = "";
                rolenameJson["userId"] = "";
                retData["data"] = rolenameJson;
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            Dictionary<int, int> countItemMap = new Dictionary<int, int>();
            string[] sArrayItems = items.Split(',');
            for (Int32 i = 0; i < sArrayItems.Length; ++i)
            {
                string[] single = sArrayItems[i].Split(':');

                if (single.Length > 1)
                {
                    int itemId = Convert.ToInt32(single[0]);
                    int count = 0;
                    if (countItemMap.TryGetValue(itemId, out count))
                    {
                        countItemMap.Remove(itemId);
                        countItemMap.Add(itemId, count + Convert.ToInt32(single[1]));
                    }
                    else
                        countItemMap.Add(itemId, Convert.ToInt32(single[1]));
                }
            }

            bool isBatchEmailClose = ServerConfig.Instance.IsBatchEmailClose;
            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();
            SMDRoleRechargeInfo info = null;
            Dictionary<int, int> rebateItems = null;
            int delta = 0;

            // In this mode info and rebateItems stay null, and that is what skips the bookkeeping
            // after a successful send.
            if (isBatchEmailClose == true)
            {
                foreach (var item in countItemMap)
                {
                    itemIds.Add(item.Key);
                    itemCounts.Add(item.Value);
                    isBinds.Add(true);
                }
            }
            else
            {
                long lockValue = 0;
                int rebatePrice = 0;
                int recharge = 0;
                info = GetRechargeInfo(charGuid);
                if (info != null)
                {
                    recharge = info.Recharge;
                    rebatePrice = info.RebatePrice;
                }
                else
                {
                    info = new SMDRoleRechargeInfo
                    {
                        Guid = charGuid,
                        Recharge = 0,
                        RebatePrice = 0,
                    };
                    m_RechargeRecords.TryAdd(charGuid, info);
                }
                rebateItems = new Dictionary<int, int>();
                foreach (var item in countItemMap)
                {
                    var id = item.Key;
                    var num = item.Value;

                    var commonData = DataInstance<Tab_CommonItem>.Instance.GetDataById(id);
                    if (commonData == null)
                    {
                        retData["info"] = "道具Id在CommonItem表不存在 id "+id;
                        retData["status"] = "fail";
                        retData["code"] = "0";
                        retData["rewardTime"] = "";
                        retData["level"] = "";
                        retData["vipLevel"] = "";
                        rolenameJson["roleName"] = "";
                        rolenameJson["userId"] = "";
                        retData["data"] = rolenameJson;
                        handler.AnswerQuery(retData.ToJson());
                        return;
                    }

                    var lockdown = DataInstance<Tab_Lockdown>.Instance.GetDataById(id);
                    if (lockdown != null && lockdown.SendLicense == (int)Lockdown.CanSend)
                    {
                        if (channelId.Length > 0)
                        {
                            var CanSendChannelSet = new HashSet<string> ();
                            if (lockdown.CanSendChannel.Length > 0) 
                            {
                                string[] arrData = lockdown.CanSendChannel.Split("|");
                                foreach (string temp in arrData)
                                {
                                    CanSendChannelSet.Add(temp);
                                }
                            }
                            if (CanSendChannelSet.Count > 0 && !CanSendChannelSet.Contains(channelId)) 
                            {
                                LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item CanSendChannel {0}", channelId);
                                continue;
                            }
                            CanSendChannelSet.Clear();
                            if (lockdown.CanNotSendChannel.Length > 0) 
                            {
                                string[] arrData = lockdown.CanNotSendChannel.Split("|");
                                foreach (string temp in arrData)
                                {
                                    CanSendChannelSet.Add(temp);
                                }
                            }
                            if (CanSendChannelSet.Count > 0 && CanSendChannelSet.Contains(channelId)) 
                            {
                                LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item CanNotSendChannel {0}", channelId);
                                continue;
                            }    
                        }

                        int numRemain = 0;
                        if (lockdown.ItemCount > 0)
                        {
                            foreach (var itemNum in info.RebateItems)
                            {
                                if (itemNum.ItemId == id)
                                {
                                    numRemain = itemNum.Count;
                                    break;
                                }
                            }
                            if (numRemain >= lockdown.ItemCount)
                            {
                               LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item ItemCount {0}", lockdown.ItemCount);
                               continue;
                            }
                            num = (num >= lockdown.ItemCount - numRemain) ? lockdown.ItemCount - numRemain : num;
                            rebateItems.Add(id, num);
                        }

                        itemIds.Add(id);
                        itemCounts.Add(num);
                        isBinds.Add(true);
                        lockValue += lockdown.Money * (long)num;
                    }
                    else
                    {
                        LogSystem.Mail.Debug("OnBatchSendEmail Lockdown Item SendLicense {0}", id);
                    }
                }

                if (lockValue > Int32.MaxValue) 
                {
                    retData["info"] = "道具总价值超过上限";
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                    rolenameJson["roleName"] = "";
                    rolenameJson["userId"] = "";
                    retData["data"] = rolenameJson;
                    handler.AnswerQuery(retData.ToJson());
                    return;
                }
                else if (itemIds.Count == 0)
                {
                    retData["info"] = "可发道具数量为0";
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                    rolenameJson["roleName"] = "";
                    rolenameJson["userId"] = "";
                    retData["data"] = rolenameJson;
                    handler.AnswerQuery(retData.ToJson());
                    return;
                }
                delta = (int)lockValue;
                if (rebatePrice + delta > getRebateRule(recharge))
                {
                    retData["info"] = "返利总价值超过充值额度上限";
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                    rolenameJson["roleName"] = "";
                    rolenameJson["userId"] = "";
                    retData["data"] = rolenameJson;
                    handler.AnswerQuery(retData.ToJson());
                    return;
                }
            }

            if (MailOperator.SendMailByData(charGuid, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
            {
                retData["code"] = "1";
                retData["status"] = "success";
                retData["rewardTime"] = LongTODataTime(ServerHelper.GetServerTime()).ToString("yyyy-MM-ddTHH:mm:sszzz");
                retData["info"] = "OK";
                DBFullUserDataTask loader = new DBFullUserDataTask();
                loader.Charguid = charGuid;
                loader.Load();
                rolenameJson["roleName"] = loader.FullUserData.basedata.Name;
                rolenameJson["userId"] = loader.FullUserData.basedata.Account;
                retData["data"] = rolenameJson;
                // Only the checked mode sets info and rebateItems, so the RebatePrice update, the
                // RebateItems merge and the AddRechargeTask run only there.
                if (info != null && rebateItems != null)
                {
                    info.RebatePrice += delta;
                    foreach (var addItem in rebateItems)
                    {
                        bool flag = false;
                        foreach (var itemNum in info.RebateItems)
                        {
                            if (itemNum.ItemId == addItem.Key)
                            {
                                itemNum.Count += addItem.Value;
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            SMDRechargeNumInfo itemNum = new SMDRechargeNumInfo
                            {
                                ItemId = addItem.Key,
                                Count = addItem.Value,
                            };
                            info.RebateItems.Add(itemNum);
                        }
                    }

                    AddRechargeTask task = new AddRechargeTask
                    {
                        Guid = charGuid,
                        Recharge = 0,
                        RebatePrice = delta,
                        CountItemMap = rebateItems,
                    };
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_RECHARGE, task);
                }
            }
            else
            {
                retData["info"] = "items error";
                retData["status"] = "fail";
                retData["code"] = "0";
                rolenameJson["roleName"] = "";
                rolenameJson["userId"] = "";
                retData["data"] = rolenameJson;
            }

            handler.AnswerQuery(retData.ToJson());
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        public void OnSendMailToChar(HttpHandler handler)
        {
            // Mails bound "id:count" items either to every player (rewardType "1"), via
            // RefreshAllUserDataTask on the logic service with an optional level range, or to the
            // roleId character. Any item id missing from Tab_CommonItem rejects the request. No
            // lockdown, channel or rebate checks apply on this path.
            JsonData retData = new JsonData();
            retData["code"] = "0";
            retData["status"] = "fail";
            NameValueCollection data = handler.GetQueryString();
            string type2 = data["rewardType"];      
            string title = data["title"];
            string content = data["content"];

            string items = data["items"];
            if (items == null)
            {
                retData["info"] = "items error";
                retData["status"] = "fail";
                retData["code"] = "0";
                retData["roleName"] = "";
                retData["rewardTime"] = "";
                retData["level"] = "";
                retData["vipLevel"] = "";
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            string[] sArrayItems = items.Split(',');
            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();

            for (Int32 i = 0; i < sArrayItems.Length; ++i)
            {
                string[] single = sArrayItems[i].Split(':');

                if (single.Length > 1)
                {
                    int itemId = Convert.ToInt32(single[0]);
                    Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                    if (tabItem == null)
                    {
                        retData["info"] = "invalid item id " + itemId;
                        retData["status"] = "fail";
                        retData["code"] = "0";
                        retData["roleName"] = "";
                        retData["rewardTime"] = "";
                        retData["level"] = "";
                        retData["vipLevel"] = "";
                        handler.AnswerQuery(retData.ToJson());
                        return;
                    }
                    itemIds.Add(itemId);
                    itemCounts.Add(Convert.ToInt32(single[1]));
                    isBinds.Add(true);
                }
            }
            if (type2 == "1")                     //全服玩家
            {
                int levelStart = -1;
                int levelEnd = -1;
                if (data["levelStart"] != null && !data["levelStart"].Equals(""))
                {
                    levelStart = Convert.ToInt32(data["levelStart"]);
                }

                if (data["levelEnd"] != null && !data["levelEnd"].Equals(""))
                {
                    levelEnd = Convert.ToInt32(data["levelEnd"]);
                }

                // Level bounds stay -1 when blank, and rewardTime is passed as -1 here, where the
                // channel mail path passes a computed span.
                List<SMDMailData> mailList = MailOperator.CreateMailData(-1, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, -1, levelStart, levelEnd);
                if (mailList.Count > 0)
                {
                    RefreshAllUserDataTask task = new RefreshAllUserDataTask();
                    task.MailList = mailList;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_LOGIC, task);

                    retData["info"] = "OK";
                    retData["status"] = "success";
                    retData["code"] = "1";
                    retData["roleName"] = "";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                }
                else
                {
                    retData["info"] = "items error";
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["roleName"] = "";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                }
            }
            else
            {
                string roleId = data["roleId"];
                long charGuid = Convert.ToInt64(roleId);        
                if (MailOperator.SendMailByData(charGuid, title, content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
                {
                    retData["code"] = "1";
                    retData["status"] = "success";
                    retData["rewardTime"] = LongTODataTime(ServerHelper.GetServerTime()).ToString("yyyy-MM-ddTHH:mm:sszzz");
                    retData["info"] = "OK";
                    DBFullUserDataTask loader = new DBFullUserDataTask();
                    loader.Charguid = charGuid;
                    loader.Load();
                    retData["roleName"] = loader.FullUserData.basedata.Name;
                    // level and vipLevel are written as numbers on this success reply; every other
                    // reply sends them as empty strings.
                    retData["level"] = loader.FullUserData.basedata.Level;
                    retData["vipLevel"] = loader.FullUserData.binarydata.VipLvl;
                }
                else
                {
                    retData["info"] = "items error";
                    retData["status"] = "fail";
                    retData["code"] = "0";
                    retData["roleName"] = "";
                    retData["rewardTime"] = "";
                    retData["level"] = "";
                    retData["vipLevel"] = "";
                }
            }
            handler.AnswerQuery(retData.ToJson());
            return;
        }

        /// <summary>
        /// 查询角色信息
        /// </summary>
        public void OnQueryCharInfo(HttpHandler handler)
        {
            // Returns the QueryPlayer report for the character whose guid arrives in roleId, read
            // from the in-memory user data.
            NameValueCollection nvcData =  handler.GetQueryString();
            int type = 1;           //queryType
            long charGuid = 0;
            if (type == 0)           // 1 玩家角色ID 2 玩家角色名
            {
                JsonData retData = new JsonData();
                retData["code"] = "0";
                retData["status"] = "fail";
                handler.AnswerQuery(retData.ToJson());
                return;
            }

            if (type == 1)            // 1 玩家角色ID 2 玩家角色名
            {
                try
                {
                    // A missing roleId converts to 0 and gets "no player"; a non-numeric one gets
                    // "val null".
                    charGuid = Convert.ToInt64(nvcData["roleId"]);
                }
                catch (Exception e)
                {
                    JsonData ret = new JsonData();
                    ret["code"] = "0";
                    ret["status"] = "fail";
                    ret["info"] = "val null";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }
            else if (type == 2)
            {
                try
                {
                    string val = nvcData["val"];
                    DBGetCharguidByNameTask loader = new DBGetCharguidByNameTask();
                    loader.Charname = val;
                    loader.Load();
                    charGuid = loader.Charguid;
                }
                catch (Exception e)
                {
                    JsonData ret = new JsonData();
                    ret["code"] = "0";
                    ret["status"] = "fail";
                    ret["info"] = "val null";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }

            if (charGuid == 0)
            {
                JsonData ret = new JsonData();
                ret["code"] = "0";
                ret["status"] = "fail";
                ret["info"] = "no player";
                handler.AnswerQuery(ret.ToJson());
            }
            else
            {
                DBFullUserDataTask loader = new DBFullUserDataTask();
                loader.Charguid = charGuid;
                loader.LoadFormMem();
                // LoadFormMem can leave FullUserData null, and FullUserDataToJson then answers the
                // fail object.
                handler.AnswerQuery(FullUserDataToJson(loader.FullUserData));
            }
        }

        /// <summary>
        /// Wraps QueryPlayer: null data or any exception while building the report gives
        /// {"code":"0","status":"fail"} instead.
        /// </summary>
        private string FullUserDataToJson(SMDFullUserData data)
        {
            JsonData ret = new JsonData();
            ret["code"] = "0";
            ret["status"] = "fail";
            if (data == null)
                return ret.ToJson();
            try
            {
                return QueryPlayer(data);
            }
            catch (Exception e)
            {
                return ret.ToJson();
            }
        }

        /// <summary>
        /// Wraps QueryCharList the same way: a null list or an exception gives the fail object.
        /// </summary>
        private string CharListToJson(List<CharListUnit> vCharList)
        {
            JsonData ret = new JsonData();
            ret["code"] = "0";
            ret["status"] = "fail";
            if (vCharList == null)
                return ret.ToJson();
            try
            {
                return QueryCharList(vCharList);
            }
            catch (Exception e)
            {
                return ret.ToJson();
            }
        }

        /// <summary>
        /// Wraps QueryBanList the same way; the database lookups it makes are inside the try, so a
        /// failing lookup also gives the fail object.
        /// </summary>
        private string BanInfoListToJson(List<BanInfo> vBanInfo, string type, string val)
        {
            JsonData ret = new JsonData();
            ret["code"] = "0";
            ret["status"] = "fail";
            if (vBanInfo == null)
                return ret.ToJson();
            try
            {
                return QueryBanList(vBanInfo, type, val);
            }
            catch (Exception e)
            {
                return ret.ToJson();
            }
        }

        /// <summary>
        /// 充值发货
        /// </summary>
        public void OnDeliverRecharge(HttpHandler handler)
        {
            // Passes a paid order to the user service as a SendRMBItemTask. It answers the plain
            // text "Success" once the task is queued, or "failed" when any value cannot be
            // converted. The raw parameters are logged before parsing, so a rejected order still
            // shows in the RMB log.
            NameValueCollection nvcData = handler.GetQueryString();
            int rmbId = 0;
            long charGuid = 0;
            int price = 0;
            int nExtraCoin = 0;
            int nCoin = 0;
            int payType = 0;
            int quantity = 0;
            try
            {
                LogSystem.RMB.Info("itemId: {0}, price {1} nExtraCoin = {2} Coin = {3} pay_type = {4} quantity = {5} char_id = {6}",
                    new object[] { nvcData["item_id"], nvcData["price"], nvcData["extraCoin"], nvcData["Coin"], nvcData["pay_type"], nvcData["quantity"], nvcData["char_id"] });
                rmbId = Convert.ToInt32(nvcData["item_id"]);
                price = Convert.ToInt32(nvcData["price"]);
                nExtraCoin = Convert.ToInt32(nvcData["extraCoin"]);
                // Coin may carry a fraction; it is parsed as double and truncated toward zero, so
                // "12.7" gives 12.
                nCoin = (int)Convert.ToDouble(nvcData["Coin"]);
                payType = Convert.ToInt32(nvcData["pay_type"]);
                quantity = Convert.ToInt32(nvcData["quantity"]);
                charGuid = Convert.ToInt64(nvcData["char_id"]);
                SendRMBItemTask task = new SendRMBItemTask();
                task.account = nvcData["account"];
                task.channelId = nvcData["channel_id"];
                task.rmbId = rmbId;
                task.price = price;
                task.charGuid = charGuid;
                task.orderId = nvcData["channel_order_id"];
                // Only the exact text "True" sets IsYuanBao; "true", "1" or a missing value leave
                // it false.
                task.IsYuanBao = nvcData["IsYuanBao"] == "True";
                task.nExtraCoin = nExtraCoin;
                task.nCoin = nCoin;
                task.payType = payType;
                task.bingo_orderId = nvcData["bingo_order_id"];
                task.gameCoinType = nvcData["game_coin_type"];
                task.quantity = quantity;
                // A missing vouch_num converts to 0.
                task.vouchNum = Convert.ToInt32(nvcData["vouch_num"]);
                Guid64 guid;
                guid = default(Guid64);
                guid.m_lGuid = charGuid;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Guid = guid;
                transportTask.m_Task = task;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);
                LogSystem.RMB.Info("charid: {0}, recharged {1} nCoin = {2}", charGuid, price, task.nCoin);
                handler.AnswerQuery("Success");
            }
            catch (Exception e)
            {
                LogSystem.RMB.Error("OnDeliverRecharge get exception: {0}", e.ToString());
                handler.AnswerQuery("failed");
            }
        }

        /// <summary>
        /// 清空聊天
        /// </summary>
        public void OnCleanChat(HttpHandler handler)
        {
            // Broadcasts GC_CleanChat through the user service with WorldId -1 as the broadcast
            // target, then answers success.
            GC_CleanChat msg = new GC_CleanChat();
            BroadcastMsgToAllUserTsk task = new BroadcastMsgToAllUserTsk();
            task.WorldId = -1;
            task.GCMsg = msg;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, task);
            JsonData ret = new JsonData();
            ret["status"] = "success";
            ret["code"] = 1;
            ret["info"] = "";
            handler.AnswerQuery(ret.ToJson());
        }

        /// <summary>
        /// 发放帮战奖励
        /// </summary>
        public void OnSendGuildBattleReward(HttpHandler handler)
        {
            // Commits the guild battle reward task directly with 0 and null instead of routing it
            // through ServiceManager, then answers success.
            GMSendGuildBattleRewardTask task = new GMSendGuildBattleRewardTask();
            task.Commit(0, null);
            JsonData ret = new JsonData();
            ret["status"] = "success";
            ret["code"] = 1;
            ret["info"] = "";
            handler.AnswerQuery(ret.ToJson());
        }

        /// <summary>
        /// Encrypts text with AES in CBC mode and returns Base64. The UTF-8 bytes of password are
        /// set as the Key and also as the IV, so password must encode to exactly 16 bytes, the IV
        /// size for the default 128-bit block; other lengths make a setter throw. Zero padding
        /// fills the last block with 0x00 bytes: a 20-byte text becomes 32 cipher bytes and 44
        /// Base64 characters. A text that is already a multiple of 16 bytes gets no extra block.
        /// </summary>
        public static string AESEncrypt_UC(string text, string password)
        {
            RijndaelManaged aes = new RijndaelManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.Zeros;
            byte[] keyBytes = Encoding.UTF8.GetBytes(password);
            aes.Key = keyBytes;
            aes.IV = keyBytes;
            byte[] plainBytes = Encoding.UTF8.GetBytes(text);
            ICryptoTransform encryptor = aes.CreateEncryptor(keyBytes, keyBytes);
            byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
            return Convert.ToBase64String(cipherBytes);
        }

        /// <summary>
        /// 渠道礼包发放
        /// </summary>
        public void Channel_SendGift(HttpHandler handler)
        {
            // Gives a channel gift once per daily period. The gift must exist in
            // Tab_YingYongBaoGiftBase with GiftType 4, otherwise "98". A gift already claimed in
            // the current period answers "11", and a missing mail template or a failed mail
            // answers "94". Success answers "0" and then saves the claimed list with the new gift
            // id.
            NameValueCollection nvcData = handler.GetQueryString();
            DBUserChannelGiftInfo loader = new DBUserChannelGiftInfo();
            long charGuid = Convert.ToInt64(nvcData["roleid"]);
            loader.Charguid = charGuid;
            loader.Load();
            Tab_YingYongBaoGiftBase tabGift = DataInstance<Tab_YingYongBaoGiftBase>.Instance.GetDataById(Convert.ToInt32(nvcData["giftid"]));
            if (tabGift == null)
            {
                handler.AnswerQuery("98");
                return;
            }
            if (tabGift.GiftType != 4)
            {
                handler.AnswerQuery("98");
                return;
            }

            SMDUCGiftInfo giftInfo = new SMDUCGiftInfo();
            List<int> giftIds = new List<int>();
            if (loader.Data != null)
            {
                // The stored claims are kept only when CheckRefreshTime returns the stored Time
                // unchanged; otherwise the list starts empty. The returned value becomes the Time
                // saved with the list.
                int refreshTime = TimeCheck.CheckRefreshTime(loader.Data.Time, ERefreshType.ERT_DAY);
                if (loader.Data.Time == refreshTime)
                {
                    giftIds.AddRange(loader.Data.GiftId);
                }
                giftInfo.Time = refreshTime;
            }
            else
            {
                // A character with no saved record starts from the value CheckRefreshTime returns
                // for 0.
                giftInfo.Time = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            }

            for (int i = 0; i < giftIds.Count; i++)
            {
                if (giftIds[i] == tabGift.ID)
                {
                    handler.AnswerQuery("11");
                    return;
                }
            }
            giftIds.Add(tabGift.ID);

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();
            for (int i = 0; i < tabGift.ItemIdList.Count; i++)
            {
                // Negative item ids are skipped; each count is taken from the same index of
                // ItemCountList.
                if (tabGift.ItemIdList[i] < 0)
                    continue;
                itemIds.Add(tabGift.ItemIdList[i]);
                itemCounts.Add(tabGift.ItemCountList[i]);
                isBinds.Add(true);
            }

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(tabGift.MailId);
            if (tabMail == null)
            {
                handler.AnswerQuery("94");
                return;
            }
            if (MailOperator.SendMailByData(charGuid, tabMail.Title, tabMail.Content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
            {
                // The answer is sent before the claim list is saved, and SavePlayerChannelGiftList
                // does not report save failures.
                handler.AnswerQuery("0");
            }
            else
            {
                handler.AnswerQuery("94");
                return;
            }
            giftInfo.GiftId.Clear();
            giftInfo.GiftId.AddRange(giftIds);
            SavePlayerChannelGiftList(charGuid, giftInfo);
        }

        /// <summary>
        /// UC礼包发放
        /// </summary>
        public void UC_SendGift(HttpHandler handler)
        {
            // Follows the same claim and mail flow as Channel_SendGift but answers JSON that
            // echoes the request id with a state code and message. On success, data holds the
            // Base64 output of AESEncrypt_UC over {"result":"true"}. Fail replies carry the state
            // alone.
            NameValueCollection nvcData = handler.GetQueryString();
            JsonData state = new JsonData();
            JsonData result = new JsonData();
            JsonData ret = new JsonData();
            ret["id"] = nvcData["id"].ToString();
            DBUserChannelGiftInfo loader = new DBUserChannelGiftInfo();
            long charGuid = Convert.ToInt64(nvcData["roleid"]);
            loader.Charguid = charGuid;
            loader.Load();
            Tab_YingYongBaoGiftBase tabGift = DataInstance<Tab_YingYongBaoGiftBase>.Instance.GetDataById(Convert.ToInt32(nvcData["giftid"]));
            if (tabGift == null || tabGift.GiftType != 4)
            {
                state["code"] = "5000032";
                state["msg"] = "礼包编号错误";
                result["result"] = "false";
                ret["state"] = state;
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            SMDUCGiftInfo giftInfo = new SMDUCGiftInfo();
            List<int> giftIds = new List<int>();
            if (loader.Data != null)
            {
                int refreshTime = TimeCheck.CheckRefreshTime(loader.Data.Time, ERefreshType.ERT_DAY);
                if (loader.Data.Time == refreshTime)
                {
                    giftIds.AddRange(loader.Data.GiftId);
                }
                giftInfo.Time = refreshTime;
            }
            else
            {
                giftInfo.Time = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_DAY);
            }

            for (int i = 0; i < giftIds.Count; i++)
            {
                if (giftIds[i] == tabGift.ID)
                {
                    state["code"] = "5000036";
                    state["msg"] = "已经领取";
                    result["result"] = "false";
                    ret["state"] = state;
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }
            giftIds.Add(tabGift.ID);

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();
            for (int i = 0; i < tabGift.ItemIdList.Count; i++)
            {
                if (tabGift.ItemIdList[i] < 0)
                    continue;
                itemIds.Add(tabGift.ItemIdList[i]);
                itemCounts.Add(tabGift.ItemCountList[i]);
                isBinds.Add(true);
            }

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(tabGift.MailId);
            if (tabMail == null)
            {
                state["code"] = "5000000";
                state["msg"] = "服务器内部错误";
                result["result"] = "false";
                ret["state"] = state;
                handler.AnswerQuery(ret.ToJson());
                return;
            }
            if (MailOperator.SendMailByData(charGuid, tabMail.Title, tabMail.Content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
            {
                state["code"] = "2000000";
                state["msg"] = "成功";
                result["result"] = "true";
                ret["data"] = AESEncrypt_UC(result.ToJson(), "PLACEHOLDER_KEY1");
                ret["state"] = state;
                handler.AnswerQuery(ret.ToJson());
            }
            else
            {
                state["code"] = "5000000";
                state["msg"] = "服务器内部错误";
                result["result"] = "false";
                ret["state"] = state;
                handler.AnswerQuery(ret.ToJson());
                return;
            }
            giftInfo.GiftId.Clear();
            giftInfo.GiftId.AddRange(giftIds);
            SavePlayerChannelGiftList(charGuid, giftInfo);
        }

        /// <summary>
        /// Writes the claimed gift ids and their Time for the character. Exceptions from the save
        /// are caught, and the result of SaveToDB is not passed back.
        /// </summary>
        private void SavePlayerChannelGiftList(long CharGuid, SMDUCGiftInfo vInfo)
        {
            DBUpdateChannelGiftListInfoTask dbTask = new DBUpdateChannelGiftListInfoTask();
            dbTask.guid = CharGuid;
            dbTask.ChannelGiftList = vInfo;
            try
            {
                dbTask.SaveToDB();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 应用宝礼包发放
        /// </summary>
        public void YingYongBao_SendGift(HttpHandler handler)
        {
            // Gives a task gift to a character in memory. The gift's Param selects a mission slot.
            // GiftType 1 repeats per daily period and is tracked by a refresh value stored in
            // MissionData slot Param; every other type is tracked by bit Param of MissionFlag.
            // Replies: 101 no character, 105 no gift, 102 already given, 106 Param out of range,
            // 103 mail failure, 0 success, after which SendYingYongBaoGift runs.
            JsonData ret = new JsonData();
            NameValueCollection nvcData = handler.GetQueryString();
            DBFullUserDataTask loader = new DBFullUserDataTask();
            long charGuid = Convert.ToInt64(nvcData["roleid"]);
            loader.Charguid = charGuid;
            loader.LoadFormMem();
            if (loader.FullUserData == null)
            {
                ret["ret"] = 101;
                ret["msg"] = "用户尚未在应用创建角色";
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            Tab_YingYongBaoGiftBase tabGift = DataInstance<Tab_YingYongBaoGiftBase>.Instance.GetDataById(Convert.ToInt32(nvcData["taskid"]));
            if (tabGift == null)
            {
                ret["ret"] = 105;
                ret["msg"] = "没有这个礼包";
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            SMDFullUserData data = loader.FullUserData;
            bool received = false;
            // Read through GetMissionDataById, so a Param outside BASE..MAX reads -1. Only
            // GiftType 1 compares this value with refreshTime.
            int lastTime = GetMissionDataById((EMissionDataId)tabGift.Param, data);
            int refreshTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.ERT_DAY);
            switch (tabGift.GiftType)
            {
                case 1:
                    if (lastTime == refreshTime)
                    {
                        received = true;
                    }
                    break;
                case 2:
                    received = GetMissionFlagById((EMissionFlagId)tabGift.Param, data);
                    break;
                case 3:
                    received = GetMissionFlagById((EMissionFlagId)tabGift.Param, data);
                    break;
            }
            if (received)
            {
                ret["ret"] = 102;
                ret["msg"] = "该步骤奖励已发放过";
                handler.AnswerQuery(ret.ToJson());
                return;
            }

            byte[] missionData = data.mission.MissionData;
            byte[] missionFlag = data.mission.MissionFlag;
            if (tabGift.GiftType == 1)
            {
                // Param must be within 0 to 4095. Outside that range nothing is written and 106 is
                // returned.
                if (tabGift.Param > -1 && tabGift.Param < 4096)
                {
                    // Stores refreshTime big-endian, the inverse of GetMissionDataById: 66051
                    // becomes bytes 00 01 02 03 at indices Param*4 to Param*4+3.
                    missionData[tabGift.Param * 4] = (byte)((refreshTime >> 24) & 0xFF);
                    missionData[tabGift.Param * 4 + 1] = (byte)((refreshTime >> 16) & 0xFF);
                    missionData[tabGift.Param * 4 + 2] = (byte)((refreshTime >> 8) & 0xFF);
                    missionData[tabGift.Param * 4 + 3] = (byte)(refreshTime & 0xFF);
                }
                else
                {
                    ret["ret"] = 106;
                    ret["msg"] = "奖励发放失败";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }
            else
            {
                if (tabGift.Param > -1 && tabGift.Param < 4096)
                {
                    BitOperator.SetBitFlag(missionFlag, tabGift.Param, true);
                }
                else
                {
                    ret["ret"] = 106;
                    ret["msg"] = "奖励发放失败";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
            }

            List<int> itemIds = new List<int>();
            List<int> itemCounts = new List<int>();
            List<bool> isBinds = new List<bool>();
            for (int i = 0; i < tabGift.ItemIdList.Count; i++)
            {
                if (tabGift.ItemIdList[i] < 0)
                    continue;
                itemIds.Add(tabGift.ItemIdList[i]);
                itemCounts.Add(tabGift.ItemCountList[i]);
                isBinds.Add(true);
            }

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(tabGift.MailId);
            if (tabMail == null)
            {
                ret["ret"] = 103;
                ret["msg"] = "奖励发放失败";
                handler.AnswerQuery(ret.ToJson());
            }
            else if (MailOperator.SendMailByData(charGuid, tabMail.Title, tabMail.Content, itemIds, itemCounts, isBinds, null, null, 0, -1, 0))
            {
                ret["ret"] = 0;
                ret["msg"] = "步骤已完成或奖励发放成功";
                handler.AnswerQuery(ret.ToJson());
                SendYingYongBaoGift(charGuid, tabGift.ID, missionData, missionFlag);
            }
            else
            {
                ret["ret"] = 103;
                ret["msg"] = "奖励发放失败";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// Queues a SendYingYongBaoGift task to the character through the user service, then saves
        /// the given MissionData and MissionFlag arrays as they are. Exceptions from the save are
        /// caught and not reported.
        /// </summary>
        public void SendYingYongBaoGift(long CharGuid, int GiftId, byte[] MissionMDInfo, byte[] MissionMFInfo)
        {
            SendYingYongBaoGift task = new SendYingYongBaoGift();
            task.Guid = CharGuid;
            task.GiftId = GiftId;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = CharGuid;
            transportTask.m_Task = task;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);

            DBUpdateYingYongBaoGiftInfoTask dbTask = new DBUpdateYingYongBaoGiftInfoTask();
            dbTask.guid = CharGuid;
            dbTask.MissionMDInfo = MissionMDInfo;
            dbTask.MissionMFInfo = MissionMFInfo;
            try
            {
                dbTask.SaveToDB();
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Calls Serialize.ClearDisableMsg and answers an empty string.
        /// </summary>
        public void ClearDisableMsg(HttpHandler handler)
        {
            Serialize.ClearDisableMsg();
            handler.AnswerQuery("");
        }

        /// <summary>
        /// Passes the msgId parameter to Serialize.AddDisableMsg and answers an empty string.
        /// </summary>
        public void AddDisableMsg(HttpHandler handler)
        {
            NameValueCollection nvcData = handler.GetQueryString();
            Serialize.AddDisableMsg(Convert.ToInt32(nvcData["msgId"]));
            handler.AnswerQuery("");
        }

        /// <summary>
        /// Type 0 adds the message named by messageId, and type 1 clears through Serialize. The
        /// parameter here is messageId, while AddDisableMsg reads msgId.
        /// </summary>
        public void AddOrClearDisableMsg(HttpHandler handler)
        {
            NameValueCollection nvcData = handler.GetQueryString();
            int type = Convert.ToInt32(nvcData["type"]);
            if (type == 0)
            {
                Serialize.AddDisableMsg(Convert.ToInt32(nvcData["messageId"]));
                handler.AnswerQuery("");
            }
            else if (type == 1)
            {
                Serialize.ClearDisableMsg();
                handler.AnswerQuery("");
            }
        }

        /// <summary>
        /// 清除系统公告
        /// </summary>
        public void OnClearSystemShout(HttpHandler handler)
        {
            // Queues ClearDurationSysTask on the chat service and answers code "1". Code "4"
            // appears only when queuing throws.
            try
            {
                ClearDurationSysTask task = new ClearDurationSysTask();
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_CHAT, task);
                JsonData ret = new JsonData();
                ret["status"] = "success";
                ret["code"] = "1";
                ret["info"] = "";
                handler.AnswerQuery(ret.ToJson());
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["status"] = "failed";
                ret["code"] = "4";
                ret["info"] = "";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// 系统公告
        /// </summary>
        public void OnSystemShout(HttpHandler handler)
        {
            // Schedules a timed system announcement on the chat service. duration is endTime minus
            // startTime in whole seconds, so 10:00 to 12:00 gives 7200. The request is refused
            // with code "5" when duration is outside 1..86400 or cycleTime is below 30.
            // channelRange 2 limits the announcement to the comma-separated channelId list;
            // otherwise ChannelIdList stays null.
            NameValueCollection nvcData = handler.GetQueryString();
            int duration = 0;
            string content = null;
            int cycleTime = 0;
            List<string> channelIdList = null;
            try
            {
                DateTime startTime = Convert.ToDateTime(nvcData["startTime"]);
                DateTime endTime = Convert.ToDateTime(nvcData["endTime"]);
                duration = (int)(endTime - startTime).TotalSeconds;
                content = nvcData["content"];
                cycleTime = Convert.ToInt32(nvcData["cycleTime"]);
                if (Convert.ToInt32(nvcData["channelRange"]) == 2)
                {
                    string[] channelIds = nvcData["channelId"].Split(',');
                    if (channelIds != null && channelIds.Length != 0)
                    {
                        channelIdList = new List<string>();
                        for (int i = 0; i < channelIds.Length; i++)
                        {
                            channelIdList.Add(channelIds[i]);
                        }
                    }
                }
                if (duration > 86400 || cycleTime < 30 || duration <= 0)
                {
                    JsonData ret = new JsonData();
                    ret["status"] = "failed";
                    ret["code"] = "5";
                    ret["info"] = "Time illegal ";
                    handler.AnswerQuery(ret.ToJson());
                }
                else
                {
                    SetDurationSysTask task = new SetDurationSysTask();
                    task.DicInfo = content;
                    // DurationMin receives the seconds value computed above, and IntervalMin
                    // receives cycleTime as sent.
                    task.DurationMin = duration;
                    task.IntervalMin = cycleTime;
                    task.ChannelIdList = channelIdList;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_CHAT, task);
                    JsonData ret = new JsonData();
                    ret["status"] = "success";
                    ret["code"] = "1";
                    ret["info"] = "";
                    handler.AnswerQuery(ret.ToJson());
                }
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["status"] = "failed";
                ret["code"] = "4";
                ret["info"] = "";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// 发放天梯神器
        /// </summary>
        public void OnAddArtifact(HttpHandler handler)
        {
            // Forwards a ladder artifact grant to the user service. It wraps the task in
            // TransportToUserNeedOffLineMsgTask rather than the TransportToUserTask the other
            // handlers here use. Conversion errors answer code "4".
            NameValueCollection nvcData = handler.GetQueryString();
            long charGuid = 0;
            int artifactId = 0;
            int level = 0;
            int score = 0;
            int rank = 0;
            try
            {
                charGuid = Convert.ToInt64(nvcData["guid"]);
                artifactId = Convert.ToInt32(nvcData["artifactId"]);
                level = Convert.ToInt32(nvcData["level"]);
                score = Convert.ToInt32(nvcData["score"]);
                rank = Convert.ToInt32(nvcData["rank"]);
                ReceiveLadderArtifactTask task = new ReceiveLadderArtifactTask();
                task.ArtifactId = artifactId;
                task.Guid = charGuid;
                task.Level = level;
                task.Score = score;
                task.Rank = rank;
                TransportToUserNeedOffLineMsgTask transportTask = new TransportToUserNeedOffLineMsgTask();
                transportTask.m_Guid.m_lGuid = charGuid;
                transportTask.m_Task = task;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);
                JsonData ret = new JsonData();
                ret["status"] = "success";
                ret["code"] = "1";
                ret["info"] = "";
                handler.AnswerQuery(ret.ToJson());
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["status"] = "failed";
                ret["code"] = "4";
                ret["info"] = "";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// 替换帮会公告
        /// </summary>
        public void GuildNoticeReplace(HttpHandler handler)
        {
            // Replaces a guild's notice through the guild service. guildId must be positive and
            // content non-empty, otherwise state 0 with "param Error". The success reply sends
            // state as the string "1".
            NameValueCollection nvcData = handler.GetQueryString();
            long guildId = 0;
            string content = "";
            try
            {
                JsonData ret = new JsonData();
                guildId = Convert.ToInt64(nvcData["lGuid"]);
                content = nvcData["content"];
                if (guildId <= 0 || string.IsNullOrEmpty(content))
                {
                    ret["state"] = 0;
                    ret["msg"] = "param Error";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
                GuildNoticeReplace task = new GuildNoticeReplace();
                task.GuildId = guildId;
                task.content = content;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_GUILD, task);
                ret["state"] = "1";
                ret["msg"] = "success";
                handler.AnswerQuery(ret.ToJson());
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["status"] = "1";
                ret["success"] = "Exception";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// 用户处罚
        /// </summary>
        public void UserPunish(HttpHandler handler)
        {
            // Bans or unbans a character from a punishment request. Type 12 is acknowledged with
            // success and does nothing else. With enable 1, type 101 becomes BanType 0 and every
            // other type BanType 1. Any other enable value becomes BanType -1 with no end time,
            // which BanChar handles as a lift. bannedToMs is compared against milliseconds since
            // 1970.
            NameValueCollection nvcData = handler.GetQueryString();
            int type = 0;
            long bannedToMs = 0;
            int enable = 0;
            long charGuid = 0;
            try
            {
                type = Convert.ToInt32(nvcData["type"]);
                if (type == 12)
                {
                    JsonData ret = new JsonData();
                    ret["status"] = "1";
                    ret["msg"] = "success";
                    handler.AnswerQuery(ret.ToJson());
                    return;
                }
                bannedToMs = Convert.ToInt64(nvcData["bannedToMs"]);
                enable = Convert.ToInt32(nvcData["enable"]);
                charGuid = Convert.ToInt64(nvcData["rid"]);
                if (enable == 1)
                {
                    type = type == 101 ? 0 : 1;
                }
                else
                {
                    type = -1;
                    bannedToMs = 0;
                }
                DBGetNameByCharguidTask loader = new DBGetNameByCharguidTask();
                loader.Charguid = charGuid;
                loader.Load();

                BanInfo info = new BanInfo();
                info.BanType = type;
                info.Guid = charGuid;
                info.BanReason = "示例系统封禁";
                if (bannedToMs > 0)
                {
                    // nowMs is the local clock in milliseconds since 1970. bannedToMs is shifted
                    // by 28800000 ms, eight hours, before the difference is taken, and the
                    // remaining span is added to server time. When bannedToMs + 28800000 exceeds
                    // nowMs by 3,600,000, the ban ends one hour after the current server time.
                    long nowTicks = DateTime.Now.Ticks;
                    DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    long nowMs = (nowTicks - epoch.Ticks) / 10000L;
                    long remainMs = bannedToMs + 28800000L - nowMs;
                    // Same cap as OnBanChar: a span above Int32.MaxValue minutes becomes
                    // Int32.MaxValue × 60000 ms. A negative span is added unchanged, which puts
                    // BanEndTime before the current server time.
                    if (remainMs / 60000L > 2147483647L)
                    {
                        remainMs = 128849018820000L;
                    }
                    info.BanEndTime = ServerHelper.GetServerTime() + remainMs;
                }
                else
                {
                    // With no end given, the ban end is set to the current server time.
                    info.BanEndTime = ServerHelper.GetServerTime();
                }

                if (BanChar(info))
                {
                    JsonData ret = new JsonData();
                    ret["status"] = "1";
                    ret["msg"] = "success";
                    handler.AnswerQuery(ret.ToJson());
                }
                else
                {
                    JsonData ret = new JsonData();
                    ret["status"] = "0";
                    ret["msg"] = "failed";
                    handler.AnswerQuery(ret.ToJson());
                }
            }
            catch (Exception e)
            {
                JsonData ret = new JsonData();
                ret["status"] = "0";
                ret["msg"] = "failed";
                handler.AnswerQuery(ret.ToJson());
            }
        }

        /// <summary>
        /// 设置福利角色
        /// </summary>
        public void OnSetWelfareRole(HttpHandler handler)
        {
            // Marks a character as a welfare role through the user service. It answers the plain
            // text "Success", or the exception message when role is not numeric.
            string result = "nil";
            NameValueCollection nvcData = handler.GetQueryString();
            long charGuid = 0;
            try
            {
                charGuid = Convert.ToInt64(nvcData["role"]);
                SetWelfareRoleTask task = new SetWelfareRoleTask();
                task.m_lGuid = charGuid;
                Guid64 guid;
                guid = default(Guid64);
                guid.m_lGuid = charGuid;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Guid = guid;
                transportTask.m_Task = task;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask);
                result = "Success";
            }
            catch (Exception e)
            {
                result = e.Message;
            }
            handler.AnswerQuery(result);
        }

        /// <summary>
        /// Builds one row of the package listing; every value is already text, exactly as it
        /// appears in the JSON.
        /// </summary>
        private GMItemData SetJsonData(string itemType, string itemId, string itemName, string itemStatus, string amout)
        {
            GMItemData tempData = new GMItemData();
            tempData.itemType = itemType;
            tempData.itemId = itemId;
            tempData.itemName = itemName;
            tempData.itemStatus = itemStatus;
            tempData.amout = amout;
            return tempData;
        }

        /// <summary>
        /// Reply shape for QueryPlayer. Newtonsoft writes every public field under its own name, so
        /// the field names are the wire keys. The list fields start empty and are written as []
        /// when nothing is added. QueryPlayer never fills divineTroopsLists, zuoqiLists,
        /// entourageLists or extraLists; it puts that data into customizeList and othersList.
        /// </summary>
        private class PlayerGMInfo
        {
            public string code;
            public string status;
            public string roleId;
            public string userId;
            public string roleName;
            public string usedRole;
            public string majorId;
            public string majorName;
            public string level;
            public string vipLevel;
            public string empiricalValue;
            public object extInfo;
            public string serverId;
            public string serverName;
            public string platformId;
            public string platformName;
            public string topUpStarCoin;
            public string copper;
            public string currentOnlineTime;
            public string bannedType;
            public string createTime;
            public string clientVersion;
            public string deviceInfo;
            public object customizeList;
            public object othersList;
            public List<PlayerGMGoods> goodsList = new List<PlayerGMGoods>();
            public List<PlayerDivineTroops> divineTroopsLists = new List<PlayerDivineTroops>();
            public List<PlayerShenWen> shenwenLists = new List<PlayerShenWen>();
            public List<PlayerZuoQi> zuoqiLists = new List<PlayerZuoQi>();
            public List<PlayerMagicWing> magicWingLists = new List<PlayerMagicWing>();
            public List<PlayerEntourage> entourageLists = new List<PlayerEntourage>();
            public List<extra> extraLists = new List<extra>();

        }

        /// <summary>
        /// status holds the bag section label and quantity holds the count as text.
        /// </summary>
        private class PlayerGMGoods
        {
            public string goodsId;
            public string goodsName;
            public string quantity;
            public string status;
        }

        /// <summary>
        /// k1 to k4 are filled in the order of the matching title array in QueryPlayer: id, name,
        /// level, attribute text. The mount, rune and entourage rows below use the same layout.
        /// </summary>
        private class PlayerDivineTroops
        {
            public string k1;
            public string k2;
            public string k3;
            public string k4;
        }

        private class PlayerShenWen
        {
            public string k1;
            public string k2;
            public string k3;
            public string k4;
        }

        private class PlayerZuoQi
        {
            public string k1;
            public string k2;
            public string k3;
            public string k4;
        }

        /// <summary>
        /// Named fields for one wing unit; level and attribute text come from the character's wing
        /// level row, not from the unit.
        /// </summary>
        private class PlayerMagicWing
        {
            public string magicWingId;
            public string magicWingName;
            public string magicWingLevel;
            public string magicWingAttr;
        }

        private class PlayerEntourage
        {
            public string k1;
            public string k2;
            public string k3;
            public string k4;
        }

        /// <summary>
        /// Reply shape for QueryCharList, with one PlayerInfo per character.
        /// </summary>
        private class UserInfo
        {
            public string status;
            public string code;
            public List<PlayerInfo> roleLists = new List<PlayerInfo>();
        }

        private class PlayerInfo
        {
            public string roleId;
            public string roleName;
            public string platformId;
            public string serverId;
        }

        /// <summary>
        /// One key/value pair inside the othersList group of QueryPlayer.
        /// </summary>
        private class extra
        {
            public string k;
            public string v;
        }

        /// <summary>
        /// totalCount is the matched row count as text; it is also "0" when the placeholder row is
        /// present.
        /// </summary>
        private class BanGMInfo
        {
            public string status;
            public string code;
            public string info;
            public string totalCount;
            public List<BannedInfo> bannedInfoList = new List<BannedInfo>();
        }

        /// <summary>
        /// Account is declared but QueryBanList never sets it, so it is written as null.
        /// </summary>
        private class BannedInfo
        {
            public string roleId;
            public string roleName;
            public string bannedType;
            public string lockTime;
            public string unlockTime;
            public string optTime;
            public string remark;
            public string bannedDimension;
            public string operatorname;
            public string operatorId;
            public string Account;
        }

        /// <summary>
        /// Row of the package listing; itemType repeats the requested packageType as text, and
        /// itemStatus carries the bind flag for bag items.
        /// </summary>
        private class GMItemData
        {
            public string  itemType;
            public string  itemId;
            public string  itemName;
            public string  itemStatus; 
            public string  amout;
        }

        /// <summary>
        /// Lists a character's items of one packageType. Type 1 covers every common and equipment
        /// list of the bag, temporary bag, warehouse and equipped slots, with bind flag and count.
        /// Types 2 to 5 cover the JieYuan, ShenShou, ShenWangZhanJing and WarPet collections; each
        /// entry counts as 1 except ShenWangZhanJing entries, which report Num. Rows whose table
        /// lookup fails are left out. A character not in memory, or without a bag, gets the empty
        /// object {}, and an exception gives code "-3".
        /// </summary>
        public void OnQueryPlayerPackageInfo(HttpHandler handler)
        {
            JObject retData = new JObject();
            try
            {
                NameValueCollection nvcData = handler.GetQueryString();
                long roleId = Convert.ToInt64(nvcData["roleId"]);      
                int packageType = Convert.ToInt32(nvcData["packageType"]);

                DBFullUserDataTask loader = new DBFullUserDataTask();
                loader.Charguid = roleId;
                loader.LoadFormMem();

                if (loader.FullUserData != null&&loader.FullUserData.bag != null)
                {
                    List<GMItemData> itemInfoList = new List<GMItemData>();
                    if (packageType == 1)
                    {
                        SMDComItemBag items = loader.FullUserData.bag;
                        Tab_CommonItem tempData = null;
                        for (int i = 0; i < items.m_lstComItemInBag.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstComItemInBag[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstComItemInBag[i].ItemBind ? "1" : "0", items.m_lstComItemInBag[i].ItemCount.ToString()));
                        }
                        for (int i = 0; i < items.m_lstComItemInTmpBag.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstComItemInTmpBag[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstComItemInTmpBag[i].ItemBind ? "1" : "0", items.m_lstComItemInTmpBag[i].ItemCount.ToString()));
                        }
                        for (int i = 0; i < items.m_lstWarehouseComItem.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstWarehouseComItem[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstWarehouseComItem[i].ItemBind ? "1" : "0", items.m_lstWarehouseComItem[i].ItemCount.ToString()));
                        }
                        for (int i = 0; i < items.m_lstEquipItemInBag.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstEquipItemInBag[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstEquipItemInBag[i].ItemBind ? "1" : "0", "1"));
                        }
                        for (int i = 0; i < items.m_lstEquipItemInTmpBag.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstEquipItemInTmpBag[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstEquipItemInTmpBag[i].ItemBind ? "1" : "0", "1"));
                        }
                        for (int i = 0; i < items.m_lstWarehouseEquipItem.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstWarehouseEquipItem[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstWarehouseEquipItem[i].ItemBind ? "1" : "0", "1"));
                        }
                        for (int i = 0; i < items.m_lstEquipItemEquiped.Count; i++)
                        {
                            tempData = DataInstance<Tab_CommonItem>.Instance.GetDataById(items.m_lstEquipItemEquiped[i].ItemId);
                            if (tempData == null)
                                continue;
                            itemInfoList.Add(SetJsonData("1", tempData.Id.ToString(), tempData.Name, items.m_lstEquipItemEquiped[i].ItemBind ? "1" : "0", "1"));
                        }
                    }
                    else if (packageType == 2)
                    {
                        SMDJieYuanData items = loader.FullUserData.binarydata.JieYuanData;
                        if (items != null)
                        {
                            Tab_JieYuanBase tempData = null;
                            for (int i = 0; i < items.BagList.Count; i++)
                            {
                                tempData = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(items.BagList[i].Id);
                                if (tempData == null)
                                    continue;
                                itemInfoList.Add(SetJsonData("2", tempData.ID.ToString(), tempData.Name, "0", "1"));
                            }

                            for (int i = 0; i < items.EquipList.Count; i++)
                            {
                                tempData = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(items.EquipList[i].Id);
                                if (tempData == null)
                                    continue;
                                itemInfoList.Add(SetJsonData("2", tempData.ID.ToString(), tempData.Name, "0", "1"));
                            }
                        }
                    }
                    else if (packageType == 3)
                    {
                        SMDShenShouData items = loader.FullUserData.binarydata.ShenShouData;
                        if (items != null)
                        {
                            Tab_ShenShouEquipBase tempData = null;
                            for (int i = 0; i < items.BagList.Count; i++)
                            {
                                tempData = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(items.BagList[i].Id);
                                if (tempData == null)
                                    continue;
                                itemInfoList.Add(SetJsonData("3", tempData.ID.ToString(), tempData.Name, "0", "1"));
                            }

                            for (int i = 0; i < items.EquipedList.Count; i++)
                            {
                                tempData = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(items.EquipedList[i].Id);
                                if (tempData == null)
                                    continue;
                                itemInfoList.Add(SetJsonData("3", tempData.ID.ToString(), tempData.Name, "0", "1"));
                            }
                        }
                    }
                    else if (packageType == 4)
                    {
                        SMDShenWangZhanJingData items = loader.FullUserData.binarydata.ShenWangZhanJingData;
                        if (items != null)
                        {
                            Tab_ShenWangZhanJiaEquip tempData = null;
                            for (int i = 0; i < items.BagList.Count; i++)
                            {
                                for (int j = 0; j < items.BagList[i].EquipList.Count; j++)
                                {
                                    tempData = DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(items.BagList[i].EquipList[j].TabId);
                                    if (tempData == null)
                                        continue;
                                    itemInfoList.Add(SetJsonData("4", tempData.ID.ToString(), tempData.Name, "0", items.BagList[i].EquipList[j].Num.ToString()));
                                }
                            }
                        }
                    }
                    else if (packageType == 5)
                    {
                        SMDWarPetBaseData items = loader.FullUserData.binarydata.WarPetBaseData;
                        if (items != null)
                        {
                            Tab_WarPetEquip tempData = null;
                            for (int i = 0; i < items.BagList.Count; i++)
                            {
                                tempData = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(items.BagList[i].TabId);
                                if (tempData == null)
                                    continue;
                                itemInfoList.Add(SetJsonData("5", tempData.ID.ToString(), tempData.Name, "0", "1"));
                            }
                        }
                    }

                    retData["status"] = "utf8";
                    retData["code"] = "1";
                    // serverId is echoed from the request, while platform and server names come
                    // from ServerConfig.
                    retData["platformId"] = ServerConfig.PlatformId;
                    retData["platformName"] = ServerConfig.PlatformName;
                    retData["serverId"] = nvcData["serverId"];
                    retData["serverName"] = ServerConfig.ServerName;
                    retData["roleId"] = roleId.ToString();
                    retData["roleName"] = loader.FullUserData.basedata.Name;
                    retData["totalCount"] = itemInfoList.Count.ToString();
                    retData["packageInfoList"] = JToken.FromObject(itemInfoList);
                }
            } catch (Exception ex)
            {
                retData["code"] = "-3";
                retData["info"] = "ServerGame Exception ";
            }
            handler.AnswerQuery(retData.ToString(Formatting.None));
        }

        /// <summary>
        /// Removes items from a character. itemInfo lists "id:bind:count" entries separated by ";",
        /// as in "1001:1:5;2002:0:1", where bind 1 means bound. An online character's list goes to
        /// the user service as a GMDelectItemTask. For an offline character, the cached data is
        /// edited here by item class and then saved. The success JSON is sent on both paths, and an
        /// exception, including one from a missing itemInfo, gives code "-5".
        /// </summary>
        public void OnRecoveryItem(HttpHandler handler)
        {
            JObject retData = new JObject();
            try
            {
                NameValueCollection nvcData = handler.GetQueryString();
                long roleId = Convert.ToInt64(nvcData["roleId"]);      //角色ID
                string itemInfo = nvcData["itemInfo"];      //itemInfoList

                DBFullUserDataTask loader = new DBFullUserDataTask();
                loader.Charguid = roleId;
                loader.LoadFormMem();

                if (loader == null || "".Equals(itemInfo))
                {
                    retData["code"] = "-5";
                    retData["info"] = "ServerGame vFullUserTask Null ";
                    handler.AnswerQuery(retData.ToString(Formatting.None));
                    return;
                }

                string[] arrayItems = itemInfo.Split(';');
                if (arrayItems == null)
                {
                    retData["code"] = "-5";
                    retData["info"] = "ServerGame itemInfoList Null ";
                    handler.AnswerQuery(retData.ToString(Formatting.None));
                    return;
                }
                List<SMDComItem> itemList = new List<SMDComItem>();
                for (Int32 i = 0; i < arrayItems.Length; ++i)
                {
                    if (arrayItems[i] == null)
                    {
                        continue;
                    }
                    string[] single = arrayItems[i].Split(':');
                    // Entries without exactly three parts are skipped, but a non-numeric part
                    // makes Int32.Parse throw and ends the request with code "-5".
                    if (single == null || single.Length != 3)
                    {
                        continue;
                    }
                    SMDComItem comItem = new SMDComItem();
                    comItem.ItemId = Int32.Parse(single[0]);
                    comItem.ItemBind = (Int32.Parse(single[1]) == 1 ? true : false);
                    comItem.ItemCount = Int32.Parse(single[2]);
                    itemList.Add(comItem);
                }

                retData["status"] = "utf8";
                retData["code"] = "1";
                retData["roleId"] = roleId.ToString();
                retData["roleName"] = loader.FullUserData.basedata.Name;
                retData["recoveryTime"] = LongTODataTime(ServerHelper.GetServerTime()).ToString("yyyy-MM-ddTHH:mm:ss.fffzzz").Replace("+08:00", "+0800");

                // For an online character nothing is removed here; the task is queued and the
                // reply is sent at once.
                if (loader.FullUserData.basedata.OnlineState == (int)EPlayerOnlineState.EOS_ONLINE) //在线玩家交给User线程回收
                {
                    GMDelectItemTask task = new GMDelectItemTask();
                    task.ObjId = roleId;
                    task.comItemList.AddRange(itemList);
                    Guid64 guid;
                    guid = default(Guid64);
                    guid.m_lGuid = roleId;
                    TransportToUserTask transportTask = new TransportToUserTask();
                    transportTask.m_Task = task;
                    transportTask.m_Guid = guid;
                    ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, transportTask); //给User线程发消息                                                          
                    handler.AnswerQuery(retData.ToString(Formatting.None));
                    return;
                }
                else if (itemList.Count > 0)
                {
                    for (int i=0;i< itemList.Count;i++)
                    {
                        int itemId = itemList[i].ItemId;
                        int itemCount = itemList[i].ItemCount;
                        bool itemBind = itemList[i].ItemBind;
                        // The item class decides which collections are searched. EIC_HUNJIANG, and
                        // any class without a case, removes nothing.
                        EItemClass itemClass = ItemTool.GetItemClass(itemId);
                        switch(itemClass)
                        {
                            case EItemClass.EIC_FUHUN:
                            case EItemClass.EIC_MIJI:
                            case EItemClass.EIC_TREASURE:
                                SMDComItemBag bag = loader.FullUserData.bag;
                                if (bag != null)
                                {
                                    // Lists are walked from the end, so RemoveAt never shifts an
                                    // entry not yet visited. Only entries with the same bind flag
                                    // match. Whole stacks are used before one is reduced: asking
                                    // for 7 when the last two matching stacks hold 4 and 5 removes
                                    // the 4-stack and leaves 2 in the other.
                                    for (int j = bag.m_lstComItemInBag.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (bag.m_lstComItemInBag[j].ItemId != itemId)
                                            continue;
                                        if (bag.m_lstComItemInBag[j].ItemBind != itemBind)
                                            continue;
                                        if (itemCount >= bag.m_lstComItemInBag[j].ItemCount)
                                        {
                                            itemCount -= bag.m_lstComItemInBag[j].ItemCount;
                                            bag.m_lstComItemInBag.RemoveAt(j);
                                        }
                                        else
                                        {
                                            bag.m_lstComItemInBag[j].ItemCount -= itemCount;
                                            itemCount = 0;
                                            break;

                                        }
                                    }

                                    // Each matching equipment entry counts as one piece. The
                                    // search order is bag items, bag equipment, warehouse items,
                                    // then warehouse equipment. The temporary bag and equipped
                                    // slots are not searched, and any count left after these four
                                    // lists is dropped without a message.
                                    for (int j = bag.m_lstEquipItemInBag.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (bag.m_lstEquipItemInBag[j].ItemId != itemId)
                                            continue;
                                        if (bag.m_lstEquipItemInBag[j].ItemBind != itemBind)
                                            continue;
                                        itemCount = itemCount - 1;
                                        bag.m_lstEquipItemInBag.RemoveAt(j);
                                    }

                                    for (int j = bag.m_lstWarehouseComItem.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (bag.m_lstWarehouseComItem[j].ItemId != itemId)
                                            continue;
                                        if (bag.m_lstWarehouseComItem[j].ItemBind != itemBind)
                                            continue;
                                        if (itemCount >= bag.m_lstWarehouseComItem[j].ItemCount)
                                        {
                                            itemCount -= bag.m_lstWarehouseComItem[j].ItemCount;
                                            bag.m_lstWarehouseComItem.RemoveAt(j);
                                        }
                                        else
                                        {
                                            bag.m_lstWarehouseComItem[j].ItemCount -= itemCount;
                                            itemCount = 0;
                                            break;

                                        }
                                    }

                                    for (int j = bag.m_lstWarehouseEquipItem.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (bag.m_lstWarehouseEquipItem[j].ItemId != itemId)
                                            continue;
                                        if (bag.m_lstWarehouseEquipItem[j].ItemBind != itemBind)
                                            continue;
                                        itemCount = itemCount - 1;
                                        bag.m_lstWarehouseEquipItem.RemoveAt(j);

                                    }

                                }
                                break;
                            case EItemClass.EIC_SHENSHOU:
                                SMDShenShouData shenshou = loader.FullUserData.binarydata.ShenShouData;
                                if (shenshou != null)
                                {
                                    // Bind flags are not compared here. Bag entries are used
                                    // before equipped ones, one per entry.
                                    for (int j = shenshou.BagList.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (shenshou.BagList[j].Id != itemId)
                                            continue;
                                        itemCount -= 1;
                                        shenshou.BagList.RemoveAt(j);
                                    }
                                    for (int j = shenshou.EquipedList.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (shenshou.EquipedList[j].Id != itemId)
                                            continue;
                                        itemCount -= 1;
                                        shenshou.EquipedList.RemoveAt(j);
                                    }
                                }
                                break;
                            case EItemClass.EIC_JIEYUAN:
                                SMDJieYuanData jieyuan = loader.FullUserData.binarydata.JieYuanData;
                                if (jieyuan != null)
                                {
                                    for (int j = jieyuan.BagList.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (jieyuan.BagList[j].Id != itemId)
                                            continue;
                                        itemCount -= 1;
                                        jieyuan.BagList.RemoveAt(j);
                                    }
                                    for (int j = jieyuan.EquipList.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (jieyuan.EquipList[j].Id != itemId)
                                            continue;
                                        itemCount -= 1;
                                        jieyuan.EquipList.RemoveAt(j);
                                    }
                                }
                                break;
                            case EItemClass.EIC_SHENWANGEQUIP:
                                SMDShenWangZhanJingData shenwangequip = loader.FullUserData.binarydata.ShenWangZhanJingData;
                                if (shenwangequip != null)
                                {
                                    // Bags are visited in order and each bag's list from its end.
                                    // Each matching entry counts as one removal; Num is not
                                    // consulted.
                                    for (int j = 0; j < shenwangequip.BagList.Count; j++)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        for (int z = shenwangequip.BagList[j].EquipList.Count - 1; z >= 0; z--)
                                        {
                                            if (itemCount <= 0)
                                                break;
                                            if (shenwangequip.BagList[j].EquipList[z].TabId != itemId)
                                                continue;
                                            shenwangequip.BagList[j].EquipList.RemoveAt(z);
                                            itemCount -= 1;
                                        }
                                    }
                                }
                                break;
                            case EItemClass.EIC_WARPET:
                                SMDWarPetBaseData warpets = loader.FullUserData.binarydata.WarPetBaseData;
                                if (warpets != null)
                                {
                                    for (int j = warpets.BagList.Count - 1; j >= 0; j--)
                                    {
                                        if (itemCount <= 0)
                                            break;
                                        if (warpets.BagList[j].TabId != itemId)
                                            continue;
                                        itemCount -= 1;
                                        warpets.BagList.RemoveAt(j);
                                    }
                                }
                                break;
                            case EItemClass.EIC_HUNJIANG:
                                break;

                        }
                    }
                    // Saved once after all items are processed, and only on the offline path with
                    // at least one parsed entry.
                    loader.SaveToDB();
                }
            }
            catch (Exception ex)
            {
                retData["code"] = "-5";
                retData["info"] = "ServerGame Exception ";
            }
            handler.AnswerQuery(retData.ToString(Formatting.None));
        }

        /// <summary>
        /// Deserialises the activity parameter as JSON into SMDRebateActivityData and queues it on
        /// the recharge service as an OpenRebateTask. Success answers the empty object {}. Bad JSON
        /// answers code "-1" with the exception message in status.
        /// </summary>
        public void OnRebateActivity(HttpHandler handler)
        {
            JObject retData = new JObject();

            try
            {
                NameValueCollection nvcData = handler.GetQueryString();
                OpenRebateTask task = new OpenRebateTask();
                task.Data = JsonConvert.DeserializeObject<SMDRebateActivityData>(nvcData["activity"]);
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_RECHARGE, task);
            }
            catch (Exception ex)
            {
                retData["code"] = "-1";
                retData["status"] = ex.Message;
            }

            handler.AnswerQuery(retData.ToString(Formatting.None));
        }

        /// <summary>
        /// web使用接口
        /// </summary>
        /// <param name="handler"></param>
        public void WebGMOperate(HttpHandler handler)
        {
            // Entry point for the web tool, dispatching on type. rank clears a ranking.
            // showItemList and showMoney return item or currency JSON from memory. deleteItem and
            // deleteMoney queue a GMDeleteRoleItemTask on the user service, and printLength sets
            // ServerConfig.PrintMsgMaxLength. Every branch that does not answer on its own ends
            // with plain "Success", and so does an unknown type; exceptions end with "failed".
            NameValueCollection nvcData = handler.GetQueryString();

            try
            {
                string strParam = "";
                // Every parameter is logged as "key = value", joined by " & ", and the trailing
                // three-character separator is cut, so a=1&b=2 logs "a = 1 & b = 2". An empty
                // query answers "strParam error".
                foreach (var key in nvcData.AllKeys)
                {
                    strParam += key + " = " + nvcData[key].ToString() + " & ";
                }

                if (strParam.Length > 0)
                {
                    strParam = strParam.Substring(0, strParam.Length - 3);
                }
                else
                {
                    handler.AnswerQuery("strParam error");
                    return;
                }

                LogSystem.GMOrderLogger.Info("WebGMOperate Request : {0}", strParam);

                String web_http_type = nvcData["type"].ToString();
                if (web_http_type == "rank")
                {
                    Int32 rankId = Convert.ToInt32(nvcData["rankId"]);
                    Int32 logicType = Convert.ToInt32(nvcData["logicType"]);
                    Tab_RankBase tabRankBase = DataInstance<Tab_RankBase>.Instance.GetDataById(rankId);
                    // rankId must exist in Tab_RankBase and logicType must equal that row's
                    // LogicType, otherwise the answer is "rankId error" and nothing is cleared.
                    if (tabRankBase == null || logicType != tabRankBase.LogicType)
                    {
                        handler.AnswerQuery("rankId error");
                        return;
                    }
                    GMClearRankTask task = new GMClearRankTask
                    {
                        RankId = rankId
                    };
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_RANK, task);
                }
                else if (web_http_type == "showItemList")
                {
                    long roleId = Convert.ToInt64(nvcData["roleId"]);
                    int bagType = Convert.ToInt32(nvcData["bagType"]);
                    DBFullUserDataTask userTask = new DBFullUserDataTask();
                    userTask.Charguid = roleId;
                    if (userTask.LoadFormMem())
                    {
                        string ret = FullUserItemDataToJson(userTask.FullUserData, bagType);
                        LogSystem.GMOrderLogger.Error("WebGMOperate get ret: {0}", ret);
                        handler.AnswerQuery(ret);
                        return;
                    }
                }
                else if (web_http_type == "deleteItem")
                {
                    long roleId = Convert.ToInt64(nvcData["roleId"]);
                    long itemGuid = Convert.ToInt64(nvcData["itemGuid"]);
                    int itemId = Convert.ToInt32(nvcData["itemId"]);
                    int bagType = Convert.ToInt32(nvcData["bagType"]);

                    // Worn equipment is refused. Other bag types are passed on with the exact item
                    // guid and item id.
                    if (bagType == (int)ItemBagType.BODY)
                    {
                        handler.AnswerQuery("穿戴装备无法删除");
                        return;
                    }

                    GMDeleteRoleItemTask task = new GMDeleteRoleItemTask();
 
                    task.UserGuid = roleId;
                    task.ItemGuid = itemGuid;
                    task.BagType = bagType;
                    task.ItemId = itemId;
                    TransportToUserTask taskT = new TransportToUserTask();
                    Guid64 guid;
                    guid = default(Guid64);
                    guid.m_lGuid = roleId;
                    taskT.m_Guid = guid;
                    taskT.m_Task = task;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, taskT);
                }
                else if (web_http_type == "showMoney")
                {
                    long roleId = Convert.ToInt64(nvcData["roleId"]);
                    int bagType = Convert.ToInt32(nvcData["bagType"]);
                    if (bagType != (int)ItemBagType.MONEY)
                    {
                        handler.AnswerQuery("bagType类型不是100");
                        return;
                    }

                    DBFullUserDataTask userTask = new DBFullUserDataTask();
                    userTask.Charguid = roleId;
                    if (userTask.LoadFormMem())
                    {
                        string ret = FullUserItemDataToJson(userTask.FullUserData, bagType);
                        LogSystem.GMOrderLogger.Error("WebGMOperate get ret: {0}", ret);
                        handler.AnswerQuery(ret);
                        return;
                    }
                }
                else if (web_http_type == "deleteMoney")
                {
                    long roleId = Convert.ToInt64(nvcData["roleId"]);
                    int itemId = Convert.ToInt32(nvcData["itemId"]);
                    int itemNum = Convert.ToInt32(nvcData["itemNum"]);
                    int bagType = Convert.ToInt32(nvcData["bagType"]);

                    if (bagType != (int)ItemBagType.MONEY)
                    {
                        handler.AnswerQuery("bagType类型不是100");
                        return;
                    }
                    // Only MT_YUANBAO and MT_BIND_YUANBAO can be deducted, and itemNum must be at
                    // least 1.
                    if (itemId != (int)MONEYTYPE.MT_YUANBAO && itemId != (int)MONEYTYPE.MT_BIND_YUANBAO)
                    {
                        handler.AnswerQuery("货币类型不是1或者21");
                        return;
                    }
                    if (itemNum <= 0)
                    {
                        handler.AnswerQuery("货币数量不能小于1");
                        return;
                    }

                    GMDeleteRoleItemTask task = new GMDeleteRoleItemTask();

                    task.UserGuid = roleId;
                    // The amount to deduct travels in the task's ItemGuid field, since this task
                    // has no separate count field set here.
                    task.ItemGuid = itemNum;
                    task.BagType = bagType;
                    task.ItemId = itemId;
                    TransportToUserTask taskT = new TransportToUserTask();
                    Guid64 guid;
                    guid = default(Guid64);
                    guid.m_lGuid = roleId;
                    taskT.m_Guid = guid;
                    taskT.m_Task = task;
                    CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_USER, taskT);

                }
                else if (web_http_type == "printLength")
                {
                    int length = Convert.ToInt32(nvcData["length"]);
                    // Accepted lengths are 0 or at least 20. Other values are ignored but still
                    // answered "Success".
                    if (length >= 20 || length == 0)
                    {
                        ServerConfig.Instance.PrintMsgMaxLength = length;
                    }
                }

                handler.AnswerQuery("Success");
            }
            catch (Exception e)
            {
                LogSystem.GMOrderLogger.Error("WebGMOperate get exception: {0}", e.ToString());
                handler.AnswerQuery("failed");
            }
        }

        /// <summary>
        /// Routes the MONEY bag type to QueryPlayerMoney and every other type to
        /// QueryPlayerItemList. Null data or an exception gives {"code":"0","status":"fail"}.
        /// </summary>
        private string FullUserItemDataToJson(SMDFullUserData data, int bagType)
        {
            JsonData ret = new JsonData();
            ret["code"] = "0";
            ret["status"] = "fail";
            if (data == null)
                return ret.ToJson();
            try
            {
                if (bagType == (int)ItemBagType.MONEY)
                {
                    return QueryPlayerMoney(data, bagType);
                }
                else
                {
                    return QueryPlayerItemList(data, bagType);
                }
            }
            catch (Exception e)
            {
                return ret.ToJson();
            }
        }

        /// <summary>
        /// Reports the two currencies as PlayerGMItems: YuanBao with type 1 and BindYuanBao with
        /// type 21, each with a display name looked up from a fixed Tab_CommonItem id. Serialising
        /// dic.Values gives an array holding one array, [[{...},{...}]].
        /// </summary>
        private string QueryPlayerMoney(SMDFullUserData data, int bagType)
        {
            Dictionary<string, List<PlayerGMItems>> dic = new Dictionary<string, List<PlayerGMItems>>();
            try
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();

                info.Add(GetPlayerGMMoney(data.basedata.YuanBao, 1, 107001140, bagType));
                info.Add(GetPlayerGMMoney(data.basedata.BindYuanBao, 21, 107001137, bagType));
                dic.Add("PlayerMoney", info);

                return JsonConvert.SerializeObject(dic.Values);
            }
            catch (Exception e)
            {
                LogSystem.GMOrderLogger.Error("GM QueryPlayerMoney got error, reason:{0}", e.ToString());
                return "unknown error!";
            }
        }

        /// <summary>
        /// Collects the requested bag section, or every section for ALL, into named lists and
        /// serialises only the values. The reply is therefore an array of arrays without the
        /// section names. Sections from the main bag record fixed bagType numbers 1 to 7, while the
        /// JieYuan, ShenShou and WarPet sections record their ItemBagType value. Exceptions while
        /// collecting propagate to FullUserItemDataToJson; only serialisation errors are caught
        /// here.
        /// </summary>
        private string QueryPlayerItemList(SMDFullUserData data, int bagType)
        {
            Dictionary<string, List<PlayerGMItems>> dic = new Dictionary<string, List<PlayerGMItems>>();
            if (bagType == (int)ItemBagType.BAG || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstComItemInBag.Count; i++)
                {
                    info.Add(GetPlayerGMItems(data.bag.m_lstComItemInBag[i], 1));
                }
                dic.Add("BagComItem", info);
            }
            if (bagType == (int)ItemBagType.TEMP || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstComItemInTmpBag.Count; i++)
                {
                    info.Add(GetPlayerGMItems(data.bag.m_lstComItemInTmpBag[i], 2));
                }
                dic.Add("TmpBagComItem", info);
            }
            if (bagType == (int)ItemBagType.WAREHOUSE || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstWarehouseComItem.Count; i++)
                {
                    info.Add(GetPlayerGMItems(data.bag.m_lstWarehouseComItem[i], 3));
                }
                dic.Add("WarehouseComItem", info);
            }
            if (bagType == (int)ItemBagType.BAG_EQUIP || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstEquipItemInBag.Count; i++)
                {
                    info.Add(GetPlayerGMEquip(data.bag.m_lstEquipItemInBag[i], 4));
                }
                dic.Add("BagEquipItem", info);
            }
            if (bagType == (int)ItemBagType.TEMP_EQUIP || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstEquipItemInTmpBag.Count; i++)
                {
                    info.Add(GetPlayerGMEquip(data.bag.m_lstEquipItemInTmpBag[i], 5));
                }
                dic.Add("TmpBagEquipItem", info);
            }
            if (bagType == (int)ItemBagType.WAREHOUSE_EQUIP || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstWarehouseEquipItem.Count; i++)
                {
                    info.Add(GetPlayerGMEquip(data.bag.m_lstWarehouseEquipItem[i], 6));
                }
                dic.Add("WarehouseEquipItem", info);
            }
            if (bagType == (int)ItemBagType.BODY || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                for (int i = 0; i < data.bag.m_lstEquipItemEquiped.Count; i++)
                {
                    info.Add(GetPlayerGMEquip(data.bag.m_lstEquipItemEquiped[i], 7));
                }
                dic.Add("EquipedEquipItem", info);
            }
            if (bagType == (int)ItemBagType.JIEYUAN_BAG || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                SMDJieYuanData items = data.binarydata.JieYuanData;
                if (items != null)
                {
                    Tab_JieYuanBase tempData = null;
                    for (int i = 0; i < items.BagList.Count; i++)
                    {
                        tempData = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(items.BagList[i].Id);
                        if (tempData == null)
                            continue;
                        info.Add(SetPlayerGMItemsData(tempData.ID, tempData.Name, items.BagList[i].Guid, 1, (int)ItemBagType.JIEYUAN_BAG));
                    }
                }
                dic.Add("JieYuanItem", info);
            }
            if (bagType == (int)ItemBagType.SHENSHOU_BAG || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                SMDShenShouData items = data.binarydata.ShenShouData;
                if (items != null)
                {
                    Tab_ShenShouEquipBase tempData = null;
                    for (int i = 0; i < items.BagList.Count; i++)
                    {
                        tempData = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(items.BagList[i].Id);
                        if (tempData == null)
                            continue;
                        info.Add(SetPlayerGMItemsData(tempData.ID, tempData.Name, items.BagList[i].Guid, 1, (int)ItemBagType.SHENSHOU_BAG));
                    }
                }
                dic.Add("ShenShouItem", info);
            }
            if (bagType == (int)ItemBagType.WARPET_BAG || bagType == (int)ItemBagType.ALL)
            {
                List<PlayerGMItems> info = new List<PlayerGMItems>();
                SMDWarPetBaseData items = data.binarydata.WarPetBaseData;
                if (items != null)
                {
                    Tab_WarPetEquip tempData = null;
                    for (int i = 0; i < items.BagList.Count; i++)
                    {
                        tempData = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(items.BagList[i].TabId);
                        if (tempData == null)
                            continue;
                        info.Add(SetPlayerGMItemsData(tempData.ID, tempData.Name, items.BagList[i].Guid, 1, (int)ItemBagType.WARPET_BAG));
                    }
                }
                dic.Add("WarPetItem", info);
            }


            try
            {
                return JsonConvert.SerializeObject(dic.Values);
            }
            catch (Exception e)
            {
                LogSystem.GMOrderLogger.Error("GM query got error, reason:{0}", e.ToString());
                return "unknown error!";
            }
        }

        /// <summary>
        /// Builds a listing row for a collection item that has its own guid; callers pass a count
        /// of 1 for each entry.
        /// </summary>
        private PlayerGMItems SetPlayerGMItemsData(int itemId, string itemName, long itemGuid, int itemCount, int bagType)
        {
            PlayerGMItems tempData = new PlayerGMItems();
            tempData.itemId = itemId;
            tempData.itemName = itemName;
            tempData.itemGuid = itemGuid;
            tempData.itemNum = itemCount;
            tempData.bagType = bagType;
            return tempData;
        }


        /// <summary>
        /// Row of the web item and money listing. itemGuid is 0 for money rows, and bagType tells
        /// which section the row came from.
        /// </summary>
        private class PlayerGMItems
        {
            public int itemId;
            public string itemName;
            public long itemGuid;
            public int itemNum;  //物品堆叠数量
            public int bagType;
        }

    }
}
