-- 任务404 日常轮次任务(轮次11): 交任务得经验和金钱
function x000404_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 50 * expRate)
	AddMoney(scene, selfId, 20)
end
