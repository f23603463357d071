/*
 * Creates a character inside one database transaction. Load locks and reads the world's
 * MaxCharSerial and increments it. It locks the account's rebate balance and sets it to zero when
 * positive. It builds Charguid from the world id and the serial, then inserts a char_base row
 * using SaveCmdText and SetSaveParameters. On any error the transaction is rolled back and the
 * exception is mapped to a CreateCharResult, stored as an int in Result. Load returns true on
 * every path, so callers must read Result to learn the outcome.
 */
using Shark;
using SharkServer;
using MySql.Data.MySqlClient;
using System;
using System.Data.Common;

namespace Shark
{
	public class DBCreateCharTask : DBBaseTask
	{
		private string gen_char_guid_cmd = "call gen_char_guid();";
		private string allocate_char_guid_cmd = "allocate_char_guid(@worldid);";

		public string Account { get; set; }
		public int Menpai { get; set; }
		public int Sex { get; set; }
		public int PlayerId { get; set; }
		public string CharName { get; set; }
		public long Charguid { get; set; }
		public int Result { get; set; }
		public int RebateRmb { get; set; }
		public string platformId { get; set; }
		public string platformName { get; set; }
		public string channelId { get; set; }
		public string channelName { get; set; }
		public string deviceId { get; set; }
		public string deviceName { get; set; }
		public string MacAddress { get; set; }
		public SMDKneadFaceFinalData KneadfaceFinalData { get; set; }
		public string Juhesdkuserid { get; set; }
		public string ArmType { get; set; }

		/// <summary>
		/// Load casts these values into Result. Only SUCCESS means a row was committed.
		/// </summary>
		public enum CreateCharResult
		{
			SUCCESS = 1,
			SAME_NAME = 2,
			RebateBalanceError = 3,
			INTERNAL_ERROR = 4,
		}


		public override DB_TASK_TYPE GetTaskType()
		{
			return DB_TASK_TYPE.DB_TASK_TYPE_CREATE_CHAR;
		}

		/// <summary>
		/// Every statement runs on one connection and one transaction, so any failure rolls back
		/// the serial increment, the balance reset and the insert together.
		/// </summary>
		public override bool Load()
		{
			int nSerial = 0;
			CreateCharResult nAllocResult = CreateCharResult.SUCCESS;
			using (DbConnection conn = this.GetDbWrapper().GetConnection())
			{
				conn.Open();
				using (DbTransaction tran = conn.BeginTransaction())
				{
					try
					{
						//cmd
						using (DbCommand cmd = conn.CreateCommand())
						{
							cmd.Transaction = tran;
							// "for update" locks the world's row until commit. A concurrent create
							// in the same world then waits and reads the next serial. Example:
							// MaxCharSerial 41 gives this character serial 41, and the next update
							// leaves the counter at 42.
							cmd.CommandText = "select MaxCharSerial from server_data where WorldId=@worldid for update;";
							DbHelper.AddParameter(cmd, "@worldid", DBConfig.WorldId);
							nSerial = Convert.ToInt32(cmd.ExecuteScalar());
						}
						//cmd
						using (DbCommand cmd = conn.CreateCommand())
						{
							cmd.Transaction = tran;
							cmd.CommandText = "update server_data set MaxCharSerial = MaxCharSerial +1 where WorldId=@worldid;";
							DbHelper.AddParameter(cmd, "@worldid", DBConfig.WorldId);
							cmd.ExecuteNonQuery();
						}
						//cmd
						using (DbCommand cmd = conn.CreateCommand())
						{
							cmd.Transaction = tran;
							cmd.CommandText = "select balance from account_rebate where Account=@Account for update;";
							DbHelper.AddParameter(cmd, "@Account", Account);
							// When the account has no rebate row, ExecuteScalar returns null and
							// Convert.ToInt32 turns that into 0, so the balance step is skipped.
							RebateRmb = Convert.ToInt32(cmd.ExecuteScalar());
						}
						if (RebateRmb > 0)
						{
							//cmd
							using (DbCommand cmd = conn.CreateCommand())
							{
								cmd.Transaction = tran;
								// The "balance = @balance" condition only matches if the balance
								// still equals the value just read. A zero row count throws, and
								// the catch block turns that into RebateBalanceError.
								cmd.CommandText = "update account_rebate set balance = 0 where Account=@Account and balance = @balance;";
								DbHelper.AddParameter(cmd, "@Account", Account);
								DbHelper.AddParameter(cmd, "@balance", RebateRmb);
								if (cmd.ExecuteNonQuery() <= 0)
								{
									throw new Exception("invalid balance");
								}
							}
						}

						//cmd
						using (DbCommand cmd = conn.CreateCommand())
						{
							cmd.Transaction = tran;
							Guid64 tmp = new Guid64();
							tmp.m_nWorldId = DBConfig.WorldId;
							tmp.m_Serial = nSerial;
							// Charguid is set before the insert, so SetSaveParameters binds the
							// new guid.
							Charguid = tmp.m_lGuid;

							cmd.CommandText = SaveCmdText();
							SetSaveParameters(cmd);
							cmd.ExecuteNonQuery();
						}
						tran.Commit();
					}
					catch (Exception e)
					{
						tran.Rollback();
						MySqlException myError = e as MySqlException;
						// MySQL error 1062 is a duplicate-key violation on insert. Every such
						// error is reported as SAME_NAME.
						if (myError != null && myError.Number == 1062)
						{
							nAllocResult = CreateCharResult.SAME_NAME;
						}
						else if (e.Message == "invalid balance")
						{
							nAllocResult = CreateCharResult.RebateBalanceError;
						}
						else
						{
							nAllocResult = CreateCharResult.INTERNAL_ERROR;
						}
					}
				}
			}
			// RebateRmb keeps the balance that was read even when the transaction was rolled back.
			Result = (int)nAllocResult;
			return true;
		}

