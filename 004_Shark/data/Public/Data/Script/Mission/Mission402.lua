-- 任务402 清剿: 击杀两只怪物; 交任务得经验、金钱和称号
function x000402_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 200 * expRate)
	AddMoney(scene, selfId, 100)
	CreateItemToBag(scene, selfId, 130004001, 1)
end
