/*
 * Loads up to five unused billing orders of CharGuid that are still to be handled, into
 * BillingList. SetLoadParameters binds the character and the three EOrderStatus values the query
 * tests, and LoadComplete maps each row into a BillingUnit.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Shark
{
    public class DBLoadUnFinishOrderTask : DBBaseTask
    {
        public List<BillingUnit> BillingList { get; set; }

        public long CharGuid { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_UNFINISH_ORDER_LOAD;
        }

        public override bool Load(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            if (!base.Load(vODBCInterface, vLibMemInterface)) return false;
            return true;
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            bool bRet = false;
            // BillingList is reset on each call. If a row throws, the earlier rows stay in it and
            // the method returns false.
            BillingList = new List<BillingUnit>();
            try
            {
                while (reader.Read())
                {
                    BillingUnit bu = new BillingUnit();
                    bu.OrderId = Convert.ToInt64(reader["orderid"]);
                    bu.CCResult = reader["ccresult"].ToString();
                    bu.CVResult = reader["cvresult"].ToString();
                    bu.ChannelType = Convert.ToInt32(reader["channeltype"]);
                    bu.GameId = reader["gameid"].ToString();
                    bu.ProductId = Convert.ToInt32(reader["productid"]);
                    bu.Status = Convert.ToInt32(reader["status"]);
                    bu.CharGuid = Convert.ToInt64(reader["charguid"]);
                    BillingList.Add(bu);
                }
                bRet = true;
            }
            catch (Exception)
            {
                bRet = false;
            }
            return bRet;
        }

        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            vODBCInterface.AddParameterWithValue("@charguid", CharGuid);
            vODBCInterface.AddParameterWithValue("@statusbilling", EOrderStatus.CallbackSuccessed);
            vODBCInterface.AddParameterWithValue("@statusverify", EOrderStatus.VerifySuccessed);
            vODBCInterface.AddParameterWithValue("@statuscreate", EOrderStatus.Create);
        }

        protected override string LoadCmdText()
        {
            // An order qualifies with status CallbackSuccessed or VerifySuccessed, or with status
            // Create when compensate is 1 and refreshtime is at least 3 whole hours back.
            // HOUR(TIMEDIFF) truncates, so 2h59m gives 2 and is skipped while 3h05m gives 3 and is
            // included. With no order by, which five rows limit 5 returns is not defined.
            return @"SELECT * FROM billing WHERE `charguid` = @charguid  AND `used` = 0 AND (`status`= @statusbilling OR `status`=@statusverify OR (`status` = @statuscreate AND `compensate` = 1 and HOUR(TIMEDIFF(NOW(),`refreshtime`))>=3 )) limit 5";
        }
    }
}
