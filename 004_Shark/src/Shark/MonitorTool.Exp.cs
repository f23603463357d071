using System;
using static LogSystem;

namespace Shark {
    partial class MonitorTool {
        /// <summary>
        /// 经验: the running total of gained experience, checked against the Tab_MonitorBase row of
        /// type Exp (its id is the unit id), logged once it reaches the threshold.
        /// </summary>
        public static void AddExpMonitor(Obj_User vUser, long lExp) {
            if (vUser == null) {
                return;
            }
            foreach (var pair in DataInstance<Tab_MonitorBase>.Instance.GetData()) {
                Tab_MonitorBase vTabMonitorBase = pair.Value;
                if (vTabMonitorBase.Type != (Int32)MonitorType.Exp) {
                    continue;
                }
                SMDMonitorUnit vMonitorUnit = GetMonitorUnit(vUser, pair.Key);
                if (vMonitorUnit == null) {
                    return;
                }
                vMonitorUnit.Value += lExp;
                if (vMonitorUnit.Value >= vTabMonitorBase.Threshold) {
                    Monitor.Info(@"[MonitorExp]: Acccount: {0}, Guid: {1}, Name: {2}, ExpCount: {3}, Threshold: {4}",
                        vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, vMonitorUnit.Value,
                        vTabMonitorBase.Threshold);
                }
                return;
            }
        }
    }
}
