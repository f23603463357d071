/*
 * Moves one character's extra-data row between a database table and an in-memory SMDUserBinaryData
 * object, keyed by the long Charguid. A load binds @charguid in SetLoadParameters and runs the
 * SELECT from LoadCmdText. LoadComplete then copies the first result row into Data by column
 * position: it protobuf-decodes the binary columns through ServerHelper and unboxes the scalar
 * ones. A save binds the key and the Data members in SetSaveParameters and runs the
 * insert-or-update from SaveCmdText. Both directions need Charguid set and a Data instance whose
 * lists and byte arrays already exist. Column positions, SQL column names and parameter names must
 * stay in step across the reader code, the two SQL strings and the parameter list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using SharkServer;
namespace Shark
{
	/// <summary>
	/// Supplies the DBBaseTask overrides for the character extra table: the task type, the SELECT
	/// and upsert SQL, the parameter binding for each, and the decoder for the loaded row. The only
	/// instance state is Charguid and Data. A load writes into Data and a save reads from it, so
	/// the caller decides what Data holds before either step.
	/// </summary>
	public class DBUserExtraDataTask : DBBaseTask
	{
		public long Charguid
		{
			get;
			set;
		}

		/// <summary>
		/// Object filled by LoadComplete and read by SetSaveParameters. LoadComplete never assigns
		/// Data itself, only its members, so Data must be non-null beforehand. Its lists and its
		/// FunctionOpen and MissionSectionReward arrays must also already exist, since they are
		/// cleared, appended to or copied into in place. For most columns a NULL or an undecodable
		/// value leaves the member as it was, so whatever Data holds before the load acts as the
		/// default.
		/// </summary>
		public SMDUserBinaryData Data
		{
			get;
			set;
		}

		/// <summary>
		/// Fixed identifier for this kind of task. It depends on neither Charguid nor Data, so
		/// every instance reports the same enum value.
		/// </summary>
		public override DB_TASK_TYPE GetTaskType()
		{
			return DB_TASK_TYPE.DB_TASK_TYPE_USER_EXTRA_DATA;
		}

		/// <summary>
		/// Decodes at most one row. Read is called once, so any further rows in the result are
		/// ignored. With no row it returns false and Data is left untouched, for example when the
		/// character has no row in the table yet. With a row it returns true once all columns are
		/// processed, even if some blobs failed to decode, because those failures only log a
		/// warning. An exception from a cast or from GetBytes leaves the columns before it already
		/// applied to Data.
		/// </summary>
		public override bool LoadComplete(DbDataReader reader)
		{
			bool result;
			// Read advances to the first row; a false result means the SELECT matched nothing for
			// this Charguid.
			if (!reader.Read())
			{
				result = false;
			}
			else
			{
				// Column indices are positional and follow the SELECT list in LoadCmdText: 0 is
				// StarSoulData, 1 is SmeltBodyData, and so on up to 261. Inserting or reordering a
				// name in that list shifts every index after it. Each read here is guarded by
				// IsDBNull, so a NULL column skips its assignment and the member keeps its prior
				// value.
				if (!reader.IsDBNull(0))
				{
					// The (byte[]) cast needs the provider to return the blob as a byte array; any
					// other runtime type throws InvalidCastException and ends the load at this
					// column. The bytes are protobuf-decoded into the message type named in the
					// generic argument.
					SMDStarSoulAndHunJiangData starSoulAndHunJiangData = ServerHelper.DeserializeProbufferMsg<SMDStarSoulAndHunJiangData>((byte[])reader[0]);
					// A null result from the decoder counts as a failed decode. A warning is
					// logged and the previous StarSoulAndHunJiangData stays in place, so one bad
					// blob does not stop the rest of the row from loading.
					if (starSoulAndHunJiangData != null)
					{
						this.Data.StarSoulAndHunJiangData = starSoulAndHunJiangData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize StarSoulData failed, use default value");
					}
				}
				// Pattern for list columns: decode into a fresh List, then Clear the list Data
				// already owns and AddRange into it. The same list object is kept, not reassigned.
				// Example: SmeltBodyData held two entries and the column decodes to one, so
				// afterwards it holds just that one. A NULL column or a failed decode leaves the
				// two original entries.
				if (!reader.IsDBNull(1))
				{
					List<SMDSmeltBody> list = ServerHelper.DeserializeProbufferMsg<List<SMDSmeltBody>>((byte[])reader[1]);
					if (list != null)
					{
						// Clear runs only after a successful decode. Without it, AddRange would
						// append the loaded entries after whatever Data held before the load.
						this.Data.SmeltBodyData.Clear();
						this.Data.SmeltBodyData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SmeltBodyData failed, use default value");
					}
				}
				// Index 2 is SmeltBodyElemetData, spelled as the property and column name. It is
				// saved back through the @sbed parameter.
				if (!reader.IsDBNull(2))
				{
					List<SMDSmeltBodyElement> list = ServerHelper.DeserializeProbufferMsg<List<SMDSmeltBodyElement>>((byte[])reader[2]);
					if (list != null)
					{
						this.Data.SmeltBodyElemetData.Clear();
						this.Data.SmeltBodyElemetData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SmeltBodyElemetData failed, use default value");
					}
				}
				// Index 3, GodEquipsStrengthen, decoded as a list of SMDGodEquipStr and written
				// back as @ges.
				if (!reader.IsDBNull(3))
				{
					List<SMDGodEquipStr> list = ServerHelper.DeserializeProbufferMsg<List<SMDGodEquipStr>>((byte[])reader[3]);
					if (list != null)
					{
						this.Data.GodEquipsStrengthen.Clear();
						this.Data.GodEquipsStrengthen.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize GodEquipsStrengthen failed, use default value");
					}
				}
				// Index 4, EquipInlayData. Its save counterpart is @eid, bound from the same
				// property.
				if (!reader.IsDBNull(4))
				{
					List<SMDEquipInlayUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDEquipInlayUnit>>((byte[])reader[4]);
					if (list != null)
					{
						this.Data.EquipInlayData.Clear();
						this.Data.EquipInlayData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipInlayData failed, use default value");
					}
				}
				// Index 5 decodes to a list of 64-bit ids, so the blob must have been written from
				// a List<long>. Reading it as int elements would not yield the same values. It is
				// saved as @agi.
				if (!reader.IsDBNull(5))
				{
					List<long> list = ServerHelper.DeserializeProbufferMsg<List<long>>((byte[])reader[5]);
					if (list != null)
					{
						this.Data.ApplyGuildId.Clear();
						this.Data.ApplyGuildId.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				// Index 6 is also a List<long>, kept separate from ApplyGuildId and saved as @igi.
				if (!reader.IsDBNull(6))
				{
					List<long> list = ServerHelper.DeserializeProbufferMsg<List<long>>((byte[])reader[6]);
					if (list != null)
					{
						this.Data.InviteGuildId.Clear();
						this.Data.InviteGuildId.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize InviteGuild failed, use default value");
					}
				}
				// Index 7 decodes to a List<int> for LifeSkillIds, written back as @lsi.
				if (!reader.IsDBNull(7))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[7]);
					if (list != null)
					{
						this.Data.LifeSkillIds.Clear();
						this.Data.LifeSkillIds.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LifeSkillIds failed, use default value");
					}
				}
				// Scalar columns are read through reader[n] and an unboxing cast. Unboxing needs
				// the boxed value to be exactly the target type: a column that comes back as Int64
				// cannot be unboxed to int, and the cast throws InvalidCastException rather than
				// converting. So each database column type has to match the C# cast used here.
				if (!reader.IsDBNull(8))
				{
					this.Data.Vitality = (int)reader[8];
				}
				// String columns are cast from object. Because of the IsDBNull guard, a NULL
				// leaves PetName unchanged instead of producing a null or a DBNull cast failure.
				if (!reader.IsDBNull(9))
				{
					this.Data.PetName = (string)reader[9];
				}
				// Indices 10 to 12 fill three pet progress integers. Each is checked and assigned
				// on its own, so a NULL in one leaves the others unaffected.
				if (!reader.IsDBNull(10))
				{
					this.Data.PetBigLevel = (int)reader[10];
				}
				if (!reader.IsDBNull(11))
				{
					this.Data.PetSmallLevel = (int)reader[11];
				}
				if (!reader.IsDBNull(12))
				{
					this.Data.PetCurExp = (int)reader[12];
				}
				// Column SelMoutIdx is read into SelMountIdx. The save binds it under the column's
				// own spelling, @SelMoutIdx.
				if (!reader.IsDBNull(13))
				{
					this.Data.SelMountIdx = (int)reader[13];
				}
				if (!reader.IsDBNull(14))
				{
					this.Data.SelSkillIdx = (int)reader[14];
				}
				// Column PetAttrQuality holds the serialized SMDPetData and is assigned to
				// PetData. Only a non-null decode replaces the existing object.
				if (!reader.IsDBNull(15))
				{
					SMDPetData petData = ServerHelper.DeserializeProbufferMsg<SMDPetData>((byte[])reader[15]);
					if (petData != null)
					{
						this.Data.PetData = petData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PetAttrQuality failed, use default value");
					}
				}
				// Column PetMount holds a list of SMDPetSoulStoneUnit that goes to PetSoulStone;
				// the warning text still uses the column name.
				if (!reader.IsDBNull(16))
				{
					List<SMDPetSoulStoneUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDPetSoulStoneUnit>>((byte[])reader[16]);
					if (list != null)
					{
						this.Data.PetSoulStone.Clear();
						this.Data.PetSoulStone.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PetMount failed, use default value");
					}
				}
				// RandomGoods uses the same SMDGoodInfo element type as XianGouGoods at index 95,
				// but the two are stored in separate columns and filled into separate lists.
				if (!reader.IsDBNull(17))
				{
					List<SMDGoodInfo> list = ServerHelper.DeserializeProbufferMsg<List<SMDGoodInfo>>((byte[])reader[17]);
					if (list != null)
					{
						this.Data.RandomGoods.Clear();
						this.Data.RandomGoods.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDGoodInfo failed, use default value");
					}
				}
				// ShowStarSoulIndex is unboxed as int, so the column must come back as Int32, as
				// explained for index 8.
				if (!reader.IsDBNull(18))
				{
					this.Data.ShowStarSoulIndex = (int)reader[18];
				}
				// Indices 19 to 21 are three more list columns, ZhenFaData, NineStarData and
				// WuMingLevelList, each replaced in place only on a non-null decode.
				if (!reader.IsDBNull(19))
				{
					List<SMDZhenFa> list = ServerHelper.DeserializeProbufferMsg<List<SMDZhenFa>>((byte[])reader[19]);
					if (list != null)
					{
						this.Data.ZhenFaData.Clear();
						this.Data.ZhenFaData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ZhenFaData failed, use default value");
					}
				}
				if (!reader.IsDBNull(20))
				{
					List<NineStarUnit> list = ServerHelper.DeserializeProbufferMsg<List<NineStarUnit>>((byte[])reader[20]);
					if (list != null)
					{
						this.Data.NineStarData.Clear();
						this.Data.NineStarData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize NineStarData failed, use default value");
					}
				}
				if (!reader.IsDBNull(21))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[21]);
					if (list != null)
					{
						this.Data.WuMingLevelList.Clear();
						this.Data.WuMingLevelList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WuMingLevelList failed, use default value");
					}
				}
				// GuildAlert is assigned straight from the decoder with no null check. Whatever
				// the decoder returns, including null, replaces the previous value, unlike the
				// guarded columns around it. Only a NULL column leaves it untouched.
				if (!reader.IsDBNull(22))
				{
					this.Data.GuildAlert = ServerHelper.DeserializeProbufferMsg<SMDGuildAlert>((byte[])reader[22]);
				}
				// GuildSceneInstId is an int scalar at index 23; it sits between two blob columns
				// in both the SELECT and the save list.
				if (!reader.IsDBNull(23))
				{
					this.Data.GuildSceneInstId = (int)reader[23];
				}
				if (!reader.IsDBNull(24))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[24]);
					if (list != null)
					{
						this.Data.TowerData.Clear();
						this.Data.TowerData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TowerData failed, use default value");
					}
				}
				// Achievements and Titles at indices 25 and 26 are independent lists, each cleared
				// and refilled only if its own blob decodes.
				if (!reader.IsDBNull(25))
				{
					List<SMDAchievementUnitData> list = ServerHelper.DeserializeProbufferMsg<List<SMDAchievementUnitData>>((byte[])reader[25]);
					if (list != null)
					{
						this.Data.Achievements.Clear();
						this.Data.Achievements.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize Achievements failed, use default value");
					}
				}
				if (!reader.IsDBNull(26))
				{
					List<SMDTitleUnitData> list = ServerHelper.DeserializeProbufferMsg<List<SMDTitleUnitData>>((byte[])reader[26]);
					if (list != null)
					{
						this.Data.Titles.Clear();
						this.Data.Titles.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize Titles failed, use default value");
					}
				}
				if (!reader.IsDBNull(27))
				{
					List<StarSoulIllusionUnit> list = ServerHelper.DeserializeProbufferMsg<List<StarSoulIllusionUnit>>((byte[])reader[27]);
					if (list != null)
					{
						this.Data.StarSoulIllusionData.Clear();
						this.Data.StarSoulIllusionData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize StarSoulIllusionData failed, use default value");
					}
				}
				if (!reader.IsDBNull(28))
				{
					List<SMDTeamShipUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDTeamShipUnit>>((byte[])reader[28]);
					if (list != null)
					{
						this.Data.TeamShipData.Clear();
						this.Data.TeamShipData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TeamShipData failed, use default value");
					}
				}
				// Column PetTreasureData is written back through the shorter parameter name
				// @PetTreasure, which the UPDATE clause maps to the same column.
				if (!reader.IsDBNull(29))
				{
					SMDPetTreasureData petTreasureData = ServerHelper.DeserializeProbufferMsg<SMDPetTreasureData>((byte[])reader[29]);
					if (petTreasureData != null)
					{
						this.Data.PetTreasureData = petTreasureData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PetTreasureData failed, use default value");
					}
				}
				// BloodData has its own fallback. A failed decode does not keep the old value; it
				// installs a new SMDBloodData.
				if (!reader.IsDBNull(30))
				{
					SMDBloodData bloodData = ServerHelper.DeserializeProbufferMsg<SMDBloodData>((byte[])reader[30]);
					if (bloodData != null)
					{
						this.Data.BloodData = bloodData;
					}
					else
					{
						// The fresh object gets Level explicitly set to 0, so after a bad blob
						// BloodData is a zero-level record rather than null or stale data. A NULL
						// column does not reach this branch and keeps the prior value.
						this.Data.BloodData = new SMDBloodData();
						this.Data.BloodData.Level = 0;
					}
				}
				// LastLogoutTime is unboxed as long, so the column must come back as Int64; an
				// Int32 column would throw here.
				if (!reader.IsDBNull(31))
				{
					this.Data.LastLogoutTime = (long)reader[31];
				}
				if (!reader.IsDBNull(32))
				{
					this.Data.CopyScenePass = (long)reader[32];
				}
				// FunctionOpen is raw bytes, not protobuf. GetBytes copies from column offset 0
				// into the existing array, at most FunctionOpen.Length bytes. The returned count
				// is discarded, so the array length decides how much is read. Example: a 64-byte
				// array and a 40-byte value overwrite the first 40 bytes and leave the last 24 as
				// they were. The array must be non-null before the call.
				if (!reader.IsDBNull(33))
				{
					reader.GetBytes(33, 0L, this.Data.FunctionOpen, 0, this.Data.FunctionOpen.Length);
				}
				if (!reader.IsDBNull(34))
				{
					this.Data.SelStarSkyIndex = (int)reader[34];
				}
				// AvatarData, like GuildAlert, takes the decoder's result directly, so a failed
				// decode replaces the existing value with whatever is returned.
				if (!reader.IsDBNull(35))
				{
					this.Data.AvatarData = ServerHelper.DeserializeProbufferMsg<SMDAvatarData>((byte[])reader[35]);
				}
				// Index 36 is loaded into Data.VipLvl. The save binds the VipLvl column from
				// VIPInfo.VIPLvl instead, the object loaded from index 77.
				if (!reader.IsDBNull(36))
				{
					this.Data.VipLvl = (int)reader[36];
				}
				// Formation is a plain List<int> blob, cleared and refilled in place like the
				// other int lists.
				if (!reader.IsDBNull(37))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[37]);
					if (list != null)
					{
						this.Data.Formation.Clear();
						this.Data.Formation.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize Formation failed, use default value");
					}
				}
				if (!reader.IsDBNull(38))
				{
					SMDGuideGrowUpData guideGrowUpData = ServerHelper.DeserializeProbufferMsg<SMDGuideGrowUpData>((byte[])reader[38]);
					if (guideGrowUpData != null)
					{
						this.Data.GuideGrowUpData = guideGrowUpData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize GuideGrowUp failed, use default value");
					}
				}
				// ImpactData at index 39 decodes a list of SMDImpactData; PetPoint follows as an
				// int scalar at index 40.
				if (!reader.IsDBNull(39))
				{
					List<SMDImpactData> list = ServerHelper.DeserializeProbufferMsg<List<SMDImpactData>>((byte[])reader[39]);
					if (list != null)
					{
						this.Data.ImpactData.Clear();
						this.Data.ImpactData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDImpactData failed, use default value");
					}
				}
				if (!reader.IsDBNull(40))
				{
					this.Data.PetPoint = (int)reader[40];
				}
				if (!reader.IsDBNull(41))
				{
					List<SMDWingUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDWingUnit>>((byte[])reader[41]);
					if (list != null)
					{
						this.Data.WingUnits.Clear();
						this.Data.WingUnits.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WingUnits failed, use default value");
					}
				}
				if (!reader.IsDBNull(42))
				{
					this.Data.LastDeathTime = (long)reader[42];
				}
				// Column WarehouseData is read into the property WardhouseData, spelled as it
				// stands. The save binds @WarehouseData from that same property.
				if (!reader.IsDBNull(43))
				{
					SMDWarehouseData warehouseData = ServerHelper.DeserializeProbufferMsg<SMDWarehouseData>((byte[])reader[43]);
					if (warehouseData != null)
					{
						this.Data.WardhouseData = warehouseData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WarehouseData failed, use default value");
					}
				}
				// Indices 44 to 46 are long timestamps or durations unboxed as Int64:
				// PvpPunishTime, BanStartTime and BanEndTime. TeamId at 47 is an int.
				if (!reader.IsDBNull(44))
				{
					this.Data.PvpPunishTime = (long)reader[44];
				}
				if (!reader.IsDBNull(45))
				{
					this.Data.BanStartTime = (long)reader[45];
				}
				if (!reader.IsDBNull(46))
				{
					this.Data.BanEndTime = (long)reader[46];
				}
				if (!reader.IsDBNull(47))
				{
					this.Data.TeamId = (int)reader[47];
				}
				// EquipStrengthenLvl at index 48 pairs with EquipStrengthenExp at index 55. Both
				// are List<int> blobs replaced in place, and the save writes them under their own
				// parameter names.
				if (!reader.IsDBNull(48))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[48]);
					if (list != null)
					{
						this.Data.EquipStrengthenLvl.Clear();
						this.Data.EquipStrengthenLvl.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				if (!reader.IsDBNull(49))
				{
					this.Data.BanOptTime = (long)reader[49];
				}
				if (!reader.IsDBNull(50))
				{
					this.Data.BanStatus = (int)reader[50];
				}
				if (!reader.IsDBNull(51))
				{
					this.Data.BanReason = (string)reader[51];
				}
				// PartnerName and PartnerGuid at indices 52 and 53 are loaded independently, so a
				// NULL in one leaves the other's previous value alongside the new one.
				if (!reader.IsDBNull(52))
				{
					this.Data.PartnerName = (string)reader[52];
				}
				if (!reader.IsDBNull(53))
				{
					this.Data.PartnerGuid = (long)reader[53];
				}
				if (!reader.IsDBNull(54))
				{
					this.Data.MarriageDate = (long)reader[54];
				}
				if (!reader.IsDBNull(55))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[55]);
					if (list != null)
					{
						this.Data.EquipStrengthenExp.Clear();
						this.Data.EquipStrengthenExp.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				if (!reader.IsDBNull(56))
				{
					this.Data.NextFreeWishTime = (long)reader[56];
				}
				if (!reader.IsDBNull(57))
				{
					// XiLianAttrAndValue decodes as List<long>, like the guild id lists, and is
					// saved through @XiLianAttrAndValue.
					List<long> list = ServerHelper.DeserializeProbufferMsg<List<long>>((byte[])reader[57]);
					if (list != null)
					{
						this.Data.XiLianAttrAndValue.Clear();
						this.Data.XiLianAttrAndValue.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				if (!reader.IsDBNull(58))
				{
					this.Data.StarSoulLevel = (int)reader[58];
				}
				if (!reader.IsDBNull(59))
				{
					this.Data.StarSoulCurExp = (long)reader[59];
				}
				if (!reader.IsDBNull(60))
				{
					// GodEngineryLvl is replaced in place like other int lists, then padded so it
					// has at least as many entries as the Tab_GodWeaponBase table has rows.
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[60]);
					if (list != null)
					{
						this.Data.GodEngineryLvl.Clear();
						this.Data.GodEngineryLvl.AddRange(list);
						// The loop starts at the loaded count and appends zeros up to
						// ListData.Count. Example: 3 stored levels and 5 table rows append two
						// zeros, giving 5 entries. If the stored list has 6 entries against 5
						// rows, the loop does not run and all 6 stay. The table data must already
						// be loaded when this runs.
						for (int i = this.Data.GodEngineryLvl.Count; i < DataInstance<Tab_GodWeaponBase>.Instance.ListData.Count; i++)
						{
							this.Data.GodEngineryLvl.Add(0);
						}
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				// GodEngineryExp gets the same padding as GodEngineryLvl, so both lists reach the
				// table row count. Padding happens only on a successful decode; a NULL column or a
				// failed decode leaves the list unpadded.
				if (!reader.IsDBNull(61))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[61]);
					if (list != null)
					{
						this.Data.GodEngineryExp.Clear();
						this.Data.GodEngineryExp.AddRange(list);
						// Same bound as for the level list. Example: 0 stored entries against 5
						// table rows gives five zeros, one per row.
						for (int j = this.Data.GodEngineryExp.Count; j < DataInstance<Tab_GodWeaponBase>.Instance.ListData.Count; j++)
						{
							this.Data.GodEngineryExp.Add(0);
						}
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				// ChangeJobLevel and ChangeJobStage at 62 and 63 are separate int columns with no
				// cross-check between them here.
				if (!reader.IsDBNull(62))
				{
					this.Data.ChangeJobLevel = (int)reader[62];
				}
				if (!reader.IsDBNull(63))
				{
					this.Data.ChangeJobStage = (int)reader[63];
				}
				if (!reader.IsDBNull(64))
				{
					// TreasureRecord and TreasureWarehouse at 64 and 65 are list blobs;
					// TreasureValue and TreasureMoney follow as int scalars.
					List<SMDTreasureRecord> list = ServerHelper.DeserializeProbufferMsg<List<SMDTreasureRecord>>((byte[])reader[64]);
					if (list != null)
					{
						this.Data.TreasureRecord.Clear();
						this.Data.TreasureRecord.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TreasureRecord failed, use default value");
					}
				}
				if (!reader.IsDBNull(65))
				{
					List<SMDTreasureWarehouse> list = ServerHelper.DeserializeProbufferMsg<List<SMDTreasureWarehouse>>((byte[])reader[65]);
					if (list != null)
					{
						this.Data.TreasureWarehouse.Clear();
						this.Data.TreasureWarehouse.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TreasureWarehouse failed, use default value");
					}
				}
				if (!reader.IsDBNull(66))
				{
					this.Data.TreasureValue = (int)reader[66];
				}
				if (!reader.IsDBNull(67))
				{
					this.Data.TreasureMoney = (int)reader[67];
				}
				if (!reader.IsDBNull(68))
				{
					this.Data.ExpCSBestRecord = (long)reader[68];
				}
				if (!reader.IsDBNull(69))
				{
					List<SMDSuitData> list = ServerHelper.DeserializeProbufferMsg<List<SMDSuitData>>((byte[])reader[69]);
					if (list != null)
					{
						this.Data.EquipSuitDataList.Clear();
						this.Data.EquipSuitDataList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipSuitDataList failed, use default value");
					}
				}
				if (!reader.IsDBNull(70))
				{
					this.Data.KillerName = (string)reader[70];
				}
				if (!reader.IsDBNull(71))
				{
					this.Data.KillerGuid = (long)reader[71];
				}
				if (!reader.IsDBNull(72))
				{
					// MissionSectionReward is read by GetBytes into its existing array, bounded by
					// that array's length in the same way as FunctionOpen at index 33.
					reader.GetBytes(72, 0L, this.Data.MissionSectionReward, 0, this.Data.MissionSectionReward.Length);
				}
				// MissionSectionProc is normalized after reading. Any value of 0 or below becomes
				// 1000; for example a stored 0 or -5 loads as 1000, while 250 stays 250. A NULL
				// column skips the check entirely. SetSaveParameters applies the same rule before
				// writing.
				if (!reader.IsDBNull(73))
				{
					this.Data.MissionSectionProc = (int)reader[73];
					if (this.Data.MissionSectionProc <= 0)
					{
						this.Data.MissionSectionProc = 1000;
					}
				}
				// RuneData, like BloodData, builds a default object when the blob does not decode,
				// instead of keeping the previous one.
				if (!reader.IsDBNull(74))
				{
					SMDRuneData runeData = ServerHelper.DeserializeProbufferMsg<SMDRuneData>((byte[])reader[74]);
					if (runeData != null)
					{
						this.Data.RuneData = runeData;
					}
					else
					{
						// The default zeroes RuneExp, RuneGuid and RuneSpar, then adds one
						// placeholder equipped unit and empties the bag list. EquipedRuneList and
						// RuneBagList must exist on a new SMDRuneData for these calls to work.
						this.Data.RuneData = new SMDRuneData();
						this.Data.RuneData.RuneExp = 0;
						this.Data.RuneData.RuneGuid = 0L;
						this.Data.RuneData.RuneSpar = 0;
						// Placeholder unit: Id -1 and Guid -1 mark an empty slot, with Level 1 and
						// Jie 0. After a failed decode EquipedRuneList therefore has exactly one
						// entry.
						SMDRuneDataUnit runeDataUnit = new SMDRuneDataUnit();
						runeDataUnit.Id = -1;
						runeDataUnit.Level = 1;
						runeDataUnit.Jie = 0;
						runeDataUnit.Guid = -1L;
						this.Data.RuneData.EquipedRuneList.Add(runeDataUnit);
						this.Data.RuneData.RuneBagList.Clear();
					}
				}
				if (!reader.IsDBNull(75))
				{
					this.Data.RunesTreasureValue = (int)reader[75];
				}
				if (!reader.IsDBNull(76))
				{
					this.Data.FreeRunesTreasureTime = (long)reader[76];
				}
				// VIPInfo also falls back to a fresh object on a failed decode. Its VIPLvl later
				// feeds the separate VipLvl column at save time.
				if (!reader.IsDBNull(77))
				{
					SMDVIPInfo vipInfo = ServerHelper.DeserializeProbufferMsg<SMDVIPInfo>((byte[])reader[77]);
					if (vipInfo != null)
					{
						this.Data.VIPInfo = vipInfo;
					}
					else
					{
						// Each listed VIP field is set to zero explicitly, so a character whose
						// VIPInfo blob fails to decode is saved back with level, experience, time
						// and investment state all at zero.
						this.Data.VIPInfo = new SMDVIPInfo();
						this.Data.VIPInfo.VIPLvl = 0;
						this.Data.VIPInfo.VIPExp = 0;
						this.Data.VIPInfo.VIPTime = 0L;
						this.Data.VIPInfo.VIPInvestStartTime = 0;
						this.Data.VIPInfo.VIPInvestType = 0;
						this.Data.VIPInfo.InvestTags = 0;
						this.Data.VIPInfo.ResidueInvestDays = 0;
						this.Data.VIPInfo.RefreshType = 0;
					}
				}
				if (!reader.IsDBNull(78))
				{
					this.Data.ExpCSMonsterKill = (int)reader[78];
				}
				if (!reader.IsDBNull(79))
				{
					this.Data.ExpCSExpGain = (long)reader[79];
				}
				// PushSetting gets a built default on a failed decode, which includes a nested
				// NoPushTime object.
				if (!reader.IsDBNull(80))
				{
					SMDPushSettingUnit pushSettingUnit = ServerHelper.DeserializeProbufferMsg<SMDPushSettingUnit>((byte[])reader[80]);
					if (pushSettingUnit != null)
					{
						this.Data.PushSetting = pushSettingUnit;
					}
					else
					{
						// The default push setting has the quiet period disabled and its window
						// stored as the text times 23:00 to 07:00. The window crosses midnight, so
						// a start later than the end is expected.
						this.Data.PushSetting = new SMDPushSettingUnit();
						this.Data.PushSetting.NoPushTime = new NoPushTimeUnit();
						this.Data.PushSetting.NoPushTime.IsNoPushEnabled = false;
						this.Data.PushSetting.NoPushTime.NoPushStartTime = "23:00";
						this.Data.PushSetting.NoPushTime.NoPushEndTime = "07:00";
					}
				}
				if (!reader.IsDBNull(81))
				{
					this.Data.TodayConsumption = (long)reader[81];
				}
				if (!reader.IsDBNull(82))
				{
					this.Data.ScenePoint = (int)reader[82];
				}
				if (!reader.IsDBNull(83))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[83]);
					if (list != null)
					{
						this.Data.ActiveShenTongList.Clear();
						this.Data.ActiveShenTongList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ApplyGuild failed, use default value");
					}
				}
				if (!reader.IsDBNull(84))
				{
					this.Data.YueKaStage = (long)reader[84];
				}
				if (!reader.IsDBNull(85))
				{
					this.Data.CollectActivityEnd = (long)reader[85];
				}
				if (!reader.IsDBNull(86))
				{
					SMDJuHunData juHunData = ServerHelper.DeserializeProbufferMsg<SMDJuHunData>((byte[])reader[86]);
					if (juHunData != null)
					{
						this.Data.JuHunData = juHunData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize JuHunData failed, use default value");
					}
				}
				// ArtifactData is kept only on a non-null decode. A failure keeps the old value
				// without logging anything, unlike the neighbouring columns.
				if (!reader.IsDBNull(87))
				{
					SMDArtifactData artifactData = ServerHelper.DeserializeProbufferMsg<SMDArtifactData>((byte[])reader[87]);
					if (artifactData != null)
					{
						this.Data.ArtifactData = artifactData;
					}
				}
				if (!reader.IsDBNull(88))
				{
					this.Data.RechargeGiftTime = (long)reader[88];
				}
				if (!reader.IsDBNull(89))
				{
					this.Data.ClearPkValueTime = (long)reader[89];
				}
				if (!reader.IsDBNull(90))
				{
					// ChangeShenTongInfo at index 90 is a list of SMDChangeShenTongInfo;
					// TianFuData and OfflineData follow as single messages kept only on success.
					List<SMDChangeShenTongInfo> list = ServerHelper.DeserializeProbufferMsg<List<SMDChangeShenTongInfo>>((byte[])reader[90]);
					if (list != null)
					{
						this.Data.ChangeShenTongInfo.Clear();
						this.Data.ChangeShenTongInfo.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ChangeShenTongInfo failed, use default value");
					}
				}
				if (!reader.IsDBNull(91))
				{
					SMDTianFuData tianFuData = ServerHelper.DeserializeProbufferMsg<SMDTianFuData>((byte[])reader[91]);
					if (tianFuData != null)
					{
						this.Data.TianFuData = tianFuData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDTianFuData failed, use default value");
					}
				}
				if (!reader.IsDBNull(92))
				{
					SMDOfflineReward offlineReward = ServerHelper.DeserializeProbufferMsg<SMDOfflineReward>((byte[])reader[92]);
					if (offlineReward != null)
					{
						this.Data.OfflineData = offlineReward;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize OfflineData failed, use default value");
					}
				}
				if (!reader.IsDBNull(93))
				{
					this.Data.ExpCSExpLost = (long)reader[93];
				}
				if (!reader.IsDBNull(94))
				{
					SMDShenShouData shenShouData = ServerHelper.DeserializeProbufferMsg<SMDShenShouData>((byte[])reader[94]);
					if (shenShouData != null)
					{
						this.Data.ShenShouData = shenShouData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ShenShouData failed, use default value");
					}
				}
				// XianGouGoods decodes the same SMDGoodInfo element type as RandomGoods, so the
				// two warnings share one message text.
				if (!reader.IsDBNull(95))
				{
					List<SMDGoodInfo> list = ServerHelper.DeserializeProbufferMsg<List<SMDGoodInfo>>((byte[])reader[95]);
					if (list != null)
					{
						this.Data.XianGouGoods.Clear();
						this.Data.XianGouGoods.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDGoodInfo failed, use default value");
					}
				}
				if (!reader.IsDBNull(96))
				{
					SMDActivityAvatarData activityAvatarData = ServerHelper.DeserializeProbufferMsg<SMDActivityAvatarData>((byte[])reader[96]);
					if (activityAvatarData != null)
					{
						this.Data.ActivityAvatarData = activityAvatarData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDActivityAvatarData failed, use default value");
					}
				}
				if (!reader.IsDBNull(97))
				{
					SMDLadderData ladderData = ServerHelper.DeserializeProbufferMsg<SMDLadderData>((byte[])reader[97]);
					if (ladderData != null)
					{
						this.Data.LadderData1v1 = ladderData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LadderData1v1 failed, use default value");
					}
				}
				if (!reader.IsDBNull(98))
				{
					SMDMonitorData monitorData = ServerHelper.DeserializeProbufferMsg<SMDMonitorData>((byte[])reader[98]);
					if (monitorData != null)
					{
						this.Data.MonitorData = monitorData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize MonitorData failed, use default value");
					}
				}
				// JingXiXianGouData is decoded as a list, but unlike most list columns it is
				// appended without a Clear.
				if (!reader.IsDBNull(99))
				{
					List<SMDJingXiXianGouUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDJingXiXianGouUnit>>((byte[])reader[99]);
					if (list != null)
					{
						// Because there is no Clear, entries already in the list stay ahead of the
						// loaded ones. Example: 2 existing entries plus a 3-entry blob give 5. On
						// a fresh Data with an empty list this equals a plain replace.
						this.Data.JingXiXianGouData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize JingXiXianGouData failed, use default value");
					}
				}
				if (!reader.IsDBNull(100))
				{
					SMDWorldCupUserData worldCupUserData = ServerHelper.DeserializeProbufferMsg<SMDWorldCupUserData>((byte[])reader[100]);
					if (worldCupUserData != null)
					{
						this.Data.WorldCupData = worldCupUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WorldCupData failed, use default value");
					}
				}
				if (!reader.IsDBNull(101))
				{
					SMDEquipFuLingData equipFuLingData = ServerHelper.DeserializeProbufferMsg<SMDEquipFuLingData>((byte[])reader[101]);
					if (equipFuLingData != null)
					{
						this.Data.EquipFuLingData = equipFuLingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipFuLingData failed, use default value");
					}
				}
				if (!reader.IsDBNull(102))
				{
					SMDBenYuanData benYuanData = ServerHelper.DeserializeProbufferMsg<SMDBenYuanData>((byte[])reader[102]);
					if (benYuanData != null)
					{
						this.Data.BenYuanData = benYuanData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize BenYuanData failed, use default value");
					}
				}
				if (!reader.IsDBNull(103))
				{
					SMDLingBaoData lingBaoData = ServerHelper.DeserializeProbufferMsg<SMDLingBaoData>((byte[])reader[103]);
					if (lingBaoData != null)
					{
						this.Data.LingBaoData = lingBaoData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LingBaoData failed, use default value");
					}
				}
				if (!reader.IsDBNull(104))
				{
					this.Data.LockActionPasswordTime = (long)reader[104];
				}
				// LockActionPasswordTime at index 104 is a long; FuLiDaTingData at 105 is an int
				// list loaded without clearing first.
				if (!reader.IsDBNull(105))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[105]);
					if (list != null)
					{
						// AddRange without Clear: the loaded ids are appended after whatever
						// FuLiDaTingData already holds.
						this.Data.FuLiDaTingData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize FuLiDaTingData failed, use default value");
					}
				}
				// Indices 106 to 111 are scalars: marriage stage and cooldown, divorce time, ban
				// stage, combat power as long, and total recharge as int. Each cast must match its
				// column's runtime type.
				if (!reader.IsDBNull(106))
				{
					this.Data.MarryStage = (int)reader[106];
				}
				if (!reader.IsDBNull(107))
				{
					this.Data.MarryCD = (long)reader[107];
				}
				if (!reader.IsDBNull(108))
				{
					this.Data.DicorceTime = (long)reader[108];
				}
				if (!reader.IsDBNull(109))
				{
					this.Data.BanFuncStage = (int)reader[109];
				}
				if (!reader.IsDBNull(110))
				{
					this.Data.CombatPower = (long)reader[110];
				}
				if (!reader.IsDBNull(111))
				{
					this.Data.TotalRechargeMoney = (int)reader[111];
				}
				if (!reader.IsDBNull(112))
				{
					SMDJieYuanData jieYuanData = ServerHelper.DeserializeProbufferMsg<SMDJieYuanData>((byte[])reader[112]);
					if (jieYuanData != null)
					{
						this.Data.JieYuanData = jieYuanData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize JieYuanData failed, use default value");
					}
				}
				if (!reader.IsDBNull(113))
				{
					List<SMDJieSoulStoneUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDJieSoulStoneUnit>>((byte[])reader[113]);
					if (list != null)
					{
						this.Data.JieSoulStone.Clear();
						this.Data.JieSoulStone.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize JieSoulStone failed, use default value");
					}
				}
				if (!reader.IsDBNull(114))
				{
					List<SMDShengLingUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDShengLingUnit>>((byte[])reader[114]);
					if (list != null)
					{
						this.Data.ShengLingData.Clear();
						this.Data.ShengLingData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ShengLingData failed, use default value");
					}
				}
				// RandomShopInfo, LevelSealData and the other single-message columns in this run
				// each keep the prior object when decoding returns null.
				if (!reader.IsDBNull(115))
				{
					SMDRandomShopInfo randomShopInfo = ServerHelper.DeserializeProbufferMsg<SMDRandomShopInfo>((byte[])reader[115]);
					if (randomShopInfo != null)
					{
						this.Data.RandomShopInfo = randomShopInfo;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize RandomShopInfo failed, use default value");
					}
				}
				if (!reader.IsDBNull(116))
				{
					SMDLevelSealData levelSealData = ServerHelper.DeserializeProbufferMsg<SMDLevelSealData>((byte[])reader[116]);
					if (levelSealData != null)
					{
						this.Data.LevelSealData = levelSealData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LevelSealData failed, use default value");
					}
				}
				if (!reader.IsDBNull(117))
				{
					SMDPeiShiData peiShiData = ServerHelper.DeserializeProbufferMsg<SMDPeiShiData>((byte[])reader[117]);
					if (peiShiData != null)
					{
						this.Data.PeiShiData = peiShiData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDPeiShiData failed, use default value");
					}
				}
				if (!reader.IsDBNull(118))
				{
					SMDXingHunData xingHunData = ServerHelper.DeserializeProbufferMsg<SMDXingHunData>((byte[])reader[118]);
					if (xingHunData != null)
					{
						this.Data.XingHunData = xingHunData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDXingHunData failed, use default value");
					}
				}
				if (!reader.IsDBNull(119))
				{
					SMDZhuanJingData zhuanJingData = ServerHelper.DeserializeProbufferMsg<SMDZhuanJingData>((byte[])reader[119]);
					if (zhuanJingData != null)
					{
						this.Data.ZhuanJingData = zhuanJingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDZhuanJingData failed, use default value");
					}
				}
				if (!reader.IsDBNull(120))
				{
					SMDTeZhiData teZhiData = ServerHelper.DeserializeProbufferMsg<SMDTeZhiData>((byte[])reader[120]);
					if (teZhiData != null)
					{
						this.Data.TeZhiData = teZhiData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDTeZhiData failed, use default value");
					}
				}
				if (!reader.IsDBNull(121))
				{
					this.Data.NextFreeXHWishTime = (long)reader[121];
				}
				if (!reader.IsDBNull(122))
				{
					this.Data.ChiJiPoint = (int)reader[122];
				}
				// LotteryGrntData and DropBoxRefixData at 123 and 124 are lists cleared and
				// refilled independently.
				if (!reader.IsDBNull(123))
				{
					List<SMDLotteryGrnt> list = ServerHelper.DeserializeProbufferMsg<List<SMDLotteryGrnt>>((byte[])reader[123]);
					if (list != null)
					{
						this.Data.LotteryGrntData.Clear();
						this.Data.LotteryGrntData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDLotteryGrnt failed, use default value");
					}
				}
				if (!reader.IsDBNull(124))
				{
					List<SMDDropBoxRefix> list = ServerHelper.DeserializeProbufferMsg<List<SMDDropBoxRefix>>((byte[])reader[124]);
					if (list != null)
					{
						this.Data.DropBoxRefixData.Clear();
						this.Data.DropBoxRefixData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDDropBoxRefix failed, use default value");
					}
				}
				if (!reader.IsDBNull(125))
				{
					SMDEmotionData emotionData = ServerHelper.DeserializeProbufferMsg<SMDEmotionData>((byte[])reader[125]);
					if (emotionData != null)
					{
						this.Data.EmotionData = emotionData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDEmotionData failed, use default value");
					}
				}
				// Index 126 decodes an SMDKneadFaceFinalData for the character itself. Index 141
				// uses the same type for PartnerKneadfaceData, which is why the two warnings read
				// the same.
				if (!reader.IsDBNull(126))
				{
					SMDKneadFaceFinalData kneadFaceFinalData = ServerHelper.DeserializeProbufferMsg<SMDKneadFaceFinalData>((byte[])reader[126]);
					if (kneadFaceFinalData != null)
					{
						this.Data.KneadFaceFinalData = kneadFaceFinalData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDKneadFaceFinalData failed, use default value");
					}
				}
				if (!reader.IsDBNull(127))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[127]);
					if (list != null)
					{
						this.Data.RealmFinishTargets.Clear();
						this.Data.RealmFinishTargets.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize RealmFinishTargets failed, use default value");
					}
				}
				// Indices 128 to 133 hold the level-two password state. The password and answer
				// strings are copied into Data as stored, with no transformation in this method.
				if (!reader.IsDBNull(128))
				{
					this.Data.Level2Password = (string)reader[128];
				}
				if (!reader.IsDBNull(129))
				{
					this.Data.Level2Question = (int)reader[129];
				}
				if (!reader.IsDBNull(130))
				{
					this.Data.Level2Answer = (string)reader[130];
				}
				if (!reader.IsDBNull(131))
				{
					this.Data.Level2PwdErrorCD = (long)reader[131];
				}
				if (!reader.IsDBNull(132))
				{
					this.Data.Level2PwdErrorTime = (int)reader[132];
				}
				if (!reader.IsDBNull(133))
				{
					this.Data.Level2PwdForceCancelTime = (long)reader[133];
				}
				if (!reader.IsDBNull(134))
				{
					this.Data.WeatherMgrState = (int)reader[134];
				}
				if (!reader.IsDBNull(135))
				{
					this.Data.CurrentEquipIndex = (int)reader[135];
				}
				if (!reader.IsDBNull(136))
				{
					List<SMDEquipFavActiveUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDEquipFavActiveUnit>>((byte[])reader[136]);
					if (list != null)
					{
						this.Data.EquipActiveData.Clear();
						this.Data.EquipActiveData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipActiveData failed, use default value");
					}
				}
				if (!reader.IsDBNull(137))
				{
					List<SMDZheKouShangDianUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDZheKouShangDianUnit>>((byte[])reader[137]);
					if (list != null)
					{
						this.Data.ZheKouShangDianData.Clear();
						this.Data.ZheKouShangDianData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ZheKouShangDianData failed, use default value");
					}
				}
				if (!reader.IsDBNull(138))
				{
					SMDPuzzleData puzzleData = ServerHelper.DeserializeProbufferMsg<SMDPuzzleData>((byte[])reader[138]);
					if (puzzleData != null)
					{
						this.Data.PuzzleData = puzzleData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PuzzleData failed, use default value");
					}
				}
				if (!reader.IsDBNull(139))
				{
					SMDWitCompeteData witCompeteData = ServerHelper.DeserializeProbufferMsg<SMDWitCompeteData>((byte[])reader[139]);
					if (witCompeteData != null)
					{
						this.Data.WitCompeteData = witCompeteData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WitCompeteData failed, use default value");
					}
				}
				if (!reader.IsDBNull(140))
				{
					SMDInheritData inheritData = ServerHelper.DeserializeProbufferMsg<SMDInheritData>((byte[])reader[140]);
					if (inheritData != null)
					{
						this.Data.InheritData = inheritData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize WitCompeteData failed, use default value");
					}
				}
				// Partner face data decodes the same message type as index 126 but goes into
				// PartnerKneadfaceData, saved through @PartnerKneadfaceData.
				if (!reader.IsDBNull(141))
				{
					SMDKneadFaceFinalData kneadFaceFinalData = ServerHelper.DeserializeProbufferMsg<SMDKneadFaceFinalData>((byte[])reader[141]);
					if (kneadFaceFinalData != null)
					{
						this.Data.PartnerKneadfaceData = kneadFaceFinalData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDKneadFaceFinalData failed, use default value");
					}
				}
				if (!reader.IsDBNull(142))
				{
					this.Data.PartnerHair = (int)reader[142];
				}
				if (!reader.IsDBNull(143))
				{
					this.Data.TotalOnlineBeforeRecharge = (long)reader[143];
				}
				if (!reader.IsDBNull(144))
				{
					this.Data.FirstRechargeDate = (long)reader[144];
				}
				if (!reader.IsDBNull(145))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[145]);
					if (list != null)
					{
						this.Data.TimingBox.Clear();
						this.Data.TimingBox.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TimingBox failed, use default value");
					}
				}
				// MoXiangYaBoss, TimeLimitBagData and RealmAddAttributeID are List<int> blobs
				// handled with the clear-and-refill pattern.
				if (!reader.IsDBNull(146))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[146]);
					if (list != null)
					{
						this.Data.MoXiangYaBoss.Clear();
						this.Data.MoXiangYaBoss.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize MoXiangYaBoss failed, use default value");
					}
				}
				if (!reader.IsDBNull(147))
				{
					this.Data.EquipTreasureValue = (int)reader[147];
				}
				if (!reader.IsDBNull(148))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[148]);
					if (list != null)
					{
						this.Data.TimeLimitBagData.Clear();
						this.Data.TimeLimitBagData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TimeLimitBagData failed, use default value");
					}
				}
				if (!reader.IsDBNull(149))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[149]);
					if (list != null)
					{
						this.Data.RealmAddAttributeID.Clear();
						this.Data.RealmAddAttributeID.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize RealmAddAttributeID failed, use default value");
					}
				}
				if (!reader.IsDBNull(150))
				{
					SMDPeelFruitsData peelFruitsData = ServerHelper.DeserializeProbufferMsg<SMDPeelFruitsData>((byte[])reader[150]);
					if (peelFruitsData != null)
					{
						this.Data.PeelFruitsData = peelFruitsData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDPeelFruitsData failed, use default value");
					}
				}
				if (!reader.IsDBNull(151))
				{
					List<SMDFirstRechargeData> list = ServerHelper.DeserializeProbufferMsg<List<SMDFirstRechargeData>>((byte[])reader[151]);
					if (list != null)
					{
						this.Data.FirstRechargeData.Clear();
						this.Data.FirstRechargeData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize FirstRechargeData failed, use default value");
					}
				}
				if (!reader.IsDBNull(152))
				{
					SMDLingGangData lingGangData = ServerHelper.DeserializeProbufferMsg<SMDLingGangData>((byte[])reader[152]);
					if (lingGangData != null)
					{
						this.Data.LingGangData = lingGangData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDLingGangData failed, use default value");
					}
				}
				if (!reader.IsDBNull(153))
				{
					SMDLingYuanGouData lingYuanGouData = ServerHelper.DeserializeProbufferMsg<SMDLingYuanGouData>((byte[])reader[153]);
					if (lingYuanGouData != null)
					{
						this.Data.LingYuanGouData = lingYuanGouData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDLingYuanGouData failed, use default value");
					}
				}
				// PersonMondayLuckDrawNotice decodes a list of MondayLuckDrawNotice, a type
				// without the SMD prefix used by most columns.
				if (!reader.IsDBNull(154))
				{
					List<MondayLuckDrawNotice> list = ServerHelper.DeserializeProbufferMsg<List<MondayLuckDrawNotice>>((byte[])reader[154]);
					if (list != null)
					{
						this.Data.PersonMondayLuckDrawNotice.Clear();
						this.Data.PersonMondayLuckDrawNotice.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PersonMondayLuckDrawNotice failed, use default value");
					}
				}
				// PartnerHairColorInfo is an AvatarColorInfo message and is replaced only when
				// decoding succeeds.
				if (!reader.IsDBNull(155))
				{
					AvatarColorInfo avatarColorInfo = ServerHelper.DeserializeProbufferMsg<AvatarColorInfo>((byte[])reader[155]);
					if (avatarColorInfo != null)
					{
						this.Data.PartnerHairColorInfo = avatarColorInfo;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize PartnerHairColorInfo failed, use default value");
					}
				}
				if (!reader.IsDBNull(156))
				{
					SMDDestinyData destinyData = ServerHelper.DeserializeProbufferMsg<SMDDestinyData>((byte[])reader[156]);
					if (destinyData != null)
					{
						this.Data.DestinyData = destinyData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize DestinyData failed, use default value");
					}
				}
				if (!reader.IsDBNull(157))
				{
					SMDTaiGuRelicData taiGuRelicData = ServerHelper.DeserializeProbufferMsg<SMDTaiGuRelicData>((byte[])reader[157]);
					if (taiGuRelicData != null)
					{
						this.Data.TaiGuRelicData = taiGuRelicData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize TaiGuRelicData failed, use default value");
					}
				}
				if (!reader.IsDBNull(158))
				{
					this.Data.RebateRmbDays = (int)reader[158];
				}
				if (!reader.IsDBNull(159))
				{
					this.Data.RebateRmb = (int)reader[159];
				}
				if (!reader.IsDBNull(160))
				{
					SMDSevenStartData sevenStartData = ServerHelper.DeserializeProbufferMsg<SMDSevenStartData>((byte[])reader[160]);
					if (sevenStartData != null)
					{
						this.Data.SevenStartData = sevenStartData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SevenStartData failed, use default value");
					}
				}
				if (!reader.IsDBNull(161))
				{
					this.Data.ShiLiShop = (int)reader[161];
				}
				if (!reader.IsDBNull(162))
				{
					SMDQianKunDuoBaoData qianKunDuoBaoData = ServerHelper.DeserializeProbufferMsg<SMDQianKunDuoBaoData>((byte[])reader[162]);
					if (qianKunDuoBaoData != null)
					{
						this.Data.QianKunDuoBaoData = qianKunDuoBaoData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDQianKunDuoBaoData failed, use default value");
					}
				}
				if (!reader.IsDBNull(163))
				{
					SMDCardActivityData cardActivityData = ServerHelper.DeserializeProbufferMsg<SMDCardActivityData>((byte[])reader[163]);
					if (cardActivityData != null)
					{
						this.Data.CardActivityData = cardActivityData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDCardActivityData failed, use default value");
					}
				}
				if (!reader.IsDBNull(164))
				{
					SMDMarryXinWuInfo marryXinWuInfo = ServerHelper.DeserializeProbufferMsg<SMDMarryXinWuInfo>((byte[])reader[164]);
					if (marryXinWuInfo != null)
					{
						this.Data.MarryXinWuInfo = marryXinWuInfo;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDCardActivityData failed, use default value");
					}
				}
				// Indices 165 and 166 both decode SMDMarryGiftInfo, into MarryGiftInfo and
				// MarryGiftPatInfo respectively; a failure in one does not affect the other.
				if (!reader.IsDBNull(165))
				{
					SMDMarryGiftInfo marryGiftInfo = ServerHelper.DeserializeProbufferMsg<SMDMarryGiftInfo>((byte[])reader[165]);
					if (marryGiftInfo != null)
					{
						this.Data.MarryGiftInfo = marryGiftInfo;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDCardActivityData failed, use default value");
					}
				}
				if (!reader.IsDBNull(166))
				{
					SMDMarryGiftInfo marryGiftInfo = ServerHelper.DeserializeProbufferMsg<SMDMarryGiftInfo>((byte[])reader[166]);
					if (marryGiftInfo != null)
					{
						this.Data.MarryGiftPatInfo = marryGiftInfo;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDCardActivityData failed, use default value");
					}
				}
				if (!reader.IsDBNull(167))
				{
					SMDMarryActivityShopData marryActivityShopData = ServerHelper.DeserializeProbufferMsg<SMDMarryActivityShopData>((byte[])reader[167]);
					if (marryActivityShopData != null)
					{
						this.Data.MarryShopData = marryActivityShopData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDMarryActivityShopData failed, use default value");
					}
				}
				// ExtraField is a single SMDExtraField message at index 168, kept only on a
				// non-null decode.
				if (!reader.IsDBNull(168))
				{
					SMDExtraField extraField = ServerHelper.DeserializeProbufferMsg<SMDExtraField>((byte[])reader[168]);
					if (extraField != null)
					{
						this.Data.ExtraField = extraField;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDMarryActivityShopData failed, use default value");
					}
				}
				if (!reader.IsDBNull(169))
				{
					SMDMarryDailyMission marryDailyMission = ServerHelper.DeserializeProbufferMsg<SMDMarryDailyMission>((byte[])reader[169]);
					if (marryDailyMission != null)
					{
						this.Data.MarryDailyMission = marryDailyMission;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDMarryDailyMission failed, use default value");
					}
				}
				if (!reader.IsDBNull(170))
				{
					SMDMarryRewardData marryRewardData = ServerHelper.DeserializeProbufferMsg<SMDMarryRewardData>((byte[])reader[170]);
					if (marryRewardData != null)
					{
						this.Data.MarryRewardData = marryRewardData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDMarryRewardData failed, use default value");
					}
				}
				// RealmPracticeDataList is a list column; AncientSealShopData and AncientSealData
				// after it are single messages.
				if (!reader.IsDBNull(171))
				{
					List<SMDRealmPracticeData> list = ServerHelper.DeserializeProbufferMsg<List<SMDRealmPracticeData>>((byte[])reader[171]);
					if (list != null)
					{
						this.Data.RealmPracticeDataList.Clear();
						this.Data.RealmPracticeDataList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize RealmPracticeDataList failed, use default value");
					}
				}
				if (!reader.IsDBNull(172))
				{
					SMDAncientSealShopData ancientSealShopData = ServerHelper.DeserializeProbufferMsg<SMDAncientSealShopData>((byte[])reader[172]);
					if (ancientSealShopData != null)
					{
						this.Data.AncientSealShopData = ancientSealShopData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDAncientSealShopData failed, use default value");
					}
				}
				if (!reader.IsDBNull(173))
				{
					SMDAncientSealData ancientSealData = ServerHelper.DeserializeProbufferMsg<SMDAncientSealData>((byte[])reader[173]);
					if (ancientSealData != null)
					{
						this.Data.AncientSealData = ancientSealData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDAncientSealData failed, use default value");
					}
				}
				if (!reader.IsDBNull(174))
				{
					List<SMDEquipFusionData> list = ServerHelper.DeserializeProbufferMsg<List<SMDEquipFusionData>>((byte[])reader[174]);
					if (list != null)
					{
						this.Data.EquipFusionData.Clear();
						this.Data.EquipFusionData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDEquipFusionData failed, use default value");
					}
				}
				if (!reader.IsDBNull(175))
				{
					this.Data.BossMoney = (int)reader[175];
				}
				// The three chicken-related columns at 176 to 178 each decode their own message
				// type and keep the previous object on failure.
				if (!reader.IsDBNull(176))
				{
					SMDChickenFightReward chickenFightReward = ServerHelper.DeserializeProbufferMsg<SMDChickenFightReward>((byte[])reader[176]);
					if (chickenFightReward != null)
					{
						this.Data.ChickenFightReward = chickenFightReward;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChickenFightReward failed, use default value");
					}
				}
				if (!reader.IsDBNull(177))
				{
					SMDChickenMysteryGift chickenMysteryGift = ServerHelper.DeserializeProbufferMsg<SMDChickenMysteryGift>((byte[])reader[177]);
					if (chickenMysteryGift != null)
					{
						this.Data.ChickenMysteryGift = chickenMysteryGift;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChickenMysteryGift failed, use default value");
					}
				}
				if (!reader.IsDBNull(178))
				{
					SMDChickenLittleData chickenLittleData = ServerHelper.DeserializeProbufferMsg<SMDChickenLittleData>((byte[])reader[178]);
					if (chickenLittleData != null)
					{
						this.Data.ChickenLittleData = chickenLittleData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChickenMysteryGift failed, use default value");
					}
				}
				if (!reader.IsDBNull(179))
				{
					List<SMDTianCiHongFuData> list = ServerHelper.DeserializeProbufferMsg<List<SMDTianCiHongFuData>>((byte[])reader[179]);
					if (list != null)
					{
						this.Data.TianCiHongFuData.Clear();
						this.Data.TianCiHongFuData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDTianCiHongFuData failed, use default value");
					}
				}
				if (!reader.IsDBNull(180))
				{
					List<SMDStarWishBottleData> list = ServerHelper.DeserializeProbufferMsg<List<SMDStarWishBottleData>>((byte[])reader[180]);
					if (list != null)
					{
						this.Data.StarWishBottleData.Clear();
						this.Data.StarWishBottleData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDStarWishBottleData failed, use default value");
					}
				}
				if (!reader.IsDBNull(181))
				{
					this.Data.StarWishValue = (int)reader[181];
				}
				if (!reader.IsDBNull(182))
				{
					SMDExpGlobe expGlobe = ServerHelper.DeserializeProbufferMsg<SMDExpGlobe>((byte[])reader[182]);
					if (expGlobe != null)
					{
						this.Data.ExpGlobe = expGlobe;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDExpGlobe failed, use default value");
					}
				}
				if (!reader.IsDBNull(183))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[183]);
					if (list != null)
					{
						this.Data.SpokesmanDataList.Clear();
						this.Data.SpokesmanDataList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SpokesmanDataList failed, use default value");
					}
				}
				if (!reader.IsDBNull(184))
				{
					this.Data.YiLuoZhanJingPoint = (int)reader[184];
				}
				if (!reader.IsDBNull(185))
				{
					this.Data.GreetingCardSerial = (int)reader[185];
				}
				if (!reader.IsDBNull(186))
				{
					List<SMDGreetingCard> list = ServerHelper.DeserializeProbufferMsg<List<SMDGreetingCard>>((byte[])reader[186]);
					if (list != null)
					{
						this.Data.GreetingCardList.Clear();
						this.Data.GreetingCardList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize GreetingCardList failed, use default value");
					}
				}
				if (!reader.IsDBNull(187))
				{
					SMDShenWangZhanJingData shenWangZhanJingData = ServerHelper.DeserializeProbufferMsg<SMDShenWangZhanJingData>((byte[])reader[187]);
					if (shenWangZhanJingData != null)
					{
						this.Data.ShenWangZhanJingData = shenWangZhanJingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShenWangZhanJingData failed, use default value");
					}
				}
				// WarPetBaseData at 188; index 189 decodes SMDCombatPetSceneData into the property
				// CombatPetUnits, saved under @CombatPetUnits.
				if (!reader.IsDBNull(188))
				{
					SMDWarPetBaseData warPetBaseData = ServerHelper.DeserializeProbufferMsg<SMDWarPetBaseData>((byte[])reader[188]);
					if (warPetBaseData != null)
					{
						this.Data.WarPetBaseData = warPetBaseData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDWarPetBaseData failed, use default value");
					}
				}
				if (!reader.IsDBNull(189))
				{
					SMDCombatPetSceneData combatPetSceneData = ServerHelper.DeserializeProbufferMsg<SMDCombatPetSceneData>((byte[])reader[189]);
					if (combatPetSceneData != null)
					{
						this.Data.CombatPetUnits = combatPetSceneData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDWarPetBaseData failed, use default value");
					}
				}
				if (!reader.IsDBNull(190))
				{
					SMDWanGuQiBaoMissionData wanGuQiBaoMissionData = ServerHelper.DeserializeProbufferMsg<SMDWanGuQiBaoMissionData>((byte[])reader[190]);
					if (wanGuQiBaoMissionData != null)
					{
						this.Data.WanGuQiBaoMissionData = wanGuQiBaoMissionData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDWarPetBaseData failed, use default value");
					}
				}
				if (!reader.IsDBNull(191))
				{
					SMDWanGuQiBaoPropData wanGuQiBaoPropData = ServerHelper.DeserializeProbufferMsg<SMDWanGuQiBaoPropData>((byte[])reader[191]);
					if (wanGuQiBaoPropData != null)
					{
						this.Data.WanGuQiBaoPropData = wanGuQiBaoPropData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDWarPetBaseData failed, use default value");
					}
				}
				if (!reader.IsDBNull(192))
				{
					this.Data.ZhanJiaMoney = (int)reader[192];
				}
				if (!reader.IsDBNull(193))
				{
					SMDBattlefieldData battlefieldData = ServerHelper.DeserializeProbufferMsg<SMDBattlefieldData>((byte[])reader[193]);
					if (battlefieldData != null)
					{
						this.Data.BattlefieldData = battlefieldData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDBattlefieldData failed, use default value");
					}
				}
				if (!reader.IsDBNull(194))
				{
					this.Data.BattlefieldMoney = (int)reader[194];
				}
				// SoulPowerData is a message at 195, followed by five separate int columns, 196 to
				// 200, one per element.
				if (!reader.IsDBNull(195))
				{
					SMDSoulPowerData soulPowerData = ServerHelper.DeserializeProbufferMsg<SMDSoulPowerData>((byte[])reader[195]);
					if (soulPowerData != null)
					{
						this.Data.SoulPowerData = soulPowerData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDSoulPowerData failed, use default value");
					}
				}
				if (!reader.IsDBNull(196))
				{
					this.Data.SoulPowerGold = (int)reader[196];
				}
				if (!reader.IsDBNull(197))
				{
					this.Data.SoulPowerWood = (int)reader[197];
				}
				if (!reader.IsDBNull(198))
				{
					this.Data.SoulPowerWater = (int)reader[198];
				}
				if (!reader.IsDBNull(199))
				{
					this.Data.SoulPowerFire = (int)reader[199];
				}
				if (!reader.IsDBNull(200))
				{
					this.Data.SoulPowerSoil = (int)reader[200];
				}
				if (!reader.IsDBNull(201))
				{
					SMDXingYunUserData xingYunUserData = ServerHelper.DeserializeProbufferMsg<SMDXingYunUserData>((byte[])reader[201]);
					if (xingYunUserData != null)
					{
						this.Data.XingYunUserData = xingYunUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDXingYunUserData failed, use default value");
					}
				}
				if (!reader.IsDBNull(202))
				{
					SMDChangeJobSixUserData changeJobSixUserData = ServerHelper.DeserializeProbufferMsg<SMDChangeJobSixUserData>((byte[])reader[202]);
					if (changeJobSixUserData != null)
					{
						this.Data.ChangeJobSixUserData = changeJobSixUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChangeJobSixUserData failed, use default value");
					}
				}
				// XianYuZhiYi1 to XianYuZhiYi4 are four int columns at 203 to 206; their list
				// counterpart XianYuZhiYiData comes at 207.
				if (!reader.IsDBNull(203))
				{
					this.Data.XianYuZhiYi1 = (int)reader[203];
				}
				if (!reader.IsDBNull(204))
				{
					this.Data.XianYuZhiYi2 = (int)reader[204];
				}
				if (!reader.IsDBNull(205))
				{
					this.Data.XianYuZhiYi3 = (int)reader[205];
				}
				if (!reader.IsDBNull(206))
				{
					this.Data.XianYuZhiYi4 = (int)reader[206];
				}
				if (!reader.IsDBNull(207))
				{
					List<SMDXianYuZhiYiData> list = ServerHelper.DeserializeProbufferMsg<List<SMDXianYuZhiYiData>>((byte[])reader[207]);
					if (list != null)
					{
						this.Data.XianYuZhiYiData.Clear();
						this.Data.XianYuZhiYiData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize XianYuZhiYiData failed, use default value");
					}
				}
				if (!reader.IsDBNull(208))
				{
					SMDZhuTianBaoLunData zhuTianBaoLunData = ServerHelper.DeserializeProbufferMsg<SMDZhuTianBaoLunData>((byte[])reader[208]);
					if (zhuTianBaoLunData != null)
					{
						this.Data.ZhuTianBaoLunData = zhuTianBaoLunData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize ZhuTianBaoLunData failed, use default value");
					}
				}
				if (!reader.IsDBNull(209))
				{
					SMDLingGangXuLing lingGangXuLing = ServerHelper.DeserializeProbufferMsg<SMDLingGangXuLing>((byte[])reader[209]);
					if (lingGangXuLing != null)
					{
						this.Data.LingGangXuLing = lingGangXuLing;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LingGangXuLing failed, use default value");
					}
				}
				if (!reader.IsDBNull(210))
				{
					SMDJiLingData jiLingData = ServerHelper.DeserializeProbufferMsg<SMDJiLingData>((byte[])reader[210]);
					if (jiLingData != null)
					{
						this.Data.JiLingData = jiLingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize JiLingData failed, use default value");
					}
				}
				// Indices 211 to 217 are seven independent int columns under the JiLing prefix,
				// each needing an Int32 runtime type.
				if (!reader.IsDBNull(211))
				{
					this.Data.JiLingWuHunLevelUpPoint = (int)reader[211];
				}
				if (!reader.IsDBNull(212))
				{
					this.Data.JiLingWuHunNingHunPoint = (int)reader[212];
				}
				if (!reader.IsDBNull(213))
				{
					this.Data.JiLingQiLingWuQi = (int)reader[213];
				}
				if (!reader.IsDBNull(214))
				{
					this.Data.JiLingQiLingFangJu = (int)reader[214];
				}
				if (!reader.IsDBNull(215))
				{
					this.Data.JiLingQiLingShouShi = (int)reader[215];
				}
				if (!reader.IsDBNull(216))
				{
					this.Data.JiLingDestiny = (int)reader[216];
				}
				if (!reader.IsDBNull(217))
				{
					this.Data.JiLingJingJie = (int)reader[217];
				}
				// AutoBindData at index 218 is appended without a Clear, so prior entries remain
				// ahead of the loaded ones, as with FuLiDaTingData.
				if (!reader.IsDBNull(218))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[218]);
					if (list != null)
					{
						this.Data.AutoBindData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize AutoBindData failed, use default value");
					}
				}
				if (!reader.IsDBNull(219))
				{
					SMDShouHuanXiData shouHuanXiData = ServerHelper.DeserializeProbufferMsg<SMDShouHuanXiData>((byte[])reader[219]);
					if (shouHuanXiData != null)
					{
						// Decoded SMDShouHuanXiData goes into ShouHuangXiData, and the save reads
						// that same property for @ShouHuangXiData.
						this.Data.ShouHuangXiData = shouHuanXiData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShouHuanXiData failed, use default value");
					}
				}
				// EquipShenBingLevel and EquipBaoShiLevel at 220 and 221 are separate List<int>
				// columns, each replaced in place.
				if (!reader.IsDBNull(220))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[220]);
					if (list != null)
					{
						this.Data.EquipShenBingLevel.Clear();
						this.Data.EquipShenBingLevel.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipShenBingLevel failed, use default value");
					}
				}
				if (!reader.IsDBNull(221))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[221]);
					if (list != null)
					{
						this.Data.EquipBaoShiLevel.Clear();
						this.Data.EquipBaoShiLevel.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipShenBingLevel failed, use default value");
					}
				}
				// Indices 222 to 225 are single-message columns; each keeps its previous object
				// when its blob fails to decode.
				if (!reader.IsDBNull(222))
				{
					SMDShenZhiJingData shenZhiJingData = ServerHelper.DeserializeProbufferMsg<SMDShenZhiJingData>((byte[])reader[222]);
					if (shenZhiJingData != null)
					{
						this.Data.ShenZhiJingData = shenZhiJingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShenZhiJing failed, use default value");
					}
				}
				if (!reader.IsDBNull(223))
				{
					SMDYuanShenData yuanShenData = ServerHelper.DeserializeProbufferMsg<SMDYuanShenData>((byte[])reader[223]);
					if (yuanShenData != null)
					{
						this.Data.YuanShenData = yuanShenData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDYuanShenData failed, use default value");
					}
				}
				if (!reader.IsDBNull(224))
				{
					SMDShenShiData shenShiData = ServerHelper.DeserializeProbufferMsg<SMDShenShiData>((byte[])reader[224]);
					if (shenShiData != null)
					{
						this.Data.ShenShiData = shenShiData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShenShiData failed, use default value");
					}
				}
				if (!reader.IsDBNull(225))
				{
					SMDShenZhuangData shenZhuangData = ServerHelper.DeserializeProbufferMsg<SMDShenZhuangData>((byte[])reader[225]);
					if (shenZhuangData != null)
					{
						this.Data.ShenZhuangData = shenZhuangData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShenZhuangData failed, use default value");
					}
				}
				if (!reader.IsDBNull(226))
				{
					this.Data.CurrentFavIndex = (int)reader[226];
				}
				// EquipFavActiveData uses the same element type as EquipActiveData at index 136
				// but lives in its own column and list.
				if (!reader.IsDBNull(227))
				{
					List<SMDEquipFavActiveUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDEquipFavActiveUnit>>((byte[])reader[227]);
					if (list != null)
					{
						this.Data.EquipFavActiveData.Clear();
						this.Data.EquipFavActiveData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize List<SMDEquipFavActiveUnit> failed, use default value");
					}
				}
				if (!reader.IsDBNull(228))
				{
					List<int> list = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])reader[228]);
					if (list != null)
					{
						this.Data.EquipGongZhenLevel.Clear();
						this.Data.EquipGongZhenLevel.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize EquipGongZhenLevel failed, use default value");
					}
				}
				// Column ItemCreatLimitList is read into the lowercase-initial property
				// itemCreatLimit, which the save binds as @ItemCreatLimitList.
				if (!reader.IsDBNull(229))
				{
					SMDItemCreatLimitList itemCreatLimitList = ServerHelper.DeserializeProbufferMsg<SMDItemCreatLimitList>((byte[])reader[229]);
					if (itemCreatLimitList != null)
					{
						this.Data.itemCreatLimit = itemCreatLimitList;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize itemCreatLimit failed, use default value");
					}
				}
				// The float cast is an unboxing cast, so the provider must return this column as
				// Single. A value boxed as double would throw InvalidCastException.
				if (!reader.IsDBNull(230))
				{
					this.Data.ItemAddYuanShenExpRate = (float)reader[230];
				}
				if (!reader.IsDBNull(231))
				{
					this.Data.ItemAddYuanShenExpRateSecs = (int)reader[231];
				}
				if (!reader.IsDBNull(232))
				{
					this.Data.ShenKuMoney = (int)reader[232];
				}
				if (!reader.IsDBNull(233))
				{
					this.Data.JiLingWuHunNewPoint = (int)reader[233];
				}
				// LongTimeTickStruct at 234 and Dreamland at 235 follow the keep-on-failure rule;
				// the column and parameter are spelled DreamLand.
				if (!reader.IsDBNull(234))
				{
					SMDLongTimeTickStruct longTimeTickStruct = ServerHelper.DeserializeProbufferMsg<SMDLongTimeTickStruct>((byte[])reader[234]);
					if (longTimeTickStruct != null)
					{
						this.Data.LongTimeTickStruct = longTimeTickStruct;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize LongTimeTickStruct failed, use default value");
					}
				}
				if (!reader.IsDBNull(235))
				{
					SMDDreamland dreamland = ServerHelper.DeserializeProbufferMsg<SMDDreamland>((byte[])reader[235]);
					if (dreamland != null)
					{
						this.Data.Dreamland = dreamland;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize Dreamland failed, use default value");
					}
				}
				if (!reader.IsDBNull(236))
				{
					SMDChengZhangLibaoData chengZhangLibaoData = ServerHelper.DeserializeProbufferMsg<SMDChengZhangLibaoData>((byte[])reader[236]);
					if (chengZhangLibaoData != null)
					{
						this.Data.ChengZhangLibaoData = chengZhangLibaoData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChengZhangLibaoData failed, use default value");
					}
				}
				if (!reader.IsDBNull(237))
				{
					SMDWuShuangZhanLingData wuShuangZhanLingData = ServerHelper.DeserializeProbufferMsg<SMDWuShuangZhanLingData>((byte[])reader[237]);
					if (wuShuangZhanLingData != null)
					{
						this.Data.WuShuangZhanLingData = wuShuangZhanLingData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDWuShuangZhanLingData failed, use default value");
					}
				}
				if (!reader.IsDBNull(238))
				{
					SMDShenYuUserData shenYuUserData = ServerHelper.DeserializeProbufferMsg<SMDShenYuUserData>((byte[])reader[238]);
					if (shenYuUserData != null)
					{
						this.Data.ShenYuData = shenYuUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDShenYuUserData failed, use default value");
					}
				}
				// SolreLiaBaoGeData and StarCraftUserData at 239 and 240 are single-message
				// columns, each kept only on success.
				if (!reader.IsDBNull(239))
				{
					SMDSolreLiaBaoGeData solreLiaBaoGeData = ServerHelper.DeserializeProbufferMsg<SMDSolreLiaBaoGeData>((byte[])reader[239]);
					if (solreLiaBaoGeData != null)
					{
						this.Data.SolreLiaBaoGeData = solreLiaBaoGeData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDSolreLiaBaoGeData failed, use default value");
					}
				}
				if (!reader.IsDBNull(240))
				{
					SMDStarCraftUserData starCraftUserData = ServerHelper.DeserializeProbufferMsg<SMDStarCraftUserData>((byte[])reader[240]);
					if (starCraftUserData != null)
					{
						this.Data.StarCraftUserData = starCraftUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDStarCraftUserData failed, use default value");
					}
				}
				if (!reader.IsDBNull(241))
				{
					SMDOldGodData oldGodData = ServerHelper.DeserializeProbufferMsg<SMDOldGodData>((byte[])reader[241]);
					if (oldGodData != null)
					{
						this.Data.OldGodData = oldGodData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize OldGodData failed, use default value");
					}
				}
				if (!reader.IsDBNull(242))
				{
					SMDChangeJobEightUserData changeJobEightUserData = ServerHelper.DeserializeProbufferMsg<SMDChangeJobEightUserData>((byte[])reader[242]);
					if (changeJobEightUserData != null)
					{
						this.Data.ChangeJobEightUserData = changeJobEightUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDChangeJobEightUserData failed, use default value");
					}
				}
				if (!reader.IsDBNull(243))
				{
					SMDTreasureHuntData treasureHuntData = ServerHelper.DeserializeProbufferMsg<SMDTreasureHuntData>((byte[])reader[243]);
					if (treasureHuntData != null)
					{
						this.Data.TreasureHuntData = treasureHuntData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDTreasureHuntData failed, use default value");
					}
				}
				// QiYuanBaoGeFreeEndTime is a long scalar at index 244, among message columns.
				if (!reader.IsDBNull(244))
				{
					this.Data.QiYuanBaoGeFreeEndTime = (long)reader[244];
				}
				if (!reader.IsDBNull(245))
				{
					SMDBlackCardData blackCardData = ServerHelper.DeserializeProbufferMsg<SMDBlackCardData>((byte[])reader[245]);
					if (blackCardData != null)
					{
						this.Data.BlackCardData = blackCardData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDBlackCardData failed, use default value");
					}
				}
				// JuBaoPenData has an extra step after a successful decode. If the decoded message
				// does not carry Group, the value comes from ServerConfig.
				if (!reader.IsDBNull(246))
				{
					SMDJuBaoPenData juBaoPenData = ServerHelper.DeserializeProbufferMsg<SMDJuBaoPenData>((byte[])reader[246]);
					if (juBaoPenData != null)
					{
						this.Data.JuBaoPenData = juBaoPenData;
						// GroupSpecified is false when Group was absent from the stored blob, so
						// older rows get ServerConfig.Instance.JuBaoPenGroup. A stored value is
						// kept as is, and the default is not applied when the column is NULL.
						if (!this.Data.JuBaoPenData.GroupSpecified)
						{
							this.Data.JuBaoPenData.Group = ServerConfig.Instance.JuBaoPenGroup;
						}
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDJuBaoPenData failed, use default value");
					}
				}
				if (!reader.IsDBNull(247))
				{
					this.Data.TianYuMoney = (long)reader[247];
				}
				if (!reader.IsDBNull(248))
				{
					SMDPrayData prayData = ServerHelper.DeserializeProbufferMsg<SMDPrayData>((byte[])reader[248]);
					if (prayData != null)
					{
						this.Data.PrayData = prayData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDPrayData failed, use default value");
					}
				}
				// MaiDianList, PrivilegeList and RebateList at 249 to 251 are lists cleared and
				// refilled independently.
				if (!reader.IsDBNull(249))
				{
					List<SMDMaiDianData> list = ServerHelper.DeserializeProbufferMsg<List<SMDMaiDianData>>((byte[])reader[249]);
					if (list != null)
					{
						this.Data.MaiDianList.Clear();
						this.Data.MaiDianList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDMaiDianData failed, use default value");
					}
				}
				if (!reader.IsDBNull(250))
				{
					List<SMDPrivilegeUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDPrivilegeUnit>>((byte[])reader[250]);
					if (list != null)
					{
						this.Data.PrivilegeList.Clear();
						this.Data.PrivilegeList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDPrivilegeUnit failed, use default value");
					}
				}
				if (!reader.IsDBNull(251))
				{
					List<SMDRebateUnit> list = ServerHelper.DeserializeProbufferMsg<List<SMDRebateUnit>>((byte[])reader[251]);
					if (list != null)
					{
						this.Data.RebateList.Clear();
						this.Data.RebateList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDPrivilegeUnit failed, use default value");
					}
				}
				if (!reader.IsDBNull(252))
				{
					this.Data.CangLingJingShi = (int)reader[252];
				}
				// Index 253 decodes a single SMDRechargeActivityData into
				// MergeRechargeActivityData. Index 254 decodes a list of the same type into
				// RechargeActivityList.
				if (!reader.IsDBNull(253))
				{
					SMDRechargeActivityData rechargeActivityData = ServerHelper.DeserializeProbufferMsg<SMDRechargeActivityData>((byte[])reader[253]);
					if (rechargeActivityData != null)
					{
						this.Data.MergeRechargeActivityData = rechargeActivityData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDRechargeActivityData failed, use default value");
					}
				}
				if (!reader.IsDBNull(254))
				{
					List<SMDRechargeActivityData> list = ServerHelper.DeserializeProbufferMsg<List<SMDRechargeActivityData>>((byte[])reader[254]);
					if (list != null)
					{
						this.Data.RechargeActivityList.Clear();
						this.Data.RechargeActivityList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDRechargeActivityData failed, use default value");
					}
				}
				if (!reader.IsDBNull(255))
				{
					List<SMDZaDanData> list = ServerHelper.DeserializeProbufferMsg<List<SMDZaDanData>>((byte[])reader[255]);
					if (list != null)
					{
						this.Data.ZaDanData.Clear();
						this.Data.ZaDanData.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDZaDanData failed, use default value");
					}
				}
				if (!reader.IsDBNull(256))
				{
					List<SMDGoldenBadgeData> list = ServerHelper.DeserializeProbufferMsg<List<SMDGoldenBadgeData>>((byte[])reader[256]);
					if (list != null)
					{
						this.Data.GoldenBadgeList.Clear();
						this.Data.GoldenBadgeList.AddRange(list);
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDGoldenBadgeData failed, use default value");
					}
				}
				if (!reader.IsDBNull(257))
				{
					SMDJuBaoFuDaiLotteryData juBaoFuDaiLotteryData = ServerHelper.DeserializeProbufferMsg<SMDJuBaoFuDaiLotteryData>((byte[])reader[257]);
					if (juBaoFuDaiLotteryData != null)
					{
						this.Data.JuBaoFuDaiLotteryData = juBaoFuDaiLotteryData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDJuBaoFuDaiLotteryData failed, use default value");
					}
				}
				if (!reader.IsDBNull(258))
				{
					SMDFanLiFuData fanLiFuData = ServerHelper.DeserializeProbufferMsg<SMDFanLiFuData>((byte[])reader[258]);
					if (fanLiFuData != null)
					{
						this.Data.FanLiFuData = fanLiFuData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDFanLiFuData failed, use default value");
					}
				}
				// VipHaoliData and ArenaUserData at 259 and 260 keep their prior objects when
				// decoding fails.
				if (!reader.IsDBNull(259))
				{
					SMDVipHaoliData vipHaoliData = ServerHelper.DeserializeProbufferMsg<SMDVipHaoliData>((byte[])reader[259]);
					if (vipHaoliData != null)
					{
						this.Data.VipHaoliData = vipHaoliData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDVipHaoliData failed, use default value");
					}
				}
				if (!reader.IsDBNull(260))
				{
					SMDArenaUserData arenaUserData = ServerHelper.DeserializeProbufferMsg<SMDArenaUserData>((byte[])reader[260]);
					if (arenaUserData != null)
					{
						this.Data.ArenaUserData = arenaUserData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDArenaUserData failed, use default value");
					}
				}
				// Index 261, UserCollectData, is the last column in the SELECT; a new column
				// appended to the query would be read at 262.
				if (!reader.IsDBNull(261))
				{
					SMDUserCollectData userCollectData = ServerHelper.DeserializeProbufferMsg<SMDUserCollectData>((byte[])reader[261]);
					if (userCollectData != null)
					{
						this.Data.UserCollectData = userCollectData;
					}
					else
					{
						LogSystem.Database.Warn("Deserialize SMDUserCollectData failed, use default value");
					}
				}
				// Reached only after a row was read. True means the row was processed, not that
				// every column decoded.
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Binds the single placeholder used in LoadCmdText's WHERE clause.
		/// </summary>
		public override void SetLoadParameters(DbCommand cmd)
		{
			DbHelper.AddParameter(cmd, "@charguid", this.Charguid);
		}

		/// <summary>
		/// Binds every placeholder referenced in SaveCmdText; each name must match the SQL text
		/// exactly. Blob members are protobuf-serialized and typed DbType.Binary, while scalars and
		/// strings are passed as values for AddParameter to type. The method also writes to Data,
		/// through the MissionSectionProc normalization below.
		/// </summary>
		public override void SetSaveParameters(DbCommand cmd)
		{
			DbHelper.AddParameter(cmd, "@charguid", this.Charguid);
			// The abbreviated names @ssd through @lsi match the INSERT values list.
			// StarSoulAndHunJiangData goes to the StarSoulData column.
			DbHelper.AddParameter(cmd, "@ssd", ServerHelper.SerializeProbufferMsg(this.Data.StarSoulAndHunJiangData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@sbd", ServerHelper.SerializeProbufferMsg(this.Data.SmeltBodyData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@sbed", ServerHelper.SerializeProbufferMsg(this.Data.SmeltBodyElemetData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ges", ServerHelper.SerializeProbufferMsg(this.Data.GodEquipsStrengthen), DbType.Binary);
			DbHelper.AddParameter(cmd, "@eid", ServerHelper.SerializeProbufferMsg(this.Data.EquipInlayData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@agi", ServerHelper.SerializeProbufferMsg(this.Data.ApplyGuildId), DbType.Binary);
			DbHelper.AddParameter(cmd, "@igi", ServerHelper.SerializeProbufferMsg(this.Data.InviteGuildId), DbType.Binary);
			DbHelper.AddParameter(cmd, "@lsi", ServerHelper.SerializeProbufferMsg(this.Data.LifeSkillIds), DbType.Binary);
			// From here on, scalar members are passed directly, so their CLR types determine the
			// parameter types the provider infers.
			DbHelper.AddParameter(cmd, "@vitality", this.Data.Vitality);
			DbHelper.AddParameter(cmd, "@PetName", this.Data.PetName);
			DbHelper.AddParameter(cmd, "@PetBigLevel", this.Data.PetBigLevel);
			DbHelper.AddParameter(cmd, "@PetSmallLevel", this.Data.PetSmallLevel);
			DbHelper.AddParameter(cmd, "@PetCurExp", this.Data.PetCurExp);
			// SelMountIdx is bound under the column's spelling, @SelMoutIdx, used in both the
			// VALUES list and the UPDATE clause.
			DbHelper.AddParameter(cmd, "@SelMoutIdx", this.Data.SelMountIdx);
			DbHelper.AddParameter(cmd, "@SelSkillIdx", this.Data.SelSkillIdx);
			// PetData goes to the PetAttrQuality column and PetSoulStone to PetMount, mirroring
			// the reads at indices 15 and 16.
			DbHelper.AddParameter(cmd, "@PetAttrQuality", ServerHelper.SerializeProbufferMsg(this.Data.PetData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PetMount", ServerHelper.SerializeProbufferMsg(this.Data.PetSoulStone), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RandomGoods", ServerHelper.SerializeProbufferMsg(this.Data.RandomGoods), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShowStarSoulIndex", this.Data.ShowStarSoulIndex);
			DbHelper.AddParameter(cmd, "@ZhenFaData", ServerHelper.SerializeProbufferMsg(this.Data.ZhenFaData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@NineStarData", ServerHelper.SerializeProbufferMsg(this.Data.NineStarData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WuMingLevelList", ServerHelper.SerializeProbufferMsg(this.Data.WuMingLevelList), DbType.Binary);
			// GuildAlert is serialized as it stands. After a load it may hold whatever the decoder
			// returned, since that column has no null check on load.
			DbHelper.AddParameter(cmd, "@GuildAlert", ServerHelper.SerializeProbufferMsg(this.Data.GuildAlert), DbType.Binary);
			DbHelper.AddParameter(cmd, "@GuildSceneInstId", this.Data.GuildSceneInstId);
			DbHelper.AddParameter(cmd, "@TowerData", ServerHelper.SerializeProbufferMsg(this.Data.TowerData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@Achievements", ServerHelper.SerializeProbufferMsg(this.Data.Achievements), DbType.Binary);
			DbHelper.AddParameter(cmd, "@Titles", ServerHelper.SerializeProbufferMsg(this.Data.Titles), DbType.Binary);
			DbHelper.AddParameter(cmd, "@StarSoulIllusionData", ServerHelper.SerializeProbufferMsg(this.Data.StarSoulIllusionData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TeamShipData", ServerHelper.SerializeProbufferMsg(this.Data.TeamShipData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PetTreasure", ServerHelper.SerializeProbufferMsg(this.Data.PetTreasureData), DbType.Binary);
			// BloodData, RuneData, VIPInfo and PushSetting always hold an object after a failed
			// decode, because the load builds defaults for them.
			DbHelper.AddParameter(cmd, "@BloodData", ServerHelper.SerializeProbufferMsg(this.Data.BloodData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LastLogoutTime", this.Data.LastLogoutTime);
			DbHelper.AddParameter(cmd, "@CopyScenePass", this.Data.CopyScenePass);
			// FunctionOpen is bound as the raw byte array with no serialization, the counterpart
			// of the GetBytes read at index 33.
			DbHelper.AddParameter(cmd, "@FunctionOpen", this.Data.FunctionOpen);
			DbHelper.AddParameter(cmd, "@SelStarSkyIndex", this.Data.SelStarSkyIndex);
			DbHelper.AddParameter(cmd, "@AvatarData", ServerHelper.SerializeProbufferMsg(this.Data.AvatarData), DbType.Binary);
			// The VipLvl column is written from VIPInfo.VIPLvl. VIPInfo must be non-null here, or
			// the property access throws before the command runs.
			DbHelper.AddParameter(cmd, "@VipLvl", this.Data.VIPInfo.VIPLvl);
			DbHelper.AddParameter(cmd, "@Formation", ServerHelper.SerializeProbufferMsg(this.Data.Formation), DbType.Binary);
			DbHelper.AddParameter(cmd, "@GuideGrowUpData", ServerHelper.SerializeProbufferMsg(this.Data.GuideGrowUpData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ImpactData", ServerHelper.SerializeProbufferMsg(this.Data.ImpactData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PetPoint", this.Data.PetPoint);
			DbHelper.AddParameter(cmd, "@WingUnits", ServerHelper.SerializeProbufferMsg(this.Data.WingUnits), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LastDeathTime", this.Data.LastDeathTime);
			// WardhouseData is serialized into @WarehouseData, the name the UPDATE clause assigns
			// to the WarehouseData column.
			DbHelper.AddParameter(cmd, "@WarehouseData", ServerHelper.SerializeProbufferMsg(this.Data.WardhouseData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PvpPunishTime", this.Data.PvpPunishTime);
			DbHelper.AddParameter(cmd, "@BanStartTime", this.Data.BanStartTime);
			DbHelper.AddParameter(cmd, "@BanEndTime", this.Data.BanEndTime);
			DbHelper.AddParameter(cmd, "@TeamId", this.Data.TeamId);
			DbHelper.AddParameter(cmd, "@EquipStrengthenLvl", ServerHelper.SerializeProbufferMsg(this.Data.EquipStrengthenLvl), DbType.Binary);
			DbHelper.AddParameter(cmd, "@BanOptTime", this.Data.BanOptTime);
			DbHelper.AddParameter(cmd, "@BanStatus", this.Data.BanStatus);
			DbHelper.AddParameter(cmd, "@BanReason", this.Data.BanReason);
			DbHelper.AddParameter(cmd, "@PartnerName", this.Data.PartnerName);
			DbHelper.AddParameter(cmd, "@PartnerGuid", this.Data.PartnerGuid);
			DbHelper.AddParameter(cmd, "@MarriageDate", this.Data.MarriageDate);
			DbHelper.AddParameter(cmd, "@EquipStrengthenExp", ServerHelper.SerializeProbufferMsg(this.Data.EquipStrengthenExp), DbType.Binary);
			DbHelper.AddParameter(cmd, "@NextFreeWishTime", this.Data.NextFreeWishTime);
			DbHelper.AddParameter(cmd, "@XiLianAttrAndValue", ServerHelper.SerializeProbufferMsg(this.Data.XiLianAttrAndValue), DbType.Binary);
			DbHelper.AddParameter(cmd, "@StarSoulLevel", this.Data.StarSoulLevel);
			DbHelper.AddParameter(cmd, "@StarSoulCurExp", this.Data.StarSoulCurExp);
			// The level and exp lists are saved at whatever length they have, including the zero
			// padding added on load.
			DbHelper.AddParameter(cmd, "@GodEngineryLvl", ServerHelper.SerializeProbufferMsg(this.Data.GodEngineryLvl), DbType.Binary);
			DbHelper.AddParameter(cmd, "@GodEngineryExp", ServerHelper.SerializeProbufferMsg(this.Data.GodEngineryExp), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChangeJobLevel", this.Data.ChangeJobLevel);
			DbHelper.AddParameter(cmd, "@ChangeJobStage", this.Data.ChangeJobStage);
			DbHelper.AddParameter(cmd, "@TreasureRecord", ServerHelper.SerializeProbufferMsg(this.Data.TreasureRecord), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TreasureWarehouse", ServerHelper.SerializeProbufferMsg(this.Data.TreasureWarehouse), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TreasureValue", this.Data.TreasureValue);
			DbHelper.AddParameter(cmd, "@TreasureMoney", this.Data.TreasureMoney);
			DbHelper.AddParameter(cmd, "@ExpCSBestRecord", this.Data.ExpCSBestRecord);
			DbHelper.AddParameter(cmd, "@EquipSuitData", ServerHelper.SerializeProbufferMsg(this.Data.EquipSuitDataList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@KillerName", this.Data.KillerName);
			DbHelper.AddParameter(cmd, "@KillerGuid", this.Data.KillerGuid);
			// MissionSectionReward is passed as a raw byte array, mirroring its GetBytes read.
			DbHelper.AddParameter(cmd, "@MissionSectionReward", this.Data.MissionSectionReward);
			// Same rule as on load: a value of 0 or below becomes 1000 before binding. Data itself
			// is changed, so the in-memory value after a save matches what was written.
			if (this.Data.MissionSectionProc <= 0)
			{
				this.Data.MissionSectionProc = 1000;
			}
			DbHelper.AddParameter(cmd, "@MissionSectionProc", this.Data.MissionSectionProc);
			DbHelper.AddParameter(cmd, "@RuneData", ServerHelper.SerializeProbufferMsg(this.Data.RuneData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RunesTreasureValue", this.Data.RunesTreasureValue);
			DbHelper.AddParameter(cmd, "@FreeRunesTreasureTime", this.Data.FreeRunesTreasureTime);
			// VIPInfo is serialized whole into the VIPInfo column, separately from the VipLvl
			// scalar taken from it above.
			DbHelper.AddParameter(cmd, "@VIPInfo", ServerHelper.SerializeProbufferMsg(this.Data.VIPInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ExpCSMonsterKill", this.Data.ExpCSMonsterKill);
			DbHelper.AddParameter(cmd, "@ExpCSExpGain", this.Data.ExpCSExpGain);
			// PushSetting is serialized including its NoPushTime window strings.
			DbHelper.AddParameter(cmd, "@PushSetting", ServerHelper.SerializeProbufferMsg(this.Data.PushSetting), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TodayConsumption", this.Data.TodayConsumption);
			DbHelper.AddParameter(cmd, "@ScenePoint", this.Data.ScenePoint);
			DbHelper.AddParameter(cmd, "@ActiveShenTongList", ServerHelper.SerializeProbufferMsg(this.Data.ActiveShenTongList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@YueKaStage", this.Data.YueKaStage);
			DbHelper.AddParameter(cmd, "@CollectActivityEnd", this.Data.CollectActivityEnd);
			DbHelper.AddParameter(cmd, "@JuHunData", ServerHelper.SerializeProbufferMsg(this.Data.JuHunData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ArtifactData", ServerHelper.SerializeProbufferMsg(this.Data.ArtifactData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RechargeGiftTime", this.Data.RechargeGiftTime);
			DbHelper.AddParameter(cmd, "@ClearPkValueTime", this.Data.ClearPkValueTime);
			DbHelper.AddParameter(cmd, "@ChangeShenTongInfo", ServerHelper.SerializeProbufferMsg(this.Data.ChangeShenTongInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TianFuData", ServerHelper.SerializeProbufferMsg(this.Data.TianFuData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@OfflineData", ServerHelper.SerializeProbufferMsg(this.Data.OfflineData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ExpCSExpLost", this.Data.ExpCSExpLost);
			DbHelper.AddParameter(cmd, "@ShenShouData", ServerHelper.SerializeProbufferMsg(this.Data.ShenShouData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@XianGouGoods", ServerHelper.SerializeProbufferMsg(this.Data.XianGouGoods), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ActivityAvatarData", ServerHelper.SerializeProbufferMsg(this.Data.ActivityAvatarData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LadderData1v1", ServerHelper.SerializeProbufferMsg(this.Data.LadderData1v1), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MonitorData", ServerHelper.SerializeProbufferMsg(this.Data.MonitorData), DbType.Binary);
			// JingXiXianGouData is saved with every entry it holds, including any that were
			// present before the load appended to it.
			DbHelper.AddParameter(cmd, "@JingXiXianGouData", ServerHelper.SerializeProbufferMsg(this.Data.JingXiXianGouData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WorldCupData", ServerHelper.SerializeProbufferMsg(this.Data.WorldCupData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipFuLingData", ServerHelper.SerializeProbufferMsg(this.Data.EquipFuLingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@BenYuanData", ServerHelper.SerializeProbufferMsg(this.Data.BenYuanData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LingBaoData", ServerHelper.SerializeProbufferMsg(this.Data.LingBaoData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LockActionPasswordTime", this.Data.LockActionPasswordTime);
			DbHelper.AddParameter(cmd, "@FuLiDaTingData", ServerHelper.SerializeProbufferMsg(this.Data.FuLiDaTingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryStage", this.Data.MarryStage);
			DbHelper.AddParameter(cmd, "@MarryCD", this.Data.MarryCD);
			DbHelper.AddParameter(cmd, "@DicorceTime", this.Data.DicorceTime);
			DbHelper.AddParameter(cmd, "@BanFuncStage", this.Data.BanFuncStage);
			DbHelper.AddParameter(cmd, "@CombatPower", this.Data.CombatPower);
			DbHelper.AddParameter(cmd, "@TotalRechargeMoney", this.Data.TotalRechargeMoney);
			DbHelper.AddParameter(cmd, "@JieYuanData", ServerHelper.SerializeProbufferMsg(this.Data.JieYuanData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@JieSoulStone", ServerHelper.SerializeProbufferMsg(this.Data.JieSoulStone), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShengLingData", ServerHelper.SerializeProbufferMsg(this.Data.ShengLingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RandomShopInfo", ServerHelper.SerializeProbufferMsg(this.Data.RandomShopInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LevelSealData", ServerHelper.SerializeProbufferMsg(this.Data.LevelSealData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PeiShiData", ServerHelper.SerializeProbufferMsg(this.Data.PeiShiData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@XingHunData", ServerHelper.SerializeProbufferMsg(this.Data.XingHunData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ZhuanJingData", ServerHelper.SerializeProbufferMsg(this.Data.ZhuanJingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TeZhiData", ServerHelper.SerializeProbufferMsg(this.Data.TeZhiData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@NextFreeXHWishTime", this.Data.NextFreeXHWishTime);
			DbHelper.AddParameter(cmd, "@ChiJiPoint", this.Data.ChiJiPoint);
			DbHelper.AddParameter(cmd, "@LotteryGrntData", ServerHelper.SerializeProbufferMsg(this.Data.LotteryGrntData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@DropBoxRefixData", ServerHelper.SerializeProbufferMsg(this.Data.DropBoxRefixData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EmotionData", ServerHelper.SerializeProbufferMsg(this.Data.EmotionData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@KneadFaceFinalData", ServerHelper.SerializeProbufferMsg(this.Data.KneadFaceFinalData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RealmFinishTargets", ServerHelper.SerializeProbufferMsg(this.Data.RealmFinishTargets), DbType.Binary);
			// The level-two password, question and answer are bound as stored in Data, with no
			// transformation in this method.
			DbHelper.AddParameter(cmd, "@Level2Password", this.Data.Level2Password);
			DbHelper.AddParameter(cmd, "@Level2Question", this.Data.Level2Question);
			DbHelper.AddParameter(cmd, "@Level2Answer", this.Data.Level2Answer);
			DbHelper.AddParameter(cmd, "@Level2PwdErrorCD", this.Data.Level2PwdErrorCD);
			DbHelper.AddParameter(cmd, "@Level2PwdErrorTime", this.Data.Level2PwdErrorTime);
			DbHelper.AddParameter(cmd, "@Level2PwdForceCancelTime", this.Data.Level2PwdForceCancelTime);
			DbHelper.AddParameter(cmd, "@WeatherMgrState", this.Data.WeatherMgrState);
			DbHelper.AddParameter(cmd, "@CurrentEquipIndex", this.Data.CurrentEquipIndex);
			DbHelper.AddParameter(cmd, "@EquipActiveData", ServerHelper.SerializeProbufferMsg(this.Data.EquipActiveData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ZheKouShangDianData", ServerHelper.SerializeProbufferMsg(this.Data.ZheKouShangDianData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PuzzleData", ServerHelper.SerializeProbufferMsg(this.Data.PuzzleData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WitCompeteData", ServerHelper.SerializeProbufferMsg(this.Data.WitCompeteData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@InheritData", ServerHelper.SerializeProbufferMsg(this.Data.InheritData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PartnerKneadfaceData", ServerHelper.SerializeProbufferMsg(this.Data.PartnerKneadfaceData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PartnerHair", this.Data.PartnerHair);
			DbHelper.AddParameter(cmd, "@TotalOnlineBeforeRecharge", this.Data.TotalOnlineBeforeRecharge);
			DbHelper.AddParameter(cmd, "@FirstRechargeDate", this.Data.FirstRechargeDate);
			DbHelper.AddParameter(cmd, "@TimingBox", ServerHelper.SerializeProbufferMsg(this.Data.TimingBox), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MoXiangYaBoss", ServerHelper.SerializeProbufferMsg(this.Data.MoXiangYaBoss), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipTreasureValue", this.Data.EquipTreasureValue);
			DbHelper.AddParameter(cmd, "@TimeLimitBagData", ServerHelper.SerializeProbufferMsg(this.Data.TimeLimitBagData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RealmAddAttributeID", ServerHelper.SerializeProbufferMsg(this.Data.RealmAddAttributeID), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PeelFruitsData", ServerHelper.SerializeProbufferMsg(this.Data.PeelFruitsData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@FirstRechargeData", ServerHelper.SerializeProbufferMsg(this.Data.FirstRechargeData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LingGangData", ServerHelper.SerializeProbufferMsg(this.Data.LingGangData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LingYuanGouData", ServerHelper.SerializeProbufferMsg(this.Data.LingYuanGouData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PersonMondayLuckDrawNotice", ServerHelper.SerializeProbufferMsg(this.Data.PersonMondayLuckDrawNotice), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PartnerHairColorInfo", ServerHelper.SerializeProbufferMsg(this.Data.PartnerHairColorInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@DestinyData", ServerHelper.SerializeProbufferMsg(this.Data.DestinyData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TaiGuRelicData", ServerHelper.SerializeProbufferMsg(this.Data.TaiGuRelicData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RebateRmbDays", this.Data.RebateRmbDays);
			DbHelper.AddParameter(cmd, "@RebateRmb", this.Data.RebateRmb);
			DbHelper.AddParameter(cmd, "@SevenStartData", ServerHelper.SerializeProbufferMsg(this.Data.SevenStartData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShiLiShop", this.Data.ShiLiShop);
			DbHelper.AddParameter(cmd, "@QianKunDuoBaoData", ServerHelper.SerializeProbufferMsg(this.Data.QianKunDuoBaoData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@CardActivityData", ServerHelper.SerializeProbufferMsg(this.Data.CardActivityData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryXinWuInfo", ServerHelper.SerializeProbufferMsg(this.Data.MarryXinWuInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryGiftInfo", ServerHelper.SerializeProbufferMsg(this.Data.MarryGiftInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryGiftPatInfo", ServerHelper.SerializeProbufferMsg(this.Data.MarryGiftPatInfo), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryShopData", ServerHelper.SerializeProbufferMsg(this.Data.MarryShopData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ExtraField", ServerHelper.SerializeProbufferMsg(this.Data.ExtraField), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryDailyMission", ServerHelper.SerializeProbufferMsg(this.Data.MarryDailyMission), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MarryRewardData", ServerHelper.SerializeProbufferMsg(this.Data.MarryRewardData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RealmPracticeDataList", ServerHelper.SerializeProbufferMsg(this.Data.RealmPracticeDataList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@AncientSealShopData", ServerHelper.SerializeProbufferMsg(this.Data.AncientSealShopData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@AncientSealData", ServerHelper.SerializeProbufferMsg(this.Data.AncientSealData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipFusionData", ServerHelper.SerializeProbufferMsg(this.Data.EquipFusionData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@BossMoney", this.Data.BossMoney);
			DbHelper.AddParameter(cmd, "@ChickenFightReward", ServerHelper.SerializeProbufferMsg(this.Data.ChickenFightReward), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChickenMysteryGift", ServerHelper.SerializeProbufferMsg(this.Data.ChickenMysteryGift), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChickenLittleData", ServerHelper.SerializeProbufferMsg(this.Data.ChickenLittleData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TianCiHongFuData", ServerHelper.SerializeProbufferMsg(this.Data.TianCiHongFuData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@StarWishBottleData", ServerHelper.SerializeProbufferMsg(this.Data.StarWishBottleData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@StarWishValue", this.Data.StarWishValue);
			DbHelper.AddParameter(cmd, "@ExpGlobe", ServerHelper.SerializeProbufferMsg(this.Data.ExpGlobe), DbType.Binary);
			DbHelper.AddParameter(cmd, "@SpokesmanDataList", ServerHelper.SerializeProbufferMsg(this.Data.SpokesmanDataList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@YiLuoZhanJingPoint", this.Data.YiLuoZhanJingPoint);
			DbHelper.AddParameter(cmd, "@GreetingCardSerial", this.Data.GreetingCardSerial);
			DbHelper.AddParameter(cmd, "@GreetingCardList", ServerHelper.SerializeProbufferMsg(this.Data.GreetingCardList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShenWangZhanJingData", ServerHelper.SerializeProbufferMsg(this.Data.ShenWangZhanJingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WarPetBaseData", ServerHelper.SerializeProbufferMsg(this.Data.WarPetBaseData), DbType.Binary);
			// CombatPetUnits holds an SMDCombatPetSceneData and is saved into the column of the
			// same name.
			DbHelper.AddParameter(cmd, "@CombatPetUnits", ServerHelper.SerializeProbufferMsg(this.Data.CombatPetUnits), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WanGuQiBaoMissionData", ServerHelper.SerializeProbufferMsg(this.Data.WanGuQiBaoMissionData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WanGuQiBaoPropData", ServerHelper.SerializeProbufferMsg(this.Data.WanGuQiBaoPropData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ZhanJiaMoney", this.Data.ZhanJiaMoney);
			DbHelper.AddParameter(cmd, "@BattlefieldData", ServerHelper.SerializeProbufferMsg(this.Data.BattlefieldData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@BattlefieldMoney", this.Data.BattlefieldMoney);
			DbHelper.AddParameter(cmd, "@SoulPowerData", ServerHelper.SerializeProbufferMsg(this.Data.SoulPowerData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@SoulPowerGold", this.Data.SoulPowerGold);
			DbHelper.AddParameter(cmd, "@SoulPowerWood", this.Data.SoulPowerWood);
			DbHelper.AddParameter(cmd, "@SoulPowerWater", this.Data.SoulPowerWater);
			DbHelper.AddParameter(cmd, "@SoulPowerFire", this.Data.SoulPowerFire);
			DbHelper.AddParameter(cmd, "@SoulPowerSoil", this.Data.SoulPowerSoil);
			DbHelper.AddParameter(cmd, "@XingYunUserData", ServerHelper.SerializeProbufferMsg(this.Data.XingYunUserData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChangeJobSixUserData", ServerHelper.SerializeProbufferMsg(this.Data.ChangeJobSixUserData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@XianYuZhiYi1", this.Data.XianYuZhiYi1);
			DbHelper.AddParameter(cmd, "@XianYuZhiYi2", this.Data.XianYuZhiYi2);
			DbHelper.AddParameter(cmd, "@XianYuZhiYi3", this.Data.XianYuZhiYi3);
			DbHelper.AddParameter(cmd, "@XianYuZhiYi4", this.Data.XianYuZhiYi4);
			DbHelper.AddParameter(cmd, "@XianYuZhiYiData", ServerHelper.SerializeProbufferMsg(this.Data.XianYuZhiYiData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ZhuTianBaoLunData", ServerHelper.SerializeProbufferMsg(this.Data.ZhuTianBaoLunData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@LingGangXuLing", ServerHelper.SerializeProbufferMsg(this.Data.LingGangXuLing), DbType.Binary);
			DbHelper.AddParameter(cmd, "@JiLingData", ServerHelper.SerializeProbufferMsg(this.Data.JiLingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@JiLingWuHunLevelUpPoint", this.Data.JiLingWuHunLevelUpPoint);
			DbHelper.AddParameter(cmd, "@JiLingWuHunNingHunPoint", this.Data.JiLingWuHunNingHunPoint);
			DbHelper.AddParameter(cmd, "@JiLingQiLingWuQi", this.Data.JiLingQiLingWuQi);
			DbHelper.AddParameter(cmd, "@JiLingQiLingFangJu", this.Data.JiLingQiLingFangJu);
			DbHelper.AddParameter(cmd, "@JiLingQiLingShouShi", this.Data.JiLingQiLingShouShi);
			DbHelper.AddParameter(cmd, "@JiLingDestiny", this.Data.JiLingDestiny);
			DbHelper.AddParameter(cmd, "@JiLingJingJie", this.Data.JiLingJingJie);
			DbHelper.AddParameter(cmd, "@AutoBindData", ServerHelper.SerializeProbufferMsg(this.Data.AutoBindData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShouHuangXiData", ServerHelper.SerializeProbufferMsg(this.Data.ShouHuangXiData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipShenBingLevel", ServerHelper.SerializeProbufferMsg(this.Data.EquipShenBingLevel), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipBaoShiLevel", ServerHelper.SerializeProbufferMsg(this.Data.EquipBaoShiLevel), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShenZhiJingData", ServerHelper.SerializeProbufferMsg(this.Data.ShenZhiJingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@YuanShenData", ServerHelper.SerializeProbufferMsg(this.Data.YuanShenData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShenShiData", ServerHelper.SerializeProbufferMsg(this.Data.ShenShiData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShenZhuangData", ServerHelper.SerializeProbufferMsg(this.Data.ShenZhuangData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@CurrentFavIndex", this.Data.CurrentFavIndex);
			DbHelper.AddParameter(cmd, "@EquipFavActiveData", ServerHelper.SerializeProbufferMsg(this.Data.EquipFavActiveData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@EquipGongZhenLevel", ServerHelper.SerializeProbufferMsg(this.Data.EquipGongZhenLevel), DbType.Binary);
			// itemCreatLimit is bound as @ItemCreatLimitList, the column name used in both SQL
			// strings.
			DbHelper.AddParameter(cmd, "@ItemCreatLimitList", ServerHelper.SerializeProbufferMsg(this.Data.itemCreatLimit), DbType.Binary);
			// The float rate is passed unconverted, so its parameter type follows from float,
			// matching the Single cast used on load.
			DbHelper.AddParameter(cmd, "@ItemAddYuanShenExpRate", this.Data.ItemAddYuanShenExpRate);
			DbHelper.AddParameter(cmd, "@ItemAddYuanShenExpRateSecs", this.Data.ItemAddYuanShenExpRateSecs);
			DbHelper.AddParameter(cmd, "@ShenKuMoney", this.Data.ShenKuMoney);
			DbHelper.AddParameter(cmd, "@JiLingWuHunNewPoint", this.Data.JiLingWuHunNewPoint);
			DbHelper.AddParameter(cmd, "@LongTimeTickStruct", ServerHelper.SerializeProbufferMsg(this.Data.LongTimeTickStruct), DbType.Binary);
			// Dreamland is bound under the DreamLand spelling used in the SQL text.
			DbHelper.AddParameter(cmd, "@DreamLand", ServerHelper.SerializeProbufferMsg(this.Data.Dreamland), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChengZhangLibaoData", ServerHelper.SerializeProbufferMsg(this.Data.ChengZhangLibaoData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@WuShuangZhanLingData", ServerHelper.SerializeProbufferMsg(this.Data.WuShuangZhanLingData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ShenYuData", ServerHelper.SerializeProbufferMsg(this.Data.ShenYuData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@SolreLiaBaoGeData", ServerHelper.SerializeProbufferMsg(this.Data.SolreLiaBaoGeData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@StarCraftUserData", ServerHelper.SerializeProbufferMsg(this.Data.StarCraftUserData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@OldGodData", ServerHelper.SerializeProbufferMsg(this.Data.OldGodData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ChangeJobEightUserData", ServerHelper.SerializeProbufferMsg(this.Data.ChangeJobEightUserData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TreasureHuntData", ServerHelper.SerializeProbufferMsg(this.Data.TreasureHuntData), DbType.Binary);
			// JuBaoPenData is saved after any Group default from load was filled in, so the stored
			// blob now carries Group explicitly.
			DbHelper.AddParameter(cmd, "@JuBaoPenData", ServerHelper.SerializeProbufferMsg(this.Data.JuBaoPenData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@QiYuanBaoGeFreeEndTime", this.Data.QiYuanBaoGeFreeEndTime);
			DbHelper.AddParameter(cmd, "@BlackCardData", ServerHelper.SerializeProbufferMsg(this.Data.BlackCardData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@TianYuMoney", this.Data.TianYuMoney);
			DbHelper.AddParameter(cmd, "@PrayData", ServerHelper.SerializeProbufferMsg(this.Data.PrayData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@MaiDianList", ServerHelper.SerializeProbufferMsg(this.Data.MaiDianList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@PrivilegeList", ServerHelper.SerializeProbufferMsg(this.Data.PrivilegeList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RebateList", ServerHelper.SerializeProbufferMsg(this.Data.RebateList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@CangLingJingShi", this.Data.CangLingJingShi);
			// MergeRechargeActivityData is bound as @MergeRechargeData, matching the
			// MergeRechargeData column.
			DbHelper.AddParameter(cmd, "@MergeRechargeData", ServerHelper.SerializeProbufferMsg(this.Data.MergeRechargeActivityData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@RechargeActivityList", ServerHelper.SerializeProbufferMsg(this.Data.RechargeActivityList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ZaDanData", ServerHelper.SerializeProbufferMsg(this.Data.ZaDanData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@GoldenBadgeList", ServerHelper.SerializeProbufferMsg(this.Data.GoldenBadgeList), DbType.Binary);
			DbHelper.AddParameter(cmd, "@JuBaoFuDaiLotteryData", ServerHelper.SerializeProbufferMsg(this.Data.JuBaoFuDaiLotteryData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@FanLiFuData", ServerHelper.SerializeProbufferMsg(this.Data.FanLiFuData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@VipHaoliData", ServerHelper.SerializeProbufferMsg(this.Data.VipHaoliData), DbType.Binary);
			DbHelper.AddParameter(cmd, "@ArenaUserData", ServerHelper.SerializeProbufferMsg(this.Data.ArenaUserData), DbType.Binary);
			// Last parameter, paired with the final UPDATE assignment and with the reader's index
			// 261.
			DbHelper.AddParameter(cmd, "@UserCollectData", ServerHelper.SerializeProbufferMsg(this.Data.UserCollectData), DbType.Binary);
		}

		/// <summary>
		/// Selects 262 columns for one charguid, in the exact order LoadComplete reads them by
		/// index 0 to 261. The embedded line breaks and stray spaces are ignored by SQL. A column
		/// added here must be appended at the end and read at the next index.
		/// </summary>
		protected override string LoadCmdText()
		{
			return "SELECT StarSoulData,SmeltBodyData,SmeltBodyElemetData,GodEquipsStrengthen,EquipInlayData,\r\nApplyGuildId,InviteGuildId,LifeSkillIds,Vitality,\r\nPetName,PetBigLevel,PetSmallLevel,PetCurExp,SelMoutIdx,SelSkillIdx,PetAttrQuality,PetMount,RandomGoods,ShowStarSoulIndex,ZhenFaData,NineStarData, \r\nWuMingLevelList,GuildAlert,GuildSceneInstId,TowerData,Achievements,Titles,StarSoulIllusionData,TeamShipData,PetTreasureData,BloodData,LastLogoutTime,\r\nCopyScenePass,FunctionOpen,SelStarSkyIndex,AvatarData,VipLvl,Formation,GuideGrowUpData,ImpactData,PetPoint,WingUnits,LastDeathTime,WarehouseData,\r\nPvpPunishTime,BanStartTime,BanEndTime,TeamId,EquipStrengthenLvl,BanOptTime,BanStatus,BanReason,PartnerName,PartnerGuid,MarriageDate,EquipStrengthenExp,NextFreeWishTime,\r\nXiLianAttrAndValue,StarSoulLevel,StarSoulCurExp ,GodEngineryLvl,GodEngineryExp,ChangeJobLevel,ChangeJobStage,TreasureRecord,TreasureWarehouse,TreasureValue,TreasureMoney,\r\nExpCSBestRecord,EquipSuitData,KillerName,KillerGuid,MissionSectionReward,MissionSectionProc,RuneData,RunesTreasureValue,FreeRunesTreasureTime,VIPInfo,ExpCSMonsterKill,ExpCSExpGain,\r\nPushSetting,TodayConsumption,ScenePoint,ActiveShenTongList,YueKaStage,CollectActivityEnd,JuHunData,ArtifactData,RechargeGiftTime,ClearPkValueTime,ChangeShenTongInfo,TianFuData,OfflineData,ExpCSExpLost,\r\nShenShouData,XianGouGoods,ActivityAvatarData,LadderData1v1,MonitorData,JingXiXianGouData,WorldCupData,EquipFuLingData,BenYuanData,LingBaoData,LockActionPasswordTime,FuLiDaTingData,MarryStage,MarryCD,DicorceTime,\r\nBanFuncStage,CombatPower,TotalRechargeMoney,JieYuanData,JieSoulStone,ShengLingData,RandomShopInfo,LevelSealData,PeiShiData,XingHunData,ZhuanJingData,TeZhiData,NextFreeXHWishTime,ChiJiPoint,LotteryGrntData,DropBoxRefixData,\r\nEmotionData,KneadFaceFinalData,RealmFinishTargets,Level2Password,Level2Question,Level2Answer,Level2PwdErrorCD,Level2PwdErrorTime,Level2PwdForceCancelTime,WeatherMgrState,CurrentEquipIndex,EquipActiveData,ZheKouShangDianData,PuzzleData,WitCompeteData,InheritData,\r\nPartnerKneadfaceData,PartnerHair,TotalOnlineBeforeRecharge ,FirstRechargeDate,TimingBox,MoXiangYaBoss,EquipTreasureValue,TimeLimitBagData,RealmAddAttributeID,PeelFruitsData,\r\nFirstRechargeData ,LingGangData,LingYuanGouData, PersonMondayLuckDrawNotice,PartnerHairColorInfo,DestinyData,TaiGuRelicData,RebateRmbDays,RebateRmb,SevenStartData,ShiLiShop,\r\nQianKunDuoBaoData,CardActivityData,MarryXinWuInfo,MarryGiftInfo,MarryGiftPatInfo,MarryShopData,ExtraField,MarryDailyMission,MarryRewardData,RealmPracticeDataList,AncientSealShopData,AncientSealData,\r\nEquipFusionData,BossMoney,ChickenFightReward,ChickenMysteryGift,ChickenLittleData,TianCiHongFuData,StarWishBottleData,StarWishValue,ExpGlobe,SpokesmanDataList,YiLuoZhanJingPoint,GreetingCardSerial,GreetingCardList,\r\nShenWangZhanJingData,WarPetBaseData,CombatPetUnits,WanGuQiBaoMissionData,WanGuQiBaoPropData,ZhanJiaMoney,BattlefieldData,BattlefieldMoney,SoulPowerData,SoulPowerGold,SoulPowerWood,SoulPowerWater,SoulPowerFire,SoulPowerSoil,XingYunUserData, ChangeJobSixUserData,\r\nXianYuZhiYi1,XianYuZhiYi2,XianYuZhiYi3,XianYuZhiYi4,XianYuZhiYiData,ZhuTianBaoLunData,LingGangXuLing,JiLingData,JiLingWuHunLevelUpPoint,JiLingWuHunNingHunPoint,JiLingQiLingWuQi,JiLingQiLingFangJu,\r\nJiLingQiLingShouShi,\r\nJiLingDestiny,\r\nJiLingJingJie,\r\nAutoBindData,\r\nShouHuangXiData,\r\nEquipShenBingLevel,\r\nEquipBaoShiLevel,\r\nShenZhiJingData,\r\nYuanShenData,\r\nShenShiData,\r\nShenZhuangData,\r\nCurrentFavIndex,\r\nEquipFavActiveData,\r\nEquipGongZhenLevel,\r\nItemCreatLimitList,\r\nItemAddYuanShenExpRate, \r\nItemAddYuanShenExpRateSecs,\r\nShenKuMoney,\r\nJiLingWuHunNewPoint,\r\nLongTimeTickStruct,\r\nDreamLand,\r\nChengZhangLibaoData,\r\nWuShuangZhanLingData,\r\nShenYuData,\r\nSolreLiaBaoGeData,\r\nStarCraftUserData, \r\nOldGodData,\r\nChangeJobEightUserData,\r\nTreasureHuntData,\r\nQiYuanBaoGeFreeEndTime,\r\nBlackCardData,\r\nJuBaoPenData,\r\nTianYuMoney,\r\nPrayData,\r\nMaiDianList,\r\nPrivilegeList,\r\nRebateList,\r\nCangLingJingShi,\r\nMergeRechargeData,\r\nRechargeActivityList,\r\nZaDanData,\r\nGoldenBadgeList,\r\nJuBaoFuDaiLotteryData,\r\nFanLiFuData,\r\nVipHaoliData,\r\nArenaUserData,\r\nUserCollectData\r\n from char_extra where charguid = @charguid;";
		}

		/// <summary>
		/// An insert with a MySQL-style ON DUPLICATE KEY UPDATE clause. The INSERT names only
		/// charguid and 17 other columns, StarSoulData through PetMount. The UPDATE clause assigns
		/// those 17 plus the later columns, RandomGoods through UserCollectData. A first save for a
		/// new row therefore writes only the 18 inserted columns, and the rest take the table
		/// defaults. A later save that hits the existing key takes the UPDATE path and writes
		/// everything.
		/// </summary>
		protected override string SaveCmdText()
		{
			return "INSERT INTO char_extra \r\n(charguid, StarSoulData,SmeltBodyData,SmeltBodyElemetData,GodEquipsStrengthen,EquipInlayData,ApplyGuildId,InviteGuildId,LifeSkillIds,Vitality,\r\nPetName,PetBigLevel,PetSmallLevel,PetCurExp,SelMoutIdx,SelSkillIdx,PetAttrQuality,PetMount) \r\nvalues (@charguid, @ssd, @sbd, @sbed, @ges,@eid,@agi,@igi,@lsi,@vitality,\r\n@PetName,@PetBigLevel,@PetSmallLevel,@PetCurExp,@SelMoutIdx,@SelSkillIdx,@PetAttrQuality,@PetMount) \r\nON DUPLICATE KEY UPDATE \r\nStarSoulData=@ssd,\r\nSmeltBodyData=@sbd,\r\nSmeltBodyElemetData=@sbed,\r\nGodEquipsStrengthen=@ges,\r\nEquipInlayData=@eid,\r\nApplyGuildId=@agi,\r\nInviteGuildId=@igi,\r\nLifeSkillIds=@lsi,\r\nVitality=@vitality,\r\nPetName=@PetName,\r\nPetBigLevel=@PetBigLevel,\r\nPetSmallLevel=@PetSmallLevel,\r\nPetCurExp=@PetCurExp,\r\nSelMoutIdx=@SelMoutIdx,\r\nSelSkillIdx=@SelSkillIdx,\r\nPetAttrQuality=@PetAttrQuality,\r\nPetMount=@PetMount,\r\nRandomGoods=@RandomGoods,\r\nShowStarSoulIndex=@ShowStarSoulIndex,\r\nZhenFaData =@ZhenFaData,\r\nNineStarData =@NineStarData,\r\nWuMingLevelList =@WuMingLevelList,\r\nGuildAlert =@GuildAlert,\r\nGuildSceneInstId =@GuildSceneInstId,\r\nTowerData =@TowerData,\r\nAchievements =@Achievements, \r\nTitles =@Titles,\r\nStarSoulIllusionData =@StarSoulIllusionData,\r\nTeamShipData =@TeamShipData,\r\nPetTreasureData =@PetTreasure,\r\nBloodData =@BloodData,\r\nLastLogoutTime =@LastLogoutTime,\r\nCopyScenePass =@CopyScenePass,\r\nFunctionOpen =@FunctionOpen,\r\nSelStarSkyIndex =@SelStarSkyIndex,\r\nAvatarData =@AvatarData,\r\nVipLvl =@VipLvl,\r\nFormation =@Formation,\r\nGuideGrowUpData=@GuideGrowUpData,\r\nImpactData =@ImpactData,\r\nPetPoint =@PetPoint,\r\nWingUnits =@WingUnits,\r\nLastDeathTime =@LastDeathTime,\r\nWarehouseData =@WarehouseData,\r\nPvpPunishTime = @PvpPunishTime,\r\nBanStartTime = @BanStartTime,\r\nBanEndTime = @BanEndTime,\r\nTeamId = @TeamId,\r\nEquipStrengthenLvl = @EquipStrengthenLvl,\r\nBanOptTime = @BanOptTime,\r\nBanStatus = @BanStatus,\r\nBanReason = @BanReason,\r\nPartnerName = @PartnerName,\r\nPartnerGuid = @PartnerGuid,\r\nMarriageDate = @MarriageDate,\r\nEquipStrengthenExp = @EquipStrengthenExp,\r\nNextFreeWishTime = @NextFreeWishTime,\r\nXiLianAttrAndValue = @XiLianAttrAndValue,\r\nStarSoulLevel = @StarSoulLevel,\r\nStarSoulCurExp = @StarSoulCurExp,\r\nGodEngineryLvl = @GodEngineryLvl,\r\nGodEngineryExp = @GodEngineryExp,\r\nChangeJobLevel=@ChangeJobLevel,\r\nChangeJobStage=@ChangeJobStage,\r\nTreasureRecord=@TreasureRecord,\r\nTreasureWarehouse=@TreasureWarehouse,\r\nTreasureValue=@TreasureValue,\r\nTreasureMoney=@TreasureMoney,\r\nExpCSBestRecord=@ExpCSBestRecord,\r\nEquipSuitData=@EquipSuitData,\r\nKillerName=@KillerName,\r\nKillerGuid=@KillerGuid,\r\nMissionSectionReward=@MissionSectionReward,\r\nMissionSectionProc=@MissionSectionProc,\r\nRuneData=@RuneData,\r\nRunesTreasureValue=@RunesTreasureValue,\r\nFreeRunesTreasureTime=@FreeRunesTreasureTime,\r\nVIPInfo=@VIPInfo,\r\nExpCSMonsterKill=@ExpCSMonsterKill,\r\nExpCSExpGain=@ExpCSExpGain,\r\nPushSetting=@PushSetting,\r\nTodayConsumption=@TodayConsumption,\r\nScenePoint=@ScenePoint,\r\nActiveShenTongList=@ActiveShenTongList,\r\nYueKaStage=@YueKaStage,\r\nCollectActivityEnd = @CollectActivityEnd,\r\nJuHunData = @JuHunData,\r\nArtifactData = @ArtifactData,\r\nRechargeGiftTime = @RechargeGiftTime,\r\nClearPkValueTime = @ClearPkValueTime, \r\nChangeShenTongInfo = @ChangeShenTongInfo,\r\nTianFuData = @TianFuData,\r\nOfflineData = @OfflineData,\r\nExpCSExpLost = @ExpCSExpLost,\r\nShenShouData = @ShenShouData,\r\nXianGouGoods = @XianGouGoods,\r\nActivityAvatarData = @ActivityAvatarData,\r\nLadderData1v1=@LadderData1v1,\r\nMonitorData = @MonitorData,\r\nJingXiXianGouData = @JingXiXianGouData,\r\nWorldCupData = @WorldCupData,\r\nEquipFuLingData = @EquipFuLingData,\r\nBenYuanData = @BenYuanData,\r\nLingBaoData = @LingBaoData,\r\nLockActionPasswordTime = @LockActionPasswordTime,\r\nFuLiDaTingData = @FuLiDaTingData,\r\nMarryStage = @MarryStage,\r\nMarryCD = @MarryCD,\r\nDicorceTime = @DicorceTime,\r\nBanFuncStage = @BanFuncStage,\r\nCombatPower = @CombatPower,\r\nTotalRechargeMoney = @TotalRechargeMoney,\r\nJieYuanData = @JieYuanData,\r\nJieSoulStone = @JieSoulStone,\r\nShengLingData = @ShengLingData,\r\nRandomShopInfo = @RandomShopInfo,\r\nLevelSealData = @LevelSealData,\r\nPeiShiData = @PeiShiData,\r\nXingHunData = @XingHunData,\r\nZhuanJingData = @ZhuanJingData,\r\nTeZhiData = @TeZhiData,\r\nNextFreeXHWishTime = @NextFreeXHWishTime,\r\nChiJiPoint = @ChiJiPoint,\r\nLotteryGrntData = @LotteryGrntData,\r\nDropBoxRefixData = @DropBoxRefixData,\r\nEmotionData = @EmotionData,\r\nKneadFaceFinalData = @KneadFaceFinalData,\r\nRealmFinishTargets = @RealmFinishTargets,\r\nLevel2Password = @Level2Password,\r\nLevel2Question = @Level2Question,\r\nLevel2Answer = @Level2Answer,\r\nLevel2PwdErrorCD = @Level2PwdErrorCD,\r\nLevel2PwdErrorTime = @Level2PwdErrorTime,\r\nLevel2PwdForceCancelTime = @Level2PwdForceCancelTime,\r\nWeatherMgrState = @WeatherMgrState,\r\nCurrentEquipIndex=@CurrentEquipIndex,\r\nEquipActiveData = @EquipActiveData,\r\nZheKouShangDianData =@ZheKouShangDianData,\r\nPuzzleData =@PuzzleData,\r\nWitCompeteData =@WitCompeteData,\r\nInheritData =@InheritData,\r\nPartnerKneadfaceData =@PartnerKneadfaceData,\r\nPartnerHair =@PartnerHair,\r\nTotalOnlineBeforeRecharge =@TotalOnlineBeforeRecharge,\r\nFirstRechargeDate=@FirstRechargeDate,\r\nTimingBox=@TimingBox,\r\nMoXiangYaBoss=@MoXiangYaBoss,\r\nEquipTreasureValue=@EquipTreasureValue,\r\nTimeLimitBagData=@TimeLimitBagData,\r\nRealmAddAttributeID = @RealmAddAttributeID,\r\nPeelFruitsData = @PeelFruitsData,\r\nFirstRechargeData = @FirstRechargeData,\r\nLingGangData = @LingGangData,\r\nLingYuanGouData = @LingYuanGouData,\r\nPersonMondayLuckDrawNotice = @PersonMondayLuckDrawNotice,\r\nPartnerHairColorInfo = @PartnerHairColorInfo,\r\nDestinyData = @DestinyData,\r\nTaiGuRelicData = @TaiGuRelicData,\r\nRebateRmbDays = @RebateRmbDays,\r\nRebateRmb = @RebateRmb,\r\nSevenStartData = @SevenStartData,\r\nShiLiShop = @ShiLiShop,\r\nQianKunDuoBaoData = @QianKunDuoBaoData,\r\nCardActivityData = @CardActivityData,\r\nMarryXinWuInfo = @MarryXinWuInfo,\r\nMarryGiftInfo = @MarryGiftInfo,\r\nMarryGiftPatInfo = @MarryGiftPatInfo,\r\nMarryShopData = @MarryShopData,\r\nExtraField = @ExtraField,\r\nMarryDailyMission = @MarryDailyMission,\r\nMarryRewardData = @MarryRewardData,\r\nRealmPracticeDataList = @RealmPracticeDataList,\r\nAncientSealShopData = @AncientSealShopData,\r\nAncientSealData = @AncientSealData,\r\nEquipFusionData = @EquipFusionData,\r\nBossMoney = @BossMoney,\r\nChickenFightReward = @ChickenFightReward,\r\nChickenMysteryGift = @ChickenMysteryGift,\r\nChickenLittleData = @ChickenLittleData,\r\nTianCiHongFuData= @TianCiHongFuData,\r\nStarWishBottleData= @StarWishBottleData,\r\nStarWishValue= @StarWishValue,\r\nExpGlobe= @ExpGlobe,\r\nSpokesmanDataList= @SpokesmanDataList,\r\nYiLuoZhanJingPoint= @YiLuoZhanJingPoint,\r\nGreetingCardSerial= @GreetingCardSerial,\r\nGreetingCardList= @GreetingCardList,\r\nShenWangZhanJingData= @ShenWangZhanJingData,\r\nWarPetBaseData= @WarPetBaseData,\r\nCombatPetUnits= @CombatPetUnits,\r\nWanGuQiBaoMissionData=@WanGuQiBaoMissionData,\r\nWanGuQiBaoPropData=@WanGuQiBaoPropData,\r\nZhanJiaMoney=@ZhanJiaMoney,\r\nBattlefieldData =@BattlefieldData,\r\nBattlefieldMoney =@BattlefieldMoney,\r\nSoulPowerData =@SoulPowerData,\r\nSoulPowerGold = @SoulPowerGold,\r\nSoulPowerWood = @SoulPowerWood,\r\nSoulPowerWater = @SoulPowerWater,\r\nSoulPowerFire = @SoulPowerFire,\r\nSoulPowerSoil = @SoulPowerSoil,\r\nXingYunUserData=@XingYunUserData,\r\nChangeJobSixUserData=@ChangeJobSixUserData,\r\nXianYuZhiYi1=@XianYuZhiYi1,\r\nXianYuZhiYi2=@XianYuZhiYi2,\r\nXianYuZhiYi3=@XianYuZhiYi3,\r\nXianYuZhiYi4=@XianYuZhiYi4,\r\nXianYuZhiYiData=@XianYuZhiYiData,\r\nZhuTianBaoLunData=@ZhuTianBaoLunData,\r\nLingGangXuLing=@LingGangXuLing,\r\nJiLingData=@JiLingData,\r\nJiLingWuHunLevelUpPoint=@JiLingWuHunLevelUpPoint,\r\nJiLingWuHunNingHunPoint=@JiLingWuHunNingHunPoint,\r\nJiLingQiLingWuQi=@JiLingQiLingWuQi,\r\nJiLingQiLingFangJu=@JiLingQiLingFangJu,\r\nJiLingQiLingShouShi=@JiLingQiLingShouShi,\r\nJiLingDestiny=@JiLingDestiny,\r\nJiLingJingJie=@JiLingJingJie,\r\nAutoBindData=@AutoBindData,\r\nShouHuangXiData=@ShouHuangXiData,\r\nEquipShenBingLevel=@EquipShenBingLevel,\r\nEquipBaoShiLevel=@EquipBaoShiLevel,\r\nShenZhiJingData=@ShenZhiJingData,\r\nYuanShenData=@YuanShenData,\r\nShenShiData=@ShenShiData,\r\nShenZhuangData=@ShenZhuangData,\r\nCurrentFavIndex=@CurrentFavIndex,\r\nEquipFavActiveData=@EquipFavActiveData,\r\nEquipGongZhenLevel=@EquipGongZhenLevel,\r\nItemCreatLimitList=@ItemCreatLimitList,\r\nItemAddYuanShenExpRate = @ItemAddYuanShenExpRate,\r\nItemAddYuanShenExpRateSecs = @ItemAddYuanShenExpRateSecs,\r\nShenKuMoney=@ShenKuMoney,\r\nJiLingWuHunNewPoint=@JiLingWuHunNewPoint,\r\nLongTimeTickStruct=@LongTimeTickStruct,\r\nDreamLand=@DreamLand,\r\nChengZhangLibaoData=@ChengZhangLibaoData,\r\nWuShuangZhanLingData=@WuShuangZhanLingData,\r\nShenYuData=@ShenYuData,\r\nSolreLiaBaoGeData=@SolreLiaBaoGeData,\r\nStarCraftUserData=@StarCraftUserData,\r\nOldGodData = @OldGodData,\r\nChangeJobEightUserData = @ChangeJobEightUserData,\r\nTreasureHuntData = @TreasureHuntData,\r\nJuBaoPenData = @JuBaoPenData,\r\nQiYuanBaoGeFreeEndTime = @QiYuanBaoGeFreeEndTime,\r\nBlackCardData=@BlackCardData,\r\nTianYuMoney=@TianYuMoney,\r\nPrayData = @PrayData,\r\nMaiDianList = @MaiDianList,\r\nPrivilegeList = @PrivilegeList,\r\nRebateList = @RebateList,\r\nCangLingJingShi =@CangLingJingShi,\r\nMergeRechargeData = @MergeRechargeData,\r\nRechargeActivityList = @RechargeActivityList,\r\nZaDanData = @ZaDanData,\r\nGoldenBadgeList = @GoldenBadgeList,\r\nJuBaoFuDaiLotteryData = @JuBaoFuDaiLotteryData,\r\nFanLiFuData = @FanLiFuData,\r\nVipHaoliData = @VipHaoliData,\r\nArenaUserData = @ArenaUserData,\r\nUserCollectData = @UserCollectData\r\n;";
		}
	}
}
