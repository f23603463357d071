-- Script 804: the ladder's solo match (copy scene 55), host and guest in one scene. When one of
-- them dies, leaves the scene (a quit, or a dropped client logged out at its heartbeat timeout) or
-- has no connection (LadderIsConnected), the round goes to the other (LadderOneRoundEnd)
-- and the match ends with the host's result (Ladder1v1End: 1 the host won, 2 the host lost); at the
-- scene's timeout it ends with 0. SetCopySceneFail finishes the scene (SetCSFinish), which sends
-- both players back after its wait; copy-scene param 0 counts the finishes, so a match ends once.

function x000804_MatchOver(scene, winnerId)
	LadderOneRoundEnd(scene, winnerId)
	if IsLadderUser(scene, winnerId) then
		Ladder1v1End(scene, 1)
	else
		Ladder1v1End(scene, 2)
	end
	SetCopySceneFail(scene)
end

function x000804_OnObjDie(scene, objId, dataId, killerId)
	if GetCopySceneParam(scene, 0) > 0 then
		return
	end
	for i = 0, 1 do
		local userId = GetUserObjIdByIdx(scene, i)
		if userId ~= -1 and userId ~= objId then
			x000804_MatchOver(scene, userId)
			return
		end
	end
end

function x000804_OnObjLeave(scene, objId)
	x000804_OnObjDie(scene, objId, -1, -1)
end

-- LadderIsConnected takes a player's index in the scene and answers true when that player's
-- client is not connected.
function x000804_OnCopySceneTick(scene, tickCount)
	if GetCopySceneParam(scene, 0) > 0 or GetSceneUserCount(scene) < 2 then
		return
	end
	for i = 0, 1 do
		if LadderIsConnected(scene, i) then
			x000804_MatchOver(scene, GetUserObjIdByIdx(scene, 1 - i))
			return
		end
	end
end

function x000804_OnCopySceneTimeOut(scene)
	if GetCopySceneParam(scene, 0) == 0 then
		Ladder1v1End(scene, 0)
		SetCopySceneFail(scene)
	end
end

-- The other events of the copy scene (CopyScene): nothing to do.
function x000804_OnCopySceneInit(scene)
end

function x000804_OnCopySceneOpen(scene)
end

function x000804_OnObjEnter(scene, objId)
end


function x000804_OnObjLeaveByCopySceneTimeOut(scene, objId)
end

function x000804_OnStoryEventEnd(scene, storyId, animationId)
end

function x000804_OnCopySceneQuit(scene)
end

function x000804_OnObjPatrolEnd(scene, objId)
end

function x000804_OnObjresurrectionEnd(scene, objId)
end

function x000804_OnPickGroupPiont(scene, groupId)
end

function x000804_OnTransmit(scene, objId, groupId)
end

function x000804_OnMissionComplete(scene, objId, missionId)
end

function x000804_OnPrepareLeaveCopyScene(scene)
end

function x000804_OnCopySceneBloodAwaken(scene, objId)
end
