/*
 * Replies with the ids and X/Z positions of the objects in one group point of the user's current
 * scene. Each object adds one entry to each of the three parallel lists, so index j in all three
 * describes the same object, and Count is set to the number of objects found.
 */
using Shark;

public class CG_GetAllGroupPointObjPos_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetAllGroupPointObjPos req = msg as CG_GetAllGroupPointObjPos;

        if (null == req)
        {
            return;
        }

        Obj_User vUser = vPlayer.GetObjUser();
        if (null != vUser)
        {
            int[] groupPointIdList = new int[1] {req.GroupPointId};
            for (int i = 0; i < groupPointIdList.Length; i++)
            {
                var objList = vUser.GetScene().GetGroupPointList(groupPointIdList[i]);
                var retObj = new GC_SyncAllGroupPointObjPos();
                retObj.GroupPointId = groupPointIdList[i];
                retObj.Count = objList.Count;

				for (int j=0;j<objList.Count;j++ ) {
					retObj.ObjIdList.Add(objList[j].ObjId);
					retObj.ObjXPosList.Add(objList[j].Posx);
					retObj.ObjZPosList.Add(objList[j].Posz);
				}
                vPlayer.SendMessage(retObj);
            }
        }
    }
}
