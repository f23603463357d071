/*
 * Loads and replaces the globaldata table. LoadComplete scans the rows and warns about any row
 * whose second column is null. It exits the process if reading throws, and otherwise sends a
 * LoadGlobalDataTask to the DBMAIN service. SaveToDB deletes every row and reinserts LstData in
 * one transaction, using each list index as the row id.
 */
using Shark;
using SharkServer;
using CoreLib;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;

namespace Shark
{
    class DBGlobalDataTask : DBBaseTask
    {
        /// <summary>
        /// Must be set before SaveToDB, which reads its Count directly. Entry i is saved with id i.
        /// </summary>
        public List<byte[]> LstData = null;


        /// <summary>
        /// 获取 DB任务类型
        /// </summary>
        /// <returns></returns>
        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_GLOBALDATA;
        }

        protected override string LoadCmdText()
        {
            return "select * from globaldata;";
        }

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public override bool LoadComplete(DbDataReader reader)
        {
            // The task is sent exactly as constructed; the rows are only checked and counted here.
            var tmp = new LoadGlobalDataTask();
            int readID = 0;
            try
            {
                while (reader.Read())
                {
                    // readID counts only non-null rows, so the logged rowId is the count of good
                    // rows so far, not the row's position. Example: one good row then a null row
                    // logs rowId=1.
                    if (reader.IsDBNull(1))
                    {
                        LogSystem.Database.Warn("GlobalData has error, rowId=" + readID.ToString());
                    }
                    else
                    {
                        readID++;
                    }

                }
            }
            catch
            {

                LogSystem.Database.Fatal("Error in GlobalData!!!");
                // The process exits here, so the return that follows is never reached.
                System.Environment.Exit(-1);
                return false;
            }

            ServiceManager.Instance.ReceiveTask(ServiceType.DBMAIN, tmp);
            return true;
        }


        /// <summary>
        /// 存储update
        /// </summary>
        /// <returns></returns>
        public override bool SaveToDB()
        {

            using (DbConnection connection = GetDbWrapper().GetConnection())
            {
                connection.Open();
                using (DbTransaction trans = connection.BeginTransaction())
                {
                    using (DbCommand commandDel = connection.CreateCommand(),
                            commandInsert = connection.CreateCommand())
                    {



                        commandDel.Transaction = trans;
                        commandDel.CommandText = String.Format("delete from globaldata;");

                        commandInsert.Transaction = trans;
                        if (LstData.Count > 0)
                        {
                            StringBuilder builder = new StringBuilder("INSERT INTO globaldata VALUES ");
                            List<string> lstData = new List<string>();
                            for (int i = 0; i < LstData.Count; ++i)
                            {
                                // For two entries the text becomes "INSERT INTO globaldata VALUES
                                // (@id_0,@data_0),(@id_1,@data_1);".
                                lstData.Add(String.Format("(@id_{0},@data_{1})", i, i));
                                DbHelper.AddParameter(commandInsert, "@id_" + i.ToString(), i);
                                DbHelper.AddParameter(commandInsert, "@data_" + i.ToString(), LstData[i],DbType.Binary);
                            }
                            builder.Append(string.Join(",", lstData));
                            builder.Append(";");

                            commandInsert.CommandText = builder.ToString();
                        }
                        else
                        {
                            // With an empty list a harmless query stands in for the insert, so the
                            // delete still commits and the table ends up empty.
                            commandInsert.CommandText = "SELECT VERSION();";
                        }
                        try
                        {

                            commandDel.ExecuteNonQuery();
                            commandInsert.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (Exception)
                        {
                            // The rollback restores the deleted rows when either statement fails.
                            trans.Rollback();
                            LogSystem.Database.Error("save globaldata failed!!!");
                            return false;
                        }
                        return true;

                    }
                }
            }
        }
    }
}
