namespace Shark
{
    /// <summary>
    /// Marks the tasks of a player's current VIP gift stage done. The table row of the stage
    /// (Tab_VipHaoLi) gives each task's type (TaskTypList) and goal (TaskList): an item id for the
    /// item tasks, else the least value that completes it (a VIP level, a count of 1).
    /// </summary>
    public class VipHaoliMissionManager
    {
        private readonly Obj_User m_User;

        public VipHaoliMissionManager(Obj_User user)
        {
            m_User = user;
        }

        public void UpdateMission(int type, int value)
        {
            SMDVipHaoliData data = m_User.GetVipHaoliData();
            if (data == null || data.Completed)
            {
                return;
            }
            int nStage = data.CurrentStage;
            Tab_VipHaoLi tab = DataInstance<Tab_VipHaoLi>.Instance.GetDataById(m_User.GetVipHaoliTableId(nStage));
            if (tab == null)
            {
                return;
            }
            bool bChanged = false;
            for (int i = 0; i < tab.TaskTypList.Count && i < tab.TaskList.Count; ++i)
            {
                if (tab.TaskTypList[i] != type)
                {
                    continue;
                }
                bool bDone = IsItemTask(type) ? value == tab.TaskList[i] : value >= tab.TaskList[i];
                SMDVipHaoliTaskUnit task = m_User.FindVipHaoliTaskUnit(nStage, i);
                if (!bDone || task == null
                    || task.Status == (int)VipHaoliTaskStatus.DONE || task.Status == (int)VipHaoliTaskStatus.REWARD)
                {
                    continue;
                }
                task.Status = (int)VipHaoliTaskStatus.DONE;
                bChanged = true;
            }
            if (bChanged)
            {
                m_User.SyncVipHaoliData((int)VipHaoliOpType.SYNC);
            }
        }

        private static bool IsItemTask(int type)
        {
            switch ((EVipHaoliTaskType)type)
            {
                case EVipHaoliTaskType.Resource:
                case EVipHaoliTaskType.GetEquip:
                case EVipHaoliTaskType.VIPHaoli_XunBao_GetItem:
                case EVipHaoliTaskType.EVHT_USEITEM:
                case EVipHaoliTaskType.E_HAOLI_TASK_COMPOSE:
                    return true;
            }
            return false;
        }
    }
}