		/// <summary>
		/// Returns false only if reading the reader throws. An empty reader still returns true.
		/// </summary>
		public override bool LoadComplete(DbDataReader reader)
		{
			try
			{
				if (reader.Read())// only one row
				{
					Int64 nCharguid = Convert.ToInt64(reader[0]);
				}

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
		{
		}

		/// <summary>
		/// Both overloads bind the same five names. These must match the placeholders in
		/// SaveCmdText.
		/// </summary>
		public override void SetSaveParameters(ODBCInterface vODBCInterface)
		{
			vODBCInterface.AddParameterWithValue("@charguid", Charguid);
			vODBCInterface.AddParameterWithValue("@Account", Account);
			vODBCInterface.AddParameterWithValue("@Name", CharName);
			vODBCInterface.AddParameterWithValue("@MenPai", Menpai);
			vODBCInterface.AddParameterWithValue("@sex", Sex);
		}

		public override void SetSaveParameters(DbCommand cmd)
		{
			DbHelper.AddParameter(cmd, "@charguid", Charguid);
			DbHelper.AddParameter(cmd, "@Account", Account);
			DbHelper.AddParameter(cmd, "@Name", CharName);
			DbHelper.AddParameter(cmd, "@MenPai", Menpai);
			DbHelper.AddParameter(cmd, "@sex", Sex);
		}

		protected override string LoadCmdText()
		{
			return @"INSERT INTO `char_base` 
(`charguid`, `Account`, `Name`, `Level`, `YuanBao`, `Money`, `BindMoney`, `Xp`, `Exp`, `Hp`, `BagSizeYBUnlocked`, `BagSizeItemUnlocked`, `OffLineExp`, `MenPai`, `SceneClassId`, `SceneInstId`, `BianShenId`, `BianShenLeftTime`, `CuiTiLvl`, `CuiTiExp`) VALUES 
(@charguid, @Account, @Name, @Level, @YuanBao, @Money, @BindMoney, @Xp, @Exp, @Hp, @BagSizeYBUnlocked, @BagSizeItemUnlocked, @OffLineExp, @MenPai, @SceneClassId, @SceneInstId, @BianShenId, @BianShenLeftTime, @CuiTiLvl, @CuiTiExp);";
		}

		/// <summary>
		/// This five-column insert is the one Load executes.
		/// </summary>
		protected override string SaveCmdText()
		{
			return @"INSERT INTO `char_base` 
(`charguid`, `Account`, `Name`,`MenPai`,`sex`) VALUES 
(@charguid, @Account, @Name,@MenPai,@sex);";
		}
	};
}
