-- Script 801: the tower (copy scene 100). The scene creates the floor's monsters when it opens;
-- when the last one dies the floor is passed (TowerSuccess).

function x000801_OnObjDie(scene, objId, dataId, killerId)
	if GetHostileMonsterCount(scene) == 0 then
		TowerSuccess(scene, killerId)
	end
end
