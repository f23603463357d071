/*
 * Looks up one billing row by OrderId, limited to rows whose used flag is 0, and exposes it as
 * BillingUnit. The base Load runs LoadCmdText with @orderid bound in SetLoadParameters, and
 * LoadComplete maps the result.
 */
using System;
using System.Data.Common;

namespace Shark
{
    public class DBLoadOrderByIdTask : DBBaseTask
    {
        public BillingUnit BillingUnit { get; set; }

        public long OrderId { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_ORDERBYID_LOAD;
        }

        public override bool Load(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            if (!base.Load(vODBCInterface, vLibMemInterface)) return false;
            return true;
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            bool bRet = false;
            try
            {
                // Each row replaces BillingUnit, so with several matches the last row read wins.
                // With no match, BillingUnit keeps its previous value, which is null on a fresh
                // task, and the method still returns true.
                while (reader.Read())
                {
                    BillingUnit = new BillingUnit();
                    BillingUnit.OrderId = Convert.ToInt64(reader["orderid"]);
                    BillingUnit.CCResult = reader["ccresult"].ToString();
                    BillingUnit.CVResult = reader["cvresult"].ToString();
                    BillingUnit.ChannelType = Convert.ToInt32(reader["channeltype"]);
                    BillingUnit.GameId = reader["gameid"].ToString();
                    BillingUnit.ProductId = Convert.ToInt32(reader["productid"]);
                    BillingUnit.Status = Convert.ToInt32(reader["status"]);
                    BillingUnit.CharGuid = Convert.ToInt64(reader["charguid"]);
                }
                bRet = true;
            }
            catch (Exception)
            {
                // Any conversion error makes it return false; a BillingUnit filled before the
                // error stays set.
                bRet = false;
            }
            return bRet;
        }

        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            vODBCInterface.AddParameterWithValue("@orderid", OrderId);
        }

        protected override string LoadCmdText()
        {
            return @"SELECT * FROM billing WHERE `orderid` = @orderid  AND `used` = 0";
        }
    }
}
