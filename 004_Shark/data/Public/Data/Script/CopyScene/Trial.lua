-- Script 802: a one-monster trial (copy scene 951). The monster appears when the scene opens; when
-- no hostile monster is left the scene is passed (ShowBindMoneyCsEnd sets its pass index).

function x000802_OnCopySceneOpen(scene)
	CreateMonster(scene, 200, 0, 33, 30)
end

function x000802_OnObjDie(scene, objId, dataId, killerId)
	if GetHostileMonsterCount(scene) == 0 then
		ShowBindMoneyCsEnd(scene, true)
	end
end

-- The other events of the copy scene (CopyScene): nothing to do.
function x000802_OnCopySceneInit(scene)
end

function x000802_OnCopySceneTick(scene, tickCount)
end

function x000802_OnObjEnter(scene, objId)
end

function x000802_OnObjLeave(scene, objId)
end

function x000802_OnObjLeaveByCopySceneTimeOut(scene, objId)
end

function x000802_OnStoryEventEnd(scene, storyId, animationId)
end

function x000802_OnCopySceneQuit(scene)
end

function x000802_OnObjPatrolEnd(scene, objId)
end

function x000802_OnObjresurrectionEnd(scene, objId)
end

function x000802_OnPickGroupPiont(scene, groupId)
end

function x000802_OnTransmit(scene, objId, groupId)
end

function x000802_OnMissionComplete(scene, objId, missionId)
end

function x000802_OnCopySceneTimeOut(scene)
end

function x000802_OnPrepareLeaveCopyScene(scene)
end

function x000802_OnCopySceneBloodAwaken(scene, objId)
end
