-- 任务401 送信: 交付任务, 接受即完成; 交任务得经验和金钱
function x000401_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 100 * expRate)
	AddMoney(scene, selfId, 50)
end

-- 完成检查: 交任务前已查过任务状态是完成, 这里答完成
function x000401_CheckCompleted(scene, selfId, missionId)
	return 1
end

-- 任务流程的其他事件: 不用做什么
function x000401_OnMissionBindCompleted(scene, selfId, missionId, bindId)
end

function x000401_OnMissionAfterBouns(scene, selfId, missionId)
end

function x000401_OnMissionAbandon(scene, selfId, missionId)
end
