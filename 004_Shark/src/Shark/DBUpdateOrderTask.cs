/*
 * Updates a single billing order by orderid, with OptType choosing the statement. Execute maps the
 * number of affected rows to a Result and reports it.
 */
using System;

namespace Shark
{
    public class DBUpdateOrderTask : DBBaseTask
    {
        /// <summary>
        /// Callback and verify advance the status, compensate touches only the refresh time, and
        /// use marks the order as used.
        /// </summary>
        public enum UpdateOrderType
        {
            Set_Callback_Status         = 0,        // 回调
            Set_Verify_Status           = 1,        // 验证
            Set_Compensate_Status       = 2,        // 补偿
            Set_Order_Use               = 3,        // 使用
        }

        public enum UpdateOrderResult
        {
            SUCCESSED                   = 1,  // 成功
            NONE_OPT                    = 2,  // 没有更新
            FAILED                      = 3,  // 失败
        }
        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_ORDER_UPDATE;
        }

        public long OrderId { get; set; }
        public EOrderStatus Status { get; set; }
        public UpdateOrderType OptType { get; set; }
        public string CCResult { get; set; }
        public string CVResult { get; set; }
        public int ChannelType { get; set; }
        public UpdateOrderResult Result { get; set; }
        public int ProductId { get; set; }
        public Int64 CharGuid { get; set; }

        /// <summary>
        /// Execute runs only the save statement, with no load query. Any count above 0 counts as
        /// success. A count of 0 means the WHERE clause matched nothing, such as an order that is
        /// already used, and gives NONE_OPT. A negative count gives FAILED. Result is set before
        /// SendLoadResult, so the receiver sees it.
        /// </summary>
        public override void Execute(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            UpdateOrderResult updateResult = UpdateOrderResult.SUCCESSED;

            vODBCInterface.SetCmdText(SaveCmdText());
            SetSaveParameters(vODBCInterface);
            int nRet = vODBCInterface.ExecuteNonQuery();
            if (0 < nRet)
            {
                updateResult = UpdateOrderResult.SUCCESSED;
            }
            else if (nRet == 0)
            {
                updateResult = UpdateOrderResult.NONE_OPT;
            }
            else
            {
                updateResult = UpdateOrderResult.FAILED;
            }

            Result = updateResult;
            SendLoadResult();
            ExecuteSuccess();
        }


        public override void SetSaveParameters(ODBCInterface vODBCInterface)
        {
            vODBCInterface.AddParameterWithValue("@orderid", OrderId);
            vODBCInterface.AddParameterWithValue("@status", Status);
            vODBCInterface.AddParameterWithValue("@ccresult", CCResult);
            vODBCInterface.AddParameterWithValue("@cvresult", CVResult);
            // The refresh time is the server's local time, formatted as text.
            vODBCInterface.AddParameterWithValue("@refreshtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        protected override string SaveCmdText()
        {
            if (OptType == UpdateOrderType.Set_Callback_Status)
            {
                // Status can only move forward, and only on an unused order. For example, a stored
                // status of 2 and a new status of 2 match nothing, so Result becomes NONE_OPT.
                return "UPDATE `billing` SET `status` = @status,`ccresult`=@ccresult, `refreshtime`=@refreshtime WHERE `orderid` = @orderid AND `used` = 0 And `status` < @status;";
            }
            else if (OptType == UpdateOrderType.Set_Verify_Status)
            {
                return "UPDATE `billing` SET `status` = @status,`cvresult`=@cvresult, `refreshtime`=@refreshtime WHERE `orderid` = @orderid AND `used` = 0 And `status` < @status;";
            }
            else if (OptType == UpdateOrderType.Set_Compensate_Status)
            {
                return "UPDATE `billing` SET `refreshtime`=@refreshtime WHERE `orderid` = @orderid AND `used` = 0;";
            }
            else if (OptType == UpdateOrderType.Set_Order_Use)
            {
                // An order can be marked as used only once. A second call matches no row and
                // yields NONE_OPT.
                return "UPDATE `billing` SET `used` = 1  WHERE `orderid` = @orderid AND `used` = 0 ;";
            }
            // Any other OptType gives no statement text.
            return null;
        }

    }
}
