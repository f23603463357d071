/*
 * Lets Lua scripts reach server logic through LuaFn* methods for puzzles, treasure rewards,
 * monster spawning and removal, copy-scene evaluation and drop boxes, and guild activities and
 * guild-defence state. Each method finds its target through the Scene it is given: a user or
 * monster by object id, or the scene itself cast to CopyScene or GuildScene. When the target is
 * missing or the cast fails, the method does nothing or returns a fallback such as false, 0, -1 or
 * the given base id. Every method except LuaFnGetCopySceneBindMoney and LuaFnGetServerLevel
 * catches exceptions and logs them, so errors do not reach the script.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CoreLib;
using NLua;
using Shark;

namespace Shark
{
	
	public partial class LuaFnTbl
	{
		
		/// <summary>
		/// The object id must resolve to an Obj_User. A missing id, a non-user object or a thrown
		/// exception all give false, so a script cannot tell a wrong answer from an absent player.
		/// </summary>
		public bool LuaFnIsPuzzleAnswerRight(Scene vScene, int nObjId, int nPuzzleId, int nAnswerId)
		{
			bool result;
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					result = user.IsPuzzleAnswerRight(nPuzzleId, nAnswerId);
				}
				else
				{
					result = false;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		/// <summary>
		/// The round, bind money and exp are passed unchanged to Obj_User.SavePuzzle. When the id
		/// is not a user, nothing is saved and no error reaches the script.
		/// </summary>
		public void LuaFnSavePuzzle(Scene vScene, int nObjId, int nRoundId, int nBindMoney, int nExp)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.SavePuzzle(nRoundId, nBindMoney, nExp);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// This and the next three puzzle methods follow the same pattern: look up the user,
		/// forward the round id (and mission id or result), and do nothing when the lookup fails.
		/// </summary>
		public void LuaFnClearPuzzle(Scene vScene, int nObjId, int nRoundId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.ClearPuzzle(nRoundId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnShowPuzzleNext(Scene vScene, int nObjId, int nRoundId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.ShowPuzzleNext(nRoundId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnShowPuzzleEnd(Scene vScene, int nObjId, int nRoundId, int nMissionId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.ShowPuzzleEnd(nRoundId, nMissionId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnSetPuzzleResult(Scene vScene, int nObjId, int nRoundId, int nResult)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.SetPuzzleResult(nRoundId, nResult);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// 0 is returned both when the user is missing and after an exception, so a stored result
		/// of 0 looks the same as a failed lookup.
		/// </summary>
		public int LuaFnGetPuzzleResult(Scene vScene, int nObjId, int nRoundId)
		{
			int result;
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					result = user.GetPuzzleResult(nRoundId);
				}
				else
				{
					result = 0;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
				result = 0;
			}
			return result;
		}
		
		
		/// <summary>
		/// The treasure methods pass nStrId through unchanged with their reward values. Each of
		/// them acts only when the object id resolves to an Obj_User.
		/// </summary>
		public void LuaFnTreasureMonster(Scene vScene, int nObjId, int nMissionId, int nMonsterId, int nMonsterLifeTime, int nStrId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.TreasureCreateMonster(nMissionId, nMonsterId, nMonsterLifeTime, nStrId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnTreasureCreateBuff(Scene vScene, int nObjId, int nImpactId, int nStrId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.TreasureCreateBuff(nImpactId, nStrId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnTreasureCreateItem(Scene vScene, int nObjId, int nItemId, int nCount, int nStrId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.TreasureCreateItem(nItemId, nCount, nStrId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnTreasureAddBindMoney(Scene vScene, int nObjId, int nMoney, int nStrId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					user.TreasureAddMoney(nMoney, nStrId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnMarryToTeamObj(Scene vScene, int nObjId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// The loop scans the bag's equipment list for the first entry with the item id 110010043.
		/// Only that first match is changed and announced. If there is no match, nothing is changed
		/// and no message is sent.
		/// </summary>
		public void LuaFnChangeShouHuTime(Scene vScene, int nObjId)
		{
			try
			{
				Obj_User user = vScene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					for (int i = 0; i < user.GetItemBag().GetEquipLstInBag().Count; i++)
					{
						if (user.GetItemBag().GetEquipLstInBag()[i].ItemId == 110010043)
						{
							// ActiveTime is set to the current server time plus a fixed offset.
							// This replaces any earlier value; it does not add to it.
							user.GetItemBag().GetEquipLstInBag()[i].ActiveTime = ServerHelper.GetServerTime() + 7200000L;
							// The message is sent with no fields set, and only after a match.
							// After that, break stops the search so a second copy of the item is
							// left as it is.
							GC_ChangeShouHu msg = new GC_ChangeShouHu();
							user.GetPlayer().SendMessage(msg);
							break;
						}
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Returns the new monster's ObjId, or -1 in three cases: there is no Tab_RoleBaseAttr row
		/// for nIdRoleBase, Scene.CreateMonster returns null, or an exception is thrown. The -1
		/// defaults of the optional parameters are passed straight to CreateMonster.
		/// </summary>
		public int LuaFnCreateMonster(Scene scene, int nIdRoleBase, float fFaceDir, float fPosX, float fPosZ, int nShowLevel = -1, int nAdaptedExpType = -1, int nAttrRoleBaseId = -1, bool IsRelieve = false)
		{
			int result;
			try
			{
				Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nIdRoleBase);
				int monsterObjId = -1;
				if (roleBaseAttr != null)
				{
					Obj_Monster monster = scene.CreateMonster(roleBaseAttr, fFaceDir, fPosX, fPosZ, 0f, null, nShowLevel, nAdaptedExpType, nAttrRoleBaseId, -1, false);
					if (monster != null)
					{
						// With the default IsRelieve of false, SetNoRelieve is called on the new
						// monster. Only a caller passing true leaves the monster as CreateMonster
						// made it.
						if (!IsRelieve)
						{
							monster.SetNoRelieve();
						}
						monsterObjId = monster.ObjId;
					}
				}
				result = monsterObjId;
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("CreateMonster failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// Picks a stronger variant of a monster row from the player's combat power. It falls back
		/// to nBaseRoleBaseId when the user is missing, when the offset row does not exist, or
		/// after an exception.
		/// </summary>
		public int LuaFnGetMonsterRoleBaseIdByCombatPower(Scene scene, int nObjId, int nBaseRoleBaseId)
		{
			int result;
			try
			{
				Obj_User user = scene.GetObjById(nObjId, true) as Obj_User;
				if (user == null)
				{
					result = nBaseRoleBaseId;
				}
				else
				{
					// The offset is combat power divided by 50,000,000 with integer division,
					// capped at 9. Example: power 120,000,000 gives 2, so base 3000 becomes 3002.
					// Power 600,000,000 gives 12, which is capped to 9, giving 3009.
					int offsetRoleBaseId = nBaseRoleBaseId + Math.Min((int)(user.m_nCombatPower / 50000000L), 9);
					Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(offsetRoleBaseId);
					// Each offset id from base+0 to base+9 is only used if its row exists. A gap
					// in the table sends the caller back to the base id, not to the nearest lower
					// row.
					if (roleBaseAttr == null)
					{
						result = nBaseRoleBaseId;
					}
					else
					{
						result = offsetRoleBaseId;
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
				result = nBaseRoleBaseId;
			}
			return result;
		}
		
		
		/// <summary>
		/// Spawns a team-round monster for the user's team. This happens either right away in the
		/// current scene or through a task routed to another scene class.
		/// </summary>
		public void LuaFnSceneCreateMonster(Scene scene, int nObjId, int nRoleBaseId, int nSceneClassId, float PosX, float PosZ, float fFaceDir, int nDuration)
		{
			try
			{
				Obj_User user = scene.GetObjById(nObjId, true) as Obj_User;
				if (user != null)
				{
					int teamId = user.TeamId;
					// When the target class is the current scene's class, the monster is created
					// right away in this scene. The user's team id, guid and name are passed to
					// CreateTeamMissionRoundMonster, with a face direction of 0.
					if (scene.SceneClassId == nSceneClassId)
					{
						scene.CreateTeamMissionRoundMonster(nRoleBaseId, 0f, PosX, PosZ, nDuration, teamId, user.GetGuid().m_lGuid, user.UserName, 0f);
					}
					else
					{
						// For another scene class, the same spawn data goes into a
						// CreateMonsterTask at height 0. That task is wrapped in a
						// TransportToSceneTask addressed to the same scene class with 0 as the
						// second SetSceneId argument.
						CreateMonsterTask createMonsterTask = new CreateMonsterTask();
						createMonsterTask.SceneId.SetSceneId(nSceneClassId, 0);
						createMonsterTask.Position.Set(PosX, 0f, PosZ);
						createMonsterTask.RoleBaseId = nRoleBaseId;
						createMonsterTask.Duration = nDuration;
						createMonsterTask.TeamId = teamId;
						createMonsterTask.UserGuid = user.GetGuid().m_lGuid;
						createMonsterTask.UserName = user.UserName;
						TransportToSceneTask transportToSceneTask = new TransportToSceneTask();
						transportToSceneTask.sceneId.SetSceneId(nSceneClassId, 0);
						transportToSceneTask.vTask = createMonsterTask;
						// The task is handed to the DB service queue, so a spawn in another scene
						// happens later. Nothing about its result comes back to the script.
						ServiceManager.Instance.ReceiveTask(ServiceType.DB, transportToSceneTask);
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("SceneCreateMonster failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// The default rolebaseId of -1 is passed on unchanged to GetAliveHostileMonsterCount. A
		/// return of -1 means an exception was thrown, as distinct from a real count of 0.
		/// </summary>
		public int LuaFnGetHostileMonsterCount(Scene scene, int rolebaseId = -1)
		{
			int result;
			try
			{
				result = scene.GetAliveHostileMonsterCount(rolebaseId);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("GetHostileMonsterCoun failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// -1 means an exception was thrown, so any other value is the scene's own count.
		/// </summary>
		public int LuaFnGetGroupPointCount(Scene scene)
		{
			int result;
			try
			{
				result = scene.GetGroupPointCount();
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("GetGroupPointCount failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// The removal methods below act on the given scene only. They return nothing except
		/// LuaFnDeleMonsterByRoleId, which returns the scene's result or -1 after an exception.
		/// </summary>
		public void LuaFnDeleAllMonster(Scene scene)
		{
			try
			{
				scene.DelAllMonster();
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleMonsterByObjId failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnDeleMonsterByObjId(Scene scene, int objId)
		{
			try
			{
				scene.DeleMonsterByObjId(objId);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleMonsterByObjId failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnChangeMonsterDimension(Scene scene, int rolebaseId)
		{
			try
			{
				scene.ChangeMonsterDimensionByRoleId(rolebaseId);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleMonsterByRoleId failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public int LuaFnDeleMonsterByRoleId(Scene scene, int rolebaseId)
		{
			int result;
			try
			{
				result = scene.DeleMonsterByRoleId(rolebaseId);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleMonsterByRoleId failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		public void LuaFnDeleHostileMonster(Scene scene)
		{
			try
			{
				scene.DeleAliveHostileMonster();
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleHostileMonster failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnDeleChickenFightHostileMonster(Scene scene)
		{
			try
			{
				scene.DeleAliveChickenHostileMonster();
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("DeleHostileMonster failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// With IsOnlyJugle true, the method only checks whether the user may enter the copy scene;
		/// it checks that CheckCSComCnd returns ECSCheckResult.OK and does not travel. With false,
		/// it asks for the transfer.
		/// </summary>
		public bool LuaFnGotoCopyScene(Scene scene, int selfId, int nCopySceneId, bool IsOnlyJugle = false)
		{
			bool result;
			try
			{
				Obj_User user = scene.GetObjById(selfId, true) as Obj_User;
				if (user != null)
				{
					if (IsOnlyJugle)
					{
						result = (user.CheckCSComCnd(nCopySceneId) == ECSCheckResult.OK);
						return result;
					}
					// true here means the request was made, not that the transfer happened. The
					// false argument and null are passed to RequestGoToCopyScene as they are.
					user.RequestGoToCopyScene(nCopySceneId, false, null);
					result = true;
				}
				else
				{
					result = false;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("GotoCopyScene failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		/// <summary>
		/// This and the next two methods do nothing when the scene is not a CopyScene. They let Lua
		/// drive the copy scene's round count and evaluation stages.
		/// </summary>
		public void LuaFnCaluCSRound(Scene scene)
		{
			try
			{
				CopyScene copyScene = scene as CopyScene;
				if (copyScene != null)
				{
					copyScene.CaluMissionRoundInSection();
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("CaluCSRound failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnCSEvalueBeginNextStage(Scene scene)
		{
			try
			{
				CopyScene copyScene = scene as CopyScene;
				if (copyScene != null)
				{
					copyScene.SyncCSEvaluetionNextStage();
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCSEvalueBeginNextStage failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnSetCSEvaluateIsBossStage(Scene scene, bool IsBossStage)
		{
			try
			{
				CopyScene copyScene = scene as CopyScene;
				if (copyScene != null)
				{
					copyScene.SetBossStage(IsBossStage);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnSetCSEvaluateIsBossStage failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Every monster in the scene gets the given camp value. There is no range check on it.
		/// </summary>
		public void LuaFnChangeAllMonsterCamp(Scene scene, int camp)
		{
			try
			{
				scene.ChangeAllMonsterCamp(camp);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnChangeAllMonsterCamp failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Both an Obj_User and a CopyScene are needed. EndCSEvaluetion runs before the sync
		/// message, and IsEndCopy carries the IsEnd argument, which defaults to true.
		/// </summary>
		public void LuaFnCSEvalueEnd(Scene scene, int objId, bool IsEnd = true)
		{
			try
			{
				Obj_User user = scene.GetObjById(objId, true) as Obj_User;
				CopyScene copyScene = scene as CopyScene;
				if (user != null)
				{
					if (copyScene != null)
					{
						copyScene.EndCSEvaluetion();
						GC_Sync_CSEvaluation msg = new GC_Sync_CSEvaluation();
						msg.IsEndCopy = IsEnd;
						user.GetPlayer().SendMessage(msg);
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCSEvalueEnd failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// RemainTime and AllTime are copied into the message as given and sent to this one user
		/// only.
		/// </summary>
		public void LuaFnSyncSLBossBoxTime(Scene scene, int objId, int RemainTime, int AllTime)
		{
			try
			{
				Obj_User user = scene.GetObjById(objId, true) as Obj_User;
				if (user != null)
				{
					GC_SLBossBoxTime msg = new GC_SLBossBoxTime();
					msg.RemainTime = RemainTime;
					msg.AllTime = AllTime;
					user.GetPlayer().SendMessage(msg);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnSyncSLBossBoxTime failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// The copy scene's evaluation is returned as its int value. -1 means the scene is not a
		/// CopyScene or an exception was thrown.
		/// </summary>
		public int LuaFnGetCSEvaluaion(Scene scene)
		{
			int result;
			try
			{
				CopyScene copyScene = scene as CopyScene;
				if (copyScene != null)
				{
					result = (int)copyScene.GetCSEvaluation();
				}
				else
				{
					result = -1;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnGetCSEvaluaion failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// Unlike the methods around it, this has no try/catch, so an exception from
		/// GetCopySceneBindMoneyNum reaches the Lua caller. Non-copy scenes give 0.
		/// </summary>
		public int LuaFnGetCopySceneBindMoney(Scene scene)
		{
			CopyScene copyScene = scene as CopyScene;
			int result;
			if (copyScene != null)
			{
				result = copyScene.GetCopySceneBindMoneyNum();
			}
			else
			{
				result = 0;
			}
			
			return result;
		}
		
		
		public void LuaFnCreateCardBox(Scene scene, int ObjId, bool IsKill, int nMonObjId)
		{
			try
			{
				Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
				Obj_Monster monster = scene.GetObjById(nMonObjId, true) as Obj_Monster;
				CopyScene copyScene = scene as CopyScene;
				if (user != null)
				{
					if (copyScene != null)
					{
						// The lookup goes through two tables. The copy scene id finds a
						// Tab_CopySceneLimit row, and that row's MinLvl is used as the key into
						// Tab_XueShiBaoKu. If either row is missing, the method stops with no drop
						// and no message.
						Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(copyScene.CopySceneId);
						if (copySceneLimit != null)
						{
							Tab_XueShiBaoKu baoKu = DataInstance<Tab_XueShiBaoKu>.Instance.GetDataById(copySceneLimit.MinLvl);
							if (baoKu != null)
							{
								// IsKill picks CardBossKill; otherwise CardBossCom is used.
								int cardBoxDropId = IsKill ? baoKu.CardBossKill : baoKu.CardBossCom;
								// A drop id of -1 means no drop, but the drop effect message is
								// still sent. monster is not null-checked, so a missing
								// monster throws into the catch before any message is sent.
								if (-1 != cardBoxDropId)
								{
									DropBoxOperator.CaculateDropBox(user, cardBoxDropId, monster.GetScenePos(), monster.Name, nMonObjId, false);
								}
								GC_PlayDropEff msg = new GC_PlayDropEff();
								msg.MonObjId = nMonObjId;
								// The effect id is a fixed value, and the message goes only to the
								// calling user.
								msg.EffId = 40000;
								user.GetPlayer().SendMessage(msg);
							}
						}
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCreateSLBossBox failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Returns false on every path, including success. A script should not read the result as a
		/// success flag.
		/// </summary>
		public bool LuaFnCreateSLBossBox(Scene scene, int ObjId, bool IsBig, int nMonObjId, bool isDic)
		{
			bool result;
			try
			{
				Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
				Obj_Monster monster = scene.GetObjById(nMonObjId, true) as Obj_Monster;
				CopyScene copyScene = scene as CopyScene;
				if (user != null)
				{
					if (copyScene == null)
					{
						result = false;
						return result;
					}
					// The Tab_ShiLianBoss row is keyed by the copy scene id. The player's MenPai
					// is added as an offset to the box id taken from the row.
					Tab_ShiLianBoss shiLianBoss = DataInstance<Tab_ShiLianBoss>.Instance.GetDataById(copyScene.CopySceneId);
					if (shiLianBoss != null)
					{
						int menPai = user.MenPai;
						if (isDic)
						{
							// With isDic true, IsBig picks BigBoxId or SmallBoxId. Example:
							// BigBoxId 5000 and MenPai 2 give drop box 5002.
							int dropBoxId = IsBig ? (shiLianBoss.BigBoxId + menPai) : (shiLianBoss.SmallBoxId + menPai);
							if (-1 != dropBoxId)
							{
								DropBoxOperator.CaculateDropBox(user, dropBoxId, monster.GetScenePos(), monster.Name, nMonObjId, false);
							}
						}
						else
						{
							// With isDic false, the blood box ids are used instead, with the same
							// IsBig choice and MenPai offset.
							int dropBoxId = IsBig ? (shiLianBoss.BloodBigBoxDropId + menPai) : (shiLianBoss.BloodSmallBoxDropId + menPai);
							if (-1 != dropBoxId)
							{
								DropBoxOperator.CaculateDropBox(user, dropBoxId, monster.GetScenePos(), monster.Name, nMonObjId, false);
							}
						}
					}
				}
				result = false;
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCreateSLBossBox failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		public void LuaFnMonsterDropEff(Scene scene, int MonObjId)
		{
			try
			{
				Obj_Monster monster = scene.GetObjById(MonObjId, true) as Obj_Monster;
				if (monster != null)
				{
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnMonsterDropEff failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnMoneyDropEff(Scene scene, int MonObjId)
		{
			try
			{
				// Nothing happens when the id is not an Obj_Monster; otherwise the monster plays
				// its own drop effect.
				Obj_Monster monster = scene.GetObjById(MonObjId, true) as Obj_Monster;
				if (monster != null)
				{
					monster.MonsterDropEff();
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnMonsterDropEff failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Returns false on every path. The drop box is chosen from the copy scene's current
		/// evaluation.
		/// </summary>
		public bool LuaFnCreateDropBoxByShiLian(Scene scene, int ObjId, int nMonObjId)
		{
			bool result;
			try
			{
				Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
				Obj_Monster monster = scene.GetObjById(nMonObjId, true) as Obj_Monster;
				CopyScene copyScene = scene as CopyScene;
				if (user != null && monster != null)
				{
					if (copyScene == null)
					{
						result = false;
						return result;
					}
					// The evaluation is read once and used twice: the achievement is recorded
					// before the Tab_ShiLianBoss lookup, so it is recorded even when no row
					// exists.
					int cSEvaluation = (int)copyScene.GetCSEvaluation();
					user.Achievement_ShilianEvaluation(copyScene.CopySceneId, cSEvaluation);
					Tab_ShiLianBoss shiLianBoss = DataInstance<Tab_ShiLianBoss>.Instance.GetDataById(copyScene.CopySceneId);
					if (shiLianBoss != null)
					{
						int menPai = user.MenPai;
						// The evaluation's int value is an index into DropBoxIDList. Example:
						// evaluation 2 with MenPai 1 drops box DropBoxIDList[2] + 1. An index
						// outside the list throws, which is caught and logged.
						if (-1 != shiLianBoss.DropBoxIDList[cSEvaluation])
						{
							DropBoxOperator.CaculateDropBox(user, shiLianBoss.DropBoxIDList[cSEvaluation] + menPai, monster.GetScenePos(), monster.Name, nMonObjId, false);
							result = false;
							return result;
						}
					}
				}
				result = false;
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCreateDropBoxByShiLian failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		/// <summary>
		/// The copy scene id is written straight into the monster's field, with no check that it
		/// matches the current scene.
		/// </summary>
		public void LuaFnSetMonCsId(Scene scene, int MonobjId, int nCopySceneId)
		{
			try
			{
				Obj_Monster monster = scene.GetObjById(MonobjId, true) as Obj_Monster;
				if (monster != null)
				{
					monster.m_CopysceneId = nCopySceneId;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnSetMonCsId failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Nothing comes back to Lua. GuildScene.GetGuildLevel receives the script id and parm, and
		/// whatever it produces is handled inside it. Outside a GuildScene the call does nothing.
		/// </summary>
		public void LuaFnGetGuildLevel(Scene scene, int scriptsId, int parm = -1)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.GetGuildLevel(scriptsId, parm);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnGetGuildLevel failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		
		/// <summary>
		/// The default scriptsId of -1 is passed through to UpdateAdaptAverageMemberLevel
		/// unchanged.
		/// </summary>
		public void LuaFnUpdateGuildAdaptLevel(Scene scene, int scriptsId = -1)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.UpdateAdaptAverageMemberLevel(scriptsId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnUpdateGuildAdaptLevel failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// The success flag is passed to OnGuildRobberEnd; outside a GuildScene nothing happens.
		/// </summary>
		public void LuaFnResultsGuildRobber(Scene scene, bool isSuccess)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.OnGuildRobberEnd(isSuccess);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnResultsGuildRobber failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// -1 means the scene is not a GuildScene or an exception was thrown.
		/// </summary>
		public int LuaFnGetGuildAdaptLevel(Scene scene)
		{
			int result;
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					result = guildScene.GuildAdaptMemberLevel;
				}
				else
				{
					result = -1;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnGetGuildAdaptLevel failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// -1 means the scene is not a GuildScene or an exception was thrown.
		/// </summary>
		public int LuaFnGetGuildRobberStage(Scene scene)
		{
			int result;
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					result = guildScene.GuildRobberStage;
				}
				else
				{
					result = -1;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnGetGuildRobberStage failed. Reason {0}", new object[]
				{
					arg
				});
				result = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// The stage is written straight to GuildScene with no range check.
		/// </summary>
		public void LuaFnSetGuildRobberStage(Scene scene, int value)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.GuildRobberStage = value;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnSetGuildRobberStage failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		public void LuaFnSetGuildActivity(Scene scene, int activity, int scriptId)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.SetGuildActivity(activity, scriptId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnSetGuildActivity failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// The int is cast to EGuildActivityType. C# allows this cast even for a value that is not
		/// a defined member, so it never fails here.
		/// </summary>
		public void LuaFnCancleGuildActivity(Scene scene, int nActivityId)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.CancleCurActivity((EGuildActivityType)nActivityId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCancleGuildActivity failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		/// <summary>
		/// true only when a GuildScene reports this activity as current. A non-guild scene or an
		/// exception gives false.
		/// </summary>
		public bool LuaFnGetGuildActivity(Scene scene, int nActivityId)
		{
			bool result;
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					result = guildScene.IsCurActivity((EGuildActivityType)nActivityId);
				}
				else
				{
					result = false;
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCancleGuildActivity failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		/// <summary>
		/// The scene argument is ignored. The value comes from DBConfig, with no exception
		/// handling.
		/// </summary>
		public int LuaFnGetServerLevel(Scene scene)
		{
			return DBConfig.ServerLevel;
		}
		
		
		/// <summary>
		/// nType is passed unchanged to GainDefenceExp; outside a GuildScene nothing happens.
		/// </summary>
		public void LuaFnGainGuildBattleExpByLevel(Scene scene, int nType)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.GainDefenceExp(nType);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnGainGuildBattleExpByLevel failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// false also covers scenes that are not GuildScene, so a script cannot tell "not allowed"
		/// from "wrong scene".
		/// </summary>
		public bool LuaFnCanOpenGuildDefence(Scene scene)
		{
			bool result;
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene == null)
				{
					result = false;
				}
				else
				{
					result = guildScene.CanOpenGuildDefence();
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCanOpenGuildDefence failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		
		/// <summary>
		/// Like LuaFnGetGuildLevel, this returns nothing to Lua. The scene method receives the
		/// script id.
		/// </summary>
		public void LuaFnGetGuildDefenceLevel(Scene scene, int scriptsId)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.GetGuildDefenceLevel(scriptsId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCanOpenGuildDefence failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		/// <summary>
		/// Returns true as soon as one user in the scene has a level at or above nMinLevel. An
		/// empty scene, or a scene where every user is lower, gives false. Unlike its neighbours,
		/// this does not need a GuildScene.
		/// </summary>
		public bool LuaFnCanBeginGuildDefenceBattle(Scene scene, int nMinLevel)
		{
			bool result;
			try
			{
				for (int i = 0; i < scene.GetSceneUserCount(); i++)
				{
					Obj_User userByIdx = scene.GetUserByIdx(i);
					if (userByIdx != null)
					{
						if (userByIdx.Level >= nMinLevel)
						{
							result = true;
							return result;
						}
					}
				}
				result = false;
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("LuaFnCanOpenGuildDefence failed. Reason {0}", new object[]
				{
					arg
				});
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Any win value above 0 counts as a win. 0 and negative values count as a loss. The other
		/// values are passed through unchanged.
		/// </summary>
		public void LuaFnSetGuildDefenceBattleEnd(Scene scene, int win, int point, int rate, int money, int rewardId, int mailId, int nMoneyItemId)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					guildScene.OnGuildDefenceBattleEnd(win > 0, point, rate, money, rewardId, mailId, nMoneyItemId);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		
		/// <summary>
		/// NeedOpenUI is set only for values above 0, and the message goes to every user in the
		/// scene.
		/// </summary>
		public void LuaFnBroadCastGuildGasRefiningState(Scene scene, int nNeedOpenUI)
		{
			try
			{
				GC_GuildGasRefiningState msg = new GC_GuildGasRefiningState();
				if (nNeedOpenUI > 0)
				{
					msg.NeedOpenUI = true;
				}
				scene.BroadCastToAllUser(msg, -1, null);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		
		/// <summary>
		/// Builds a guild-defence state message for one user. Nothing is sent when nState is
		/// negative, when the scene is not a GuildScene, or when the id is not a user.
		/// </summary>
		public void LuaFnSetUserGuildDefenceState(Scene scene, int nObjId, int nState, int nIsCheckBegin, int nDuration, int nSpecialDuration, int nPoint, int nKillCount, object arr)
		{
			try
			{
				if (nState >= 0)
				{
					GuildScene guildScene = scene as GuildScene;
					if (guildScene != null)
					{
						Obj_User user = guildScene.GetObjById(nObjId, true) as Obj_User;
						if (user != null)
						{
							GC_GuildDefenceState msg = new GC_GuildDefenceState();
							// The per-user message always asks the client to open the UI. The
							// broadcast version sets this only when asked.
							msg.NeedOpenUI = true;
							msg.State = nState;
							// A positive duration in seconds becomes an absolute time: now plus
							// duration × 1000. Example: 30 gives now + 30000. A zero or negative
							// duration is sent as it is. The multiplication is done in int before
							// widening, so the duration must stay below about 2,147,483 seconds.
							msg.NextTime = ((nDuration > 0) ? (ServerHelper.GetServerTime() + (long)(nDuration * 1000)) : ((long)nDuration));
							msg.SpecialNextTime = ((nSpecialDuration > 0) ? (ServerHelper.GetServerTime() + (long)(nSpecialDuration * 1000)) : ((long)nSpecialDuration));
							msg.Point = nPoint;
							// The flag HP list comes from the guild scene itself, not from the Lua
							// arguments.
							msg.FlagHp.AddRange(guildScene.GetFlagHpList());
							// IsCheckBegin is true only when nIsCheckBegin is exactly 1.
							msg.IsCheckBegin = (nIsCheckBegin == 1);
							// arr is expected to be a table of position tables. Entries of the
							// outer table that are not tables are skipped, and a non-table arr
							// leaves both position lists empty.
							LuaTable luaTable = arr as LuaTable;
							if (luaTable != null)
							{
								int innerTableCount = 0;
								IDictionaryEnumerator enumerator = luaTable.GetEnumerator();
								while (enumerator.MoveNext())
								{
									int valueIndex = 0;
									LuaTable innerTable = enumerator.Value as LuaTable;
									if (innerTable != null)
									{
										IDictionaryEnumerator innerEnumerator = innerTable.GetEnumerator();
										while (innerEnumerator.MoveNext())
										{
											// In each inner table, the first value goes to
											// FlagPosX, the second to FlagPosZ, and the rest are
											// ignored. Example: {{10, 20}, {30, 40}} gives X [10,
											// 30] and Z [20, 40], in enumeration order. An inner
											// table with one value adds only an X, so the two
											// lists can differ in length. A value that cannot be
											// converted to float throws, and then no message is
											// sent.
											if (valueIndex == 0)
											{
												msg.FlagPosX.Add(Convert.ToSingle(innerEnumerator.Value));
											}
											else
											{
												if (valueIndex == 1)
												{
													msg.FlagPosZ.Add(Convert.ToSingle(innerEnumerator.Value));
												}
											}
											valueIndex++;
										}
										// innerTableCount counts the inner tables seen but is never read.
										innerTableCount++;
									}
								}
							}
							msg.KillCount = nKillCount;
							// Both exp values are looked up in the guild scene by the user's guid,
							// so each user gets their own totals.
							msg.AddExp = guildScene.GetAddExp(user.GetGuid().m_lGuid);
							msg.YuanShenExp = guildScene.GetAddYuanShenExp(user.GetGuid().m_lGuid);
							user.GetPlayer().SendMessage(msg);
						}
					}
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		
		/// <summary>
		/// The broadcast message has only IsCheckBegin set (true for exactly 1). Its other fields
		/// keep their defaults.
		/// </summary>
		public void LuaFnGuildDefenceSetCheckBegin(Scene scene, int nCheck)
		{
			try
			{
				GuildScene guildScene = scene as GuildScene;
				if (guildScene != null)
				{
					GC_GuildDefenceState msg = new GC_GuildDefenceState();
					msg.IsCheckBegin = (nCheck == 1);
					guildScene.BroadCastToAllUser(msg, -1, null);
				}
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
		
		
		
		/// <summary>
		/// Same message type as the per-user version, sent to every user in the scene. It has no
		/// flag HP, kill count or exp fields, and NeedOpenUI is set only for positive nNeedOpenUI.
		/// </summary>
		public void LuaFnBroadCastGuildDefenceState(Scene scene, int nNeedOpenUI, int nState, int nDuration, int nPoint, object arr = null)
		{
			try
			{
				GC_GuildDefenceState msg = new GC_GuildDefenceState();
				if (nNeedOpenUI > 0)
				{
					msg.NeedOpenUI = true;
				}
				msg.State = nState;
				// The same rule as the per-user message: a positive duration becomes now plus
				// seconds × 1000, and any other value is sent as it is.
				msg.NextTime = ((nDuration > 0) ? (ServerHelper.GetServerTime() + (long)(nDuration * 1000)) : ((long)nDuration));
				msg.Point = nPoint;
				// arr defaults to null. Its parsing follows the per-user version: first inner
				// value to X, second to Z.
				if (arr != null)
				{
					LuaTable luaTable = arr as LuaTable;
					if (luaTable != null)
					{
						int innerTableCount = 0;
						IDictionaryEnumerator enumerator = luaTable.GetEnumerator();
						while (enumerator.MoveNext())
						{
							int valueIndex = 0;
							LuaTable innerTable = enumerator.Value as LuaTable;
							if (innerTable != null)
							{
								IDictionaryEnumerator innerEnumerator = innerTable.GetEnumerator();
								while (innerEnumerator.MoveNext())
								{
									if (valueIndex == 0)
									{
										msg.FlagPosX.Add(Convert.ToSingle(innerEnumerator.Value));
									}
									else
									{
										if (valueIndex == 1)
										{
											msg.FlagPosZ.Add(Convert.ToSingle(innerEnumerator.Value));
										}
									}
									valueIndex++;
								}
								innerTableCount++;
							}
						}
					}
				}
				// The broadcast happens only after parsing is done. A conversion error during
				// parsing skips the broadcast entirely.
				scene.BroadCastToAllUser(msg, -1, null);
			}
			catch (Exception arg)
			{
				LogSystem.Login.Error("Luafn failed. Reason {0}", new object[]
				{
					arg
				});
			}
		}
	}
}
