using System;
using CoreLib;

namespace Shark
{
	public class CG_ActiveSceneBuffHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			bool flag = true;
			CG_ActiveSceneBuff cg_ActiveSceneBuff = msg as CG_ActiveSceneBuff;
			if (cg_ActiveSceneBuff == null)
			{
				LogSystem.Default.Debug("warning: convert to CG_ActiveSceneBuff message failed!");
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			Scene scene = objUser.GetScene();
			CopyScene copyScene = scene as CopyScene;
			if (!objUser.IsAlive)
			{
				return;
			}
			Obj_GroupPoint obj_GroupPoint = objUser.GetScene().GetObjById(cg_ActiveSceneBuff.SceneBuffId, true) as Obj_GroupPoint;
			if (obj_GroupPoint != null && obj_GroupPoint.Active && objUser.IsCanPickUpBuff(obj_GroupPoint.GetScene().SceneClassId, obj_GroupPoint.GroupPoint.Id) && obj_GroupPoint.GetScene().SceneClassId == objUser.GetScene().SceneClassId && MyUtility.GetDistance2D(obj_GroupPoint.GetScenePos(), objUser.GetScenePos()) <= obj_GroupPoint.GroupPoint.Area)
			{
				Tab_GroupPoint groupPoint = obj_GroupPoint.GroupPoint;
				if (groupPoint != null)
				{
					if (groupPoint.subtype == 0)
					{
						if (obj_GroupPoint.GetScene().SceneClassId == 1350)
						{
							if (obj_GroupPoint.GroupPoint.Id == 8007)
							{
								objUser.SendEnergyChickenTime();
								objUser.OnBianShen(101, true, false);
								objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{152039}", objUser.GetName()), ETipsType.TIPS_NULL, -1);
								copyScene.ChangeIsChickenStatus(objUser.GetGuid().m_lGuid);
							}
							copyScene.ChangePickTimes(objUser.GetGuid().m_lGuid);
						}
						int num = groupPoint.ParamList[0];
						if (num > 0)
						{
							Impact_Core.Instance.SendImpactToUnit(objUser, num, objUser.ObjId, -1, -1, 0);
						}
					}
					else if (groupPoint.subtype == 1)
					{
						float num2 = groupPoint.ParamList[1];
						float num3 = groupPoint.ParamList[2];
						float num4 = (float)groupPoint.ParamList[3] / 100f;
						if (groupPoint.ParamList[0] == 0)
						{
							flag = false;
							objUser.TeleMoveTo(num2, num3, 0f, num4, false);
							if (objUser.GetScene().IsCopyScene())
							{
								((CopyScene)objUser.GetScene()).OnTransmit(objUser.ObjId, groupPoint.Id);
							}
						}
						else if (groupPoint.ParamList[0] == 1)
						{
							if (!objUser.IsTeamLeader())
							{
								objUser.SendOperateResult(OperateResult.RE_TRANSMIT_NOT);
								return;
							}
							objUser.TeleMoveTo(num2, num3, 0f, 0f, false);
							if (objUser.GetScene().IsCopyScene())
							{
								((CopyScene)objUser.GetScene()).OnTransmit(objUser.ObjId, groupPoint.Id);
							}
							foreach (int objID in objUser.DicTeamMemInSameScene.Values)
							{
								Obj_User obj_User = objUser.GetScene().GetObjById(objID, true) as Obj_User;
								if (obj_User != null && obj_User.IsAlive)
								{
									obj_User.TeleMoveTo(num2, num3, 0f, 0f, false);
								}
							}
						}
						else if (groupPoint.ParamList[0] == 2)
						{
							int num5 = groupPoint.ParamList[4];
							flag = false;
							Tab_MissionBase dataById2 = DataInstance<Tab_MissionBase>.Instance.GetDataById(num5);
							Tab_MissionEnterArea tab_MissionEnterArea = null;
							if (dataById2 != null)
							{
								tab_MissionEnterArea = DataInstance<Tab_MissionEnterArea>.Instance.GetDataById(dataById2.LogicID);
							}
							if (objUser.IsHaveMission(num5) && tab_MissionEnterArea != null)
							{
								objUser.Mission_EnterArea(num5, tab_MissionEnterArea.TargetAreaId);
							}
							objUser.TeleMoveTo(num2, num3, 0f, num4, false);
							CopyScene copyScene2 = objUser.GetScene() as CopyScene;
							if (copyScene2 != null && copyScene2.IsCopyScene())
							{
								copyScene2.OnTransmit(objUser.ObjId, groupPoint.Id);
								if (num5 != -1)
								{
									int sceneUserCount = copyScene2.GetSceneUserCount();
									for (int i = 0; i < sceneUserCount; i++)
									{
										Obj_User userByIdx = copyScene2.GetUserByIdx(i);
										if (userByIdx != null && userByIdx != objUser && userByIdx.IsHaveMission(num5))
										{
											if (tab_MissionEnterArea != null)
											{
												userByIdx.Mission_EnterArea(num5, tab_MissionEnterArea.TargetAreaId);
												userByIdx.SetMissionState(num5, EMission_State.MTS_Completed, 1);
												userByIdx.OnMissStateCompleted(dataById2);
											}
											userByIdx.TeleMoveTo(num2, num3, 0f, num4, false);
											copyScene2.OnTransmit(userByIdx.ObjId, groupPoint.Id);
										}
									}
								}
							}
						}
					}
					else if (groupPoint.subtype == 5)
					{
						Tab_PostionRandom dataById3 = DataInstance<Tab_PostionRandom>.Instance.GetDataById(groupPoint.ParamList[0]);
						if (dataById3 != null)
						{
							int num6 = 0;
							for (int j = 0; j < dataById3.PosXList.Count; j++)
							{
								if (dataById3.PosXList[j] != -1)
								{
									num6++;
								}
							}
							int index = RandomHelper.Instance.Range(0, num6 - 1);
							flag = false;
							objUser.TeleMoveTo(dataById3.PosXList[index], dataById3.PosZList[index], 0f, 0f, false);
						}
					}
				}
				if (flag)
				{
					obj_GroupPoint.PickupGroupPoint();
				}
			}
		}
	}
}
