-- Script 801: the tower (copy scene 100). The scene creates the floor's monsters when it opens;
-- when the last one dies the floor is passed (TowerSuccess).

function x000801_OnObjDie(scene, objId, dataId, killerId)
	if GetHostileMonsterCount(scene) == 0 then
		TowerSuccess(scene, killerId)
	end
end

-- The other events of the copy scene (CopyScene): nothing to do.
function x000801_OnCopySceneInit(scene)
end

function x000801_OnCopySceneOpen(scene)
end

function x000801_OnCopySceneTick(scene, tickCount)
end

function x000801_OnObjEnter(scene, objId)
end

function x000801_OnObjLeave(scene, objId)
end

function x000801_OnObjLeaveByCopySceneTimeOut(scene, objId)
end

function x000801_OnStoryEventEnd(scene, storyId, animationId)
end

function x000801_OnCopySceneQuit(scene)
end

function x000801_OnObjPatrolEnd(scene, objId)
end

function x000801_OnObjresurrectionEnd(scene, objId)
end

function x000801_OnPickGroupPiont(scene, groupId)
end

function x000801_OnTransmit(scene, objId, groupId)
end

function x000801_OnMissionComplete(scene, objId, missionId)
end

function x000801_OnCopySceneTimeOut(scene)
end

function x000801_OnPrepareLeaveCopyScene(scene)
end

function x000801_OnCopySceneBloodAwaken(scene, objId)
end
