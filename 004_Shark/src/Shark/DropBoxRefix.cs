/*
 * Rolls a drop box for a lottery trigger item while keeping per-player guarantee counters.
 * LotteryGrnt_RefixByItemId walks every guarantee table row for the item that is active today. For
 * each row it advances or creates the player's record in lstRecord for that row's MutexId, and the
 * first row whose counter reaches its GrntCount swaps the roll to that row's guarantee box.
 * Records are changed in place in the caller's list, so the caller owns them and must keep the
 * list if the counts are to last.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class DropBoxRefix
    {
        /// <summary>
        /// Returns the items rolled for one use of nItemId, where nOriDropBoxId is the normal box
        /// that is rolled when no guarantee fires.
        /// </summary>
        public static List<SimpleItem> LotteryGrnt_RefixByItemId(Obj_User vUser, List<SMDLotteryGrnt> lstRecord, int nItemId, int nOriDropBoxId)
        {
            List<SimpleItem> lstItems = new List<SimpleItem>();
            int nNewDropBoxId = -1;//新替换的盒子

            List<SMDLotteryGrnt> lstCurRecord = new List<SMDLotteryGrnt>();//本次需要下发到前端数据

            // Today as year*10000 + month*100 + day, compared directly against StartDate and
            // EndDate, so those table values must use the same form.
            int nToday = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            foreach (var mItem in DataInstance<Tab_SYHLotteryGuarantee>.Instance.GetData())
            {
                Tab_SYHLotteryGuarantee vTabData = mItem.Value;
                //触发物品不一致
                if (nItemId != vTabData.TriggerItemId)
                    continue;
                //时间不匹配
                if (nToday < vTabData.StartDate || nToday > vTabData.EndDate)
                    continue;

                //查找记录
                bool bFounded = false;

                //记录
                int nRecordCount = lstRecord.Count;
                // Only the first record with this MutexId is used, so table rows sharing a MutexId
                // share one counter.
                for (int i = 0; i < nRecordCount; i++)
                {
                    //找到记录
                    if (lstRecord[i].MutexId == vTabData.MutexId)
                    {
                        bFounded = true;
                        //触发物品不同或者记录早于开始时间,这次计数从1开始
                        if (lstRecord[i].TriggerItemId != vTabData.TriggerItemId || lstRecord[i].RecordDate < vTabData.StartDate)
                        {
                            lstRecord[i].RecordDate = nToday;
                            lstRecord[i].CurCount = 1;
                            lstRecord[i].TriggerItemId = vTabData.TriggerItemId;
                        }
                        else//是保底物品 并且是在时间范围
                        {
                            // Example: with GrntCount 10, CurCount 9 becomes 10, so the guarantee
                            // fires and the count goes back to 0. Once one row has fired, later
                            // rows still count up but cannot fire or reset in this call.
                            lstRecord[i].CurCount++;
                            //保底达到次数 并且没有要替换的盒子
                            if (nNewDropBoxId == -1 && lstRecord[i].CurCount >= vTabData.GrntCount)
                            {
                                nNewDropBoxId = vTabData.DropBoxId;
                                lstRecord[i].CurCount = 0;
                            }
                        }
                        //加入本次下发队列
                        lstCurRecord.Add(lstRecord[i]);
                        break;//如果这个保底记录，不会有其他保底记录引用
                    }
                }

                //没有找到记录
                if(bFounded == false)
                {
                    //添加记录
                    SMDLotteryGrnt mAddRecord = new SMDLotteryGrnt();
                    // A new record starts at 1 and is not checked against GrntCount here, so even
                    // a GrntCount of 1 fires no earlier than the next use.
                    mAddRecord.MutexId = vTabData.MutexId;
                    mAddRecord.RecordDate = nToday;
                    mAddRecord.CurCount = 1;
                    mAddRecord.DropBoxId = vTabData.DropBoxId;
                    mAddRecord.TriggerItemId = vTabData.TriggerItemId;
                    lstRecord.Add(mAddRecord);
                    //加入本次下发队列
                    lstCurRecord.Add(mAddRecord);
                }
            }

            //替换掉
            if (nNewDropBoxId != -1)
            {
                // The guarantee box replaces the normal roll entirely, so nOriDropBoxId is not
                // rolled at all.
                lstItems = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, nNewDropBoxId);
            }
            else
            {
                //没有满足替换条件--使用传入盒子
                lstItems = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, nOriDropBoxId);
                // When the normal roll already yields an item whose ParentDropBoxId is the
                // guarantee box of a record touched in this call, that record's count resets to 0,
                // as if the guarantee had fired.
                if (lstCurRecord.Count > 0)
                {
                    //掉落来自保底盒子 重置计数
                    for (int i = 0; i < lstItems.Count; i++)
                    {
                        for (int j = 0; j < lstCurRecord.Count; j++)
                        {
                            if (lstCurRecord[j].DropBoxId == lstItems[i].ParentDropBoxId)
                            {
                                 lstCurRecord[j].CurCount = 0;
                            }
                        }
                    }
                }
            }

            return lstItems;
        }

        public static void RefixDropBox(List<SMDDropBoxRefix> lstData)
        {
        }
    }

}
