/*
 * Creates a billing order. It calls the allocate_char_guid procedure for the configured world to
 * get a serial, builds OrderId from the world id and that serial through Guid64, and inserts a
 * billing row with status Create. Result is set to SUCCESSED or FAILED. SendLoadResult and
 * ExecuteSuccess then run on every path, so receivers must check Result.
 */
using Shark;
using MySql.Data.MySqlClient;
using System;
using System.Data.Common;

namespace Shark
{
	public class DBCreateOrderTask : DBBaseTask
	{
		private string allocate_order_guid_cmd = "call allocate_char_guid(@worldid);";
		public long OrderId { get; set; }
		public int ChannelType { get; set; }
		public long CharGuid { get; set; }
		public string GameId { get; set; }
		public int ProductId { get; set; }
		public CreateOrderResult Result { get; set; }
		public bool Compensate { get; set; }

		public enum CreateOrderResult
		{
			SUCCESSED = 1,
			FAILED = 2,
		}

		public override DB_TASK_TYPE GetTaskType()
		{
			return DB_TASK_TYPE.DB_TASK_TYPE_ORDER_CREATE;
		}

		public override void Execute(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
		{
			CreateOrderResult enResult = CreateOrderResult.SUCCESSED;
			vODBCInterface.SetCmdText(allocate_order_guid_cmd);
			vODBCInterface.AddParameterWithValue("@worldid", DBConfig.WorldId);
			int nSerial = 0;
			// When no row comes back, FAILED is set and the insert is skipped.
			using (DbDataReader dataReader = vODBCInterface.ExecuteReader())
			{
				if (dataReader.Read())
				{
					nSerial = Convert.ToInt32(dataReader[0]);
				}
				else
				{
					enResult = CreateOrderResult.FAILED;
				}
			}

			if (CreateOrderResult.SUCCESSED == enResult)
			{
				Guid64 tmp = new Guid64();
				tmp.m_nWorldId = DBConfig.WorldId;
				tmp.m_Serial = nSerial;
				OrderId = tmp.m_lGuid;

				vODBCInterface.SetCmdText(SaveCmdText());
				SetSaveParameters(vODBCInterface);
				// An insert counts as successful only when at least one row was affected.
				if (0 < vODBCInterface.ExecuteNonQuery())
				{
					enResult = CreateOrderResult.SUCCESSED;
				}
				else
				{
					enResult = CreateOrderResult.FAILED;
				}
			}
			Result = enResult;
			SendLoadResult();
			ExecuteSuccess();
		}

		public override void SetSaveParameters(ODBCInterface vODBCInterface)
		{
			vODBCInterface.AddParameterWithValue("@orderid", OrderId);
			vODBCInterface.AddParameterWithValue("@charguid", CharGuid);
			vODBCInterface.AddParameterWithValue("@channeltype", ChannelType);
			vODBCInterface.AddParameterWithValue("@gameid", GameId);
			vODBCInterface.AddParameterWithValue("@productid", ProductId);
			vODBCInterface.AddParameterWithValue("@status", EOrderStatus.Create);
			// Uses local time with second precision. The SQL reuses @createtime for both
			// createtime and refreshtime.
			vODBCInterface.AddParameterWithValue("@createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			vODBCInterface.AddParameterWithValue("@compensate", Compensate ? 1 : 0);
		}

		protected override string SaveCmdText()
		{
			return @"INSERT INTO `billing`  (`orderid`,`charguid`,`channeltype`,`gameid`,`productid`,`status`,`createtime`,`refreshtime`) VALUES 
(@orderid,@charguid,@channeltype,@gameid,@productid,@status,@createtime,@createtime);";
		}

	};
}
