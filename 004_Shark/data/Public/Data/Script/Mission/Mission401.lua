-- 任务401 送信: 交付任务, 接受即完成; 交任务得经验和金钱
function x000401_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 100 * expRate)
	AddMoney(scene, selfId, 50)
end
