-- Script 803: the PvP fight (copy scene 50). When the scene opens the saved character of the
-- matched opponent is placed in it (CreatePvpRobot); when either side dies the player's result is
-- recorded (RecordPvpRankData, RecordPvpMatching) and the scene ends: XiLianFuBenSecondEnd sends the
-- result alone in GC_CopySceneEnd, SetCopySceneSuccess/Fail finish the scene.

function x000803_OnCopySceneOpen(scene)
	CreatePvpRobot(scene, -1, 0, 25, 25)
end

function x000803_OnObjDie(scene, objId, dataId, killerId)
	local userId = GetUserObjIdByIdx(scene, 0)
	local win = objId ~= userId
	RecordPvpRankData(scene, userId, win)
	RecordPvpMatching(scene, userId)
	XiLianFuBenSecondEnd(scene, win)
	if win then
		SetCopySceneSuccess(scene)
	else
		SetCopySceneFail(scene)
	end
end

-- A player who quits (CG_OptOnCSEnd) or runs out of time before either side dies can match again.
function x000803_OnCopySceneQuit(scene)
	RecordPvpMatching(scene, GetUserObjIdByIdx(scene, 0))
end

function x000803_OnCopySceneTimeOut(scene)
	RecordPvpMatching(scene, GetUserObjIdByIdx(scene, 0))
end

-- The other events of the copy scene (CopyScene): nothing to do.
function x000803_OnCopySceneInit(scene)
end

function x000803_OnCopySceneTick(scene, tickCount)
end

function x000803_OnObjEnter(scene, objId)
end

function x000803_OnObjLeave(scene, objId)
end

function x000803_OnObjLeaveByCopySceneTimeOut(scene, objId)
end

function x000803_OnStoryEventEnd(scene, storyId, animationId)
end

function x000803_OnObjPatrolEnd(scene, objId)
end

function x000803_OnObjresurrectionEnd(scene, objId)
end

function x000803_OnPickGroupPiont(scene, groupId)
end

function x000803_OnTransmit(scene, objId, groupId)
end

function x000803_OnMissionComplete(scene, objId, missionId)
end

function x000803_OnPrepareLeaveCopyScene(scene)
end

function x000803_OnCopySceneBloodAwaken(scene, objId)
end
