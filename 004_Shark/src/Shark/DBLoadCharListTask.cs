/*
 * Builds the character list for an account. The base query selects at most four characters of
 * Account from char_base, highest level first, left-joined to char_extra so that characters
 * without an extra row still appear. LoadComplete turns the rows into CharListData and sets Result
 * to 1, or to 2 if a conversion throws. After base.Load, Load fills in each listed character in
 * turn: its equipped items through a separate DBItemBagTask, then avatar, ban and pet fields from
 * char_extra, then KneadFaceFinalData.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using SharkServer;

namespace Shark
{
    public class DBLoadCharListTask : DBBaseTask
    {
        /// <summary>
        /// Set to 1 after the list is read successfully, and to 2 when LoadComplete throws or a
        /// character's equip load fails.
        /// </summary>
        public int Result
        {
            get;
            set;
        }

        public int PlayerId
        {
            get;
            set;
        }

        public string Account
        {
            get;
            set;
        }

        public List<CharListUnit> CharListData
        {
            get;
            set;
        }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_LOAD_CHAR_LIST;
        }

        public override bool Load()
        {
            // Each character costs further queries: two through the item-bag load and one in
            // LoadAvatar. The first equip failure sets Result to 2 and returns false, leaving
            // later characters without equips or avatar data. LoadAvatar's return value is not
            // checked.
            if (!base.Load()) return false;
            foreach (CharListUnit item in this.CharListData)
            {
                if (!LoadEquips(item.CharGuid, item.Equip))
                {
                    Result = 2;
                    return false;
                }
                LoadAvatar(item);
                LoadKneadFace(item);
            }
            return true;
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            bool result = false;
            // The list is recreated on every call, so earlier results are dropped. If a row
            // throws, the rows read before it stay in the list while Result becomes 2.
            this.CharListData = new List<CharListUnit>();
            try
            {
                while (reader.Read())
                {
                    CharListUnit charUnit = new CharListUnit();
                    charUnit.CharGuid = Convert.ToInt64(reader["charguid"]);
                    charUnit.CharName = reader["Name"].ToString();
                    charUnit.CharLvl = Convert.ToInt32(reader["Level"]);
                    charUnit.CharMenPai = Convert.ToInt32(reader["MenPai"]);
                    charUnit.WingId = Convert.ToInt32(reader["WingId"]);
                    // ActivityAvatarId stays -1 in two cases: the blob is NULL, as the left join
                    // gives when char_extra has no row, or it deserializes to null.
                    if (!reader.IsDBNull(reader.GetOrdinal("ActivityAvatarData")))
                    {
                        var tempActivityAvatarData = ServerHelper.DeserializeProbufferMsg<SMDActivityAvatarData>((byte[])reader["ActivityAvatarData"]);
                        if (tempActivityAvatarData != null)
                        {
                            charUnit.ActivityAvatarId = tempActivityAvatarData.CurActiveAvatarID;
                        }
                        else
                        {
                            charUnit.ActivityAvatarId = -1;
                        }
                    }
                    else
                    {
                        charUnit.ActivityAvatarId = -1;
                    }
                    // YuanShenLevel is set only from a non-null blob; otherwise it keeps whatever
                    // CharListUnit starts with.
                    if (!reader.IsDBNull(reader.GetOrdinal("YuanShenData")))
                    {
                        var tempYuanShenData = ServerHelper.DeserializeProbufferMsg<SMDYuanShenData>((byte[])reader["YuanShenData"]);
                        if (tempYuanShenData != null)
                        {
                            charUnit.YuanShenLevel = tempYuanShenData.YuanShenLevel;
                        }
                    }
                    charUnit.CharSex = Convert.ToInt32(reader["sex"]);
                    charUnit.CharCombatPower = Convert.ToInt64(reader["CombatPower"]);
                    this.CharListData.Add(charUnit);
                }
                Result = 1;
                result = true;
            }
            catch (Exception)
            {
                Result = 2;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 使用ADONET的方式
        /// </summary>
        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            vODBCInterface.AddParameterWithValue("@Account", Account);
        }
        /// <summary>
        /// 使用MySqlClient的方式
        /// </summary>
        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@Account", Account);
        }

        protected override string LoadCmdText()
        {
            // Ordering by Level desc and then taking limit 4 keeps the four highest-level
            // characters. Characters with equal levels come in no defined order.
            return @"SELECT base.charguid, base.Name, base.Level, base.MenPai, base.WingId, base.CombatPower,
extra.ActivityAvatarData,extra.YuanShenData, base.sex from char_base base left join char_extra extra on base.charguid= extra.charguid
where base.Account = @Account order by base.Level desc limit 4;";
        }

        #region 从item表中获取数据

        /// <summary>
        /// Runs the full item-bag load on a fresh SMDComItemBag and copies out only
        /// m_lstEquipItemEquiped, already sorted by IsEquiped. On failure nothing is added, and the
        /// false result makes Load stop.
        /// </summary>
        bool LoadEquips(long charguid, List<SMDEquipItem> equips)
        {
            DBItemBagTask itemBagDbTask = new DBItemBagTask();
            itemBagDbTask.Charguid = charguid;
            itemBagDbTask.ItemBagData = new SMDComItemBag();
            var result = itemBagDbTask.Load();
            if (result)
            {
                equips.AddRange(itemBagDbTask.ItemBagData.m_lstEquipItemEquiped);
            }
            return result;
        }

        /// <summary>
        /// 从数据库中读取形象信息
        /// </summary>
        bool LoadAvatar(CharListUnit vUnit)
        {
            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbCommand cmd = connection.CreateCommand())
                {
                    // The columns are read by ordinal below, 0 for AvatarData through 5 for
                    // WarPetBaseData, so the order of the select list must not change.
                    cmd.CommandText = "select AvatarData, ShowStarSoulIndex, BanEndTime, BanStatus, PetAttrQuality, WarPetBaseData from char_extra where charguid = @charguid";
                    DbHelper.AddParameter(cmd, "@charguid", vUnit.CharGuid);
                    // -1 means no avatar. The values stay -1 when there is no char_extra row or
                    // AvatarData is NULL.
                    vUnit.AvatarCloth = -1;
                    vUnit.AvatarWeapon = -1;
                    vUnit.AvatarHair = -1;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                            {
                                var tempAvatarData = ServerHelper.DeserializeProbufferMsg<SMDAvatarData>((byte[])reader[0]);
                                // Like the other blobs, unreadable data keeps the defaults.
                                if (tempAvatarData != null)
                                {
                                vUnit.AvatarCloth = tempAvatarData.SelectModelId;
                                vUnit.AvatarWeapon = tempAvatarData.SelectWeaponId;
                                vUnit.AvatarHair = tempAvatarData.SelectHairId;
                                vUnit.AvatarColorInfos.AddRange(AvatarTool.GetAvatarColorInfo(vUnit.AvatarCloth, vUnit.AvatarWeapon, vUnit.AvatarHair, tempAvatarData));
                                }
                            }
                            if (!reader.IsDBNull(1))
                            {
                                vUnit.ShowStarSoulIndex = Convert.ToInt32(reader[1]);
                            }
                            // BanTime is set only when BanEndTime and BanStatus are both non-NULL
                            // and the status equals 0; any other status leaves BanTime unchanged.
                            if (!reader.IsDBNull(2))
                            {
                                if (!reader.IsDBNull(3))
                                {
                                    int status = Convert.ToInt32(reader[3]);
                                    if (status == 0)
                                    {
                                        vUnit.BanTime = Convert.ToInt64(reader[2]);
                                    }
                                }
                            }
                            if (!reader.IsDBNull(4))
                            {
                                var petdata = ServerHelper.DeserializeProbufferMsg<SMDPetData>((byte[])reader[4]);
                                if (petdata != null)
                                {
                                    vUnit.PetSelectId = petdata.SelMountId;
                                }
                            }
                            if (!reader.IsDBNull(5))
                            {
                                var tempWarPetBaseData = ServerHelper.DeserializeProbufferMsg<SMDWarPetBaseData>((byte[])reader[5]);
                                // A WarPetTabId of 0 or less is ignored, and the unit keeps its
                                // previous value.
                                if (tempWarPetBaseData != null && tempWarPetBaseData.WarPetTabId > 0)
                                {
                                    vUnit.WarPetTabId = tempWarPetBaseData.WarPetTabId;
                                }
                            }
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 从数据库中读取捏脸信息
        /// </summary>
        bool LoadKneadFace(CharListUnit vUnit)
        {
            // 捏脸系统下线
            vUnit.KneadFaceFinalData = Obj_User.GetKneadFaceFinalDataStatic();
            return true;
        }
        #endregion
    }
}
