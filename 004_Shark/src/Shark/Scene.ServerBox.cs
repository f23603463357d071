using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// 创建服务器宝箱: a random number of boxes of the group point, from nMinCount to nMaxCount
        /// both included, on this scene's random positions.
        /// </summary>
        public void CreateServerBox(int nMinCount, int nMaxCount, int nGroupPointId)
        {
            if (nMaxCount <= 0 || nMaxCount < nMinCount)
                return;
            int nCount = RandomHelper.Instance.Range(nMinCount, nMaxCount + 1);
            if (nCount > 0)
                CreateTreasureBox(nGroupPointId, nCount);
        }

        // 图腾占领状态: every group point of the scene with whether someone holds it.
        public void GetTuTengOccupyStateList(List<TuTengOccupyStateData> lstState)
        {
            foreach (Obj vObj in m_dicObj.Values)
            {
                if (vObj.GetObjType() != ObjType.Type_GroupPoint)
                    continue;
                Obj_GroupPoint vPoint = vObj as Obj_GroupPoint;
                if (vPoint == null)
                    continue;
                TuTengOccupyStateData vData = new TuTengOccupyStateData();
                vData.ObjId = vPoint.ObjId;
                vData.State = vPoint.Owner.Count > 0 ? 1 : 0;
                lstState.Add(vData);
            }
        }
    }
}
