/*
 * Handles a living user touching a scene group point. The point must be active, pickable by this
 * user, in the same scene class, and within its Area by 2D distance. The Tab_GroupPoint subtype
 * picks the effect: 0 applies an impact, 1 teleports in one of three modes, and 5 teleports to a
 * random table position. At the end, the pickUp flag decides whether the point is consumed.
 */
using System;
using CoreLib;

namespace Shark
{
	public class CG_ActiveSceneBuffHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			// This stays true unless a branch teleports without consuming the point.
			bool pickUp = true;
			CG_ActiveSceneBuff message = msg as CG_ActiveSceneBuff;
			if (message == null)
			{
				LogSystem.Default.Debug("warning: convert to CG_ActiveSceneBuff message failed!");
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			Scene scene = objUser.GetScene();
			// This is null when the scene is not a CopyScene; it is used only in the scene class
			// 1350 branch.
			CopyScene copyScene = scene as CopyScene;
			if (!objUser.IsAlive)
			{
				return;
			}
			Obj_GroupPoint buffPoint = objUser.GetScene().GetObjById(message.SceneBuffId, true) as Obj_GroupPoint;
			// The distance is compared with Area inclusively; for example, a point 3.0 away with
			// Area 3 still passes.
			if (buffPoint != null && buffPoint.Active && objUser.IsCanPickUpBuff(buffPoint.GetScene().SceneClassId, buffPoint.GroupPoint.Id) && buffPoint.GetScene().SceneClassId == objUser.GetScene().SceneClassId && MyUtility.GetDistance2D(buffPoint.GetScenePos(), objUser.GetScenePos()) <= buffPoint.GroupPoint.Area)
			{
				Tab_GroupPoint groupPoint = buffPoint.GroupPoint;
				if (groupPoint != null)
				{
					if (groupPoint.subtype == 0)
					{
						// In scene class 1350 every pickup is counted for the user; point 8007
						// there also turns the user into BianShen 101, sends a tip, and updates
						// the copy scene's chicken status for that user.
						if (buffPoint.GetScene().SceneClassId == 1350)
						{
							if (buffPoint.GroupPoint.Id == 8007)
							{
								objUser.SendEnergyChickenTime();
								objUser.OnBianShen(101, true, false);
								objUser.SendServerTips(ServerHelper.GetServerTipsStr("#{152039}", objUser.GetName()), ETipsType.TIPS_NULL, -1);
								copyScene.ChangeIsChickenStatus(objUser.GetGuid().m_lGuid);
							}
							copyScene.ChangePickTimes(objUser.GetGuid().m_lGuid);
						}
						// ParamList[0] is the impact id; zero or negative applies no impact.
						int impactId = groupPoint.ParamList[0];
						if (impactId > 0)
						{
							Impact_Core.Instance.SendImpactToUnit(objUser, impactId, objUser.ObjId, -1, -1, 0);
						}
					}
					else if (groupPoint.subtype == 1)
					{
						// ParamList[1] and [2] are the target x and z, and ParamList[3] is the
						// facing in hundredths, so 9000 becomes 90.
						float posX = groupPoint.ParamList[1];
						float posZ = groupPoint.ParamList[2];
						float faceDir = groupPoint.ParamList[3] / 100f;
						// Mode 0 moves only this user and leaves the point in place.
						if (groupPoint.ParamList[0] == 0)
						{
							pickUp = false;
							objUser.TeleMoveTo(posX, posZ, 0f, faceDir, false);
							if (objUser.GetScene().IsCopyScene())
							{
								((CopyScene)objUser.GetScene()).OnTransmit(objUser.ObjId, groupPoint.Id);
							}
						}
						else if (groupPoint.ParamList[0] == 1)
						{
							// Mode 1 is for the leader only: the leader and every living team
							// member in the same scene move to the target facing 0, and the point
							// is consumed.
							if (!objUser.IsTeamLeader())
							{
								objUser.SendOperateResult(OperateResult.RE_TRANSMIT_NOT);
								return;
							}
							objUser.TeleMoveTo(posX, posZ, 0f, 0f, false);
							if (objUser.GetScene().IsCopyScene())
							{
								((CopyScene)objUser.GetScene()).OnTransmit(objUser.ObjId, groupPoint.Id);
							}
							foreach (int objID in objUser.DicTeamMemInSameScene.Values)
							{
								Obj_User teamMember = objUser.GetScene().GetObjById(objID, true) as Obj_User;
								if (teamMember != null && teamMember.IsAlive)
								{
									teamMember.TeleMoveTo(posX, posZ, 0f, 0f, false);
								}
							}
						}
						else if (groupPoint.ParamList[0] == 2)
						{
							// Mode 2 uses ParamList[4] as a mission id; the user enters the
							// mission's target area only when they hold the mission and its
							// enter-area row exists.
							int missionId = groupPoint.ParamList[4];
							pickUp = false;
							Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(missionId);
							Tab_MissionEnterArea enterArea = null;
							if (missionBase != null)
							{
								enterArea = DataInstance<Tab_MissionEnterArea>.Instance.GetDataById(missionBase.LogicID);
							}
							if (objUser.IsHaveMission(missionId) && enterArea != null)
							{
								objUser.Mission_EnterArea(missionId, enterArea.TargetAreaId);
							}
							objUser.TeleMoveTo(posX, posZ, 0f, faceDir, false);
							CopyScene userCopyScene = objUser.GetScene() as CopyScene;
							if (userCopyScene != null && userCopyScene.IsCopyScene())
							{
								userCopyScene.OnTransmit(objUser.ObjId, groupPoint.Id);
								// In a copy scene with a mission id other than -1, every other
								// user holding the mission is moved too; when the area row exists,
								// each of them also enters the area and has the mission set to
								// completed.
								if (missionId != -1)
								{
									int sceneUserCount = userCopyScene.GetSceneUserCount();
									for (int i = 0; i < sceneUserCount; i++)
									{
										Obj_User userByIdx = userCopyScene.GetUserByIdx(i);
										if (userByIdx != null && userByIdx != objUser && userByIdx.IsHaveMission(missionId))
										{
											if (enterArea != null)
											{
												userByIdx.Mission_EnterArea(missionId, enterArea.TargetAreaId);
												userByIdx.SetMissionState(missionId, EMission_State.MTS_Completed, 1);
												userByIdx.OnMissStateCompleted(missionBase);
											}
											userByIdx.TeleMoveTo(posX, posZ, 0f, faceDir, false);
											userCopyScene.OnTransmit(userByIdx.ObjId, groupPoint.Id);
										}
									}
								}
							}
						}
					}
					else if (groupPoint.subtype == 5)
					{
						// Subtype 5 uses ParamList[0] to pick a Tab_PostionRandom row; x entries
						// of -1 are left out of the count.
						Tab_PostionRandom positionRandom = DataInstance<Tab_PostionRandom>.Instance.GetDataById(groupPoint.ParamList[0]);
						if (positionRandom != null)
						{
							int validPosCount = 0;
							for (int j = 0; j < positionRandom.PosXList.Count; j++)
							{
								if (positionRandom.PosXList[j] != -1)
								{
									validPosCount++;
								}
							}
							// The bounds passed are 0 and validPosCount - 1, so three valid
							// entries give Range(0, 2); the index reads PosXList and PosZList at
							// the same position.
							int index = RandomHelper.Instance.Range(0, validPosCount - 1);
							pickUp = false;
							objUser.TeleMoveTo(positionRandom.PosXList[index], positionRandom.PosZList[index], 0f, 0f, false);
						}
					}
				}
				// The point is consumed unless mode 0, mode 2, or a subtype 5 teleport happened.
				if (pickUp)
				{
					buffPoint.PickupGroupPoint();
				}
			}
		}
	}
}
