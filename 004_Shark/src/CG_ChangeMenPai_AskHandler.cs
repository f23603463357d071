/*
 * Handles a client's MenPai change request: once RequestChangeMenPai accepts it, the new MenPai,
 * Sex and face data are broadcast to the scene and then saved.
 */
using Shark;
using CoreLib;
using System;
using NLog;

public class CG_ChangeMenPai_AskHandler
{
	public static void Execute(Object msg, Player vPlayer)
	{
        // Messages of any other type are silently ignored.
        CG_ChangeMenPai_Ask objCSMsg = msg as CG_ChangeMenPai_Ask;
        if (null == objCSMsg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if(objUser == null)
            return;

        // A refused change returns before anything is broadcast or saved.
        if (!objUser.RequestChangeMenPai(objCSMsg.MenPai, objCSMsg.ItemGuid, objCSMsg.Sex))
            return;

        //广播
        GC_BroadCastAttr broadAttr = new GC_BroadCastAttr();
        broadAttr.ObjId = objUser.ObjId;
        broadAttr.Menpai = objCSMsg.MenPai;
        broadAttr.Sex = objCSMsg.Sex;
        broadAttr.KneadFaceFinalData = objCSMsg.KneadFaceFinalData;
        Scene objScene = objUser.GetScene();
        // Without a scene the broadcast is skipped, but saving still happens.
        if (objScene != null)
            objScene.BroadCast(broadAttr, objUser.ZoneID);

        //保存捏脸数据
        objUser.SaveKneadFaceFinalData(objCSMsg.KneadFaceFinalData, true);
        objUser.UpdatePartnerHailFaceData();
        objUser.SaveAll();

    }
}
