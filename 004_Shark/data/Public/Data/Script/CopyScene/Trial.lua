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
