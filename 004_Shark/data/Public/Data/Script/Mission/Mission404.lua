-- 任务404 日常轮次任务(轮次11): 交任务得经验和金钱
function x000404_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 50 * expRate)
	AddMoney(scene, selfId, 20)
end

-- 完成检查: 交任务前已查过任务状态是完成, 这里答完成
function x000404_CheckCompleted(scene, selfId, missionId)
	return 1
end

-- 任务流程的其他事件: 不用做什么
function x000404_OnMissionBindCompleted(scene, selfId, missionId, bindId)
end

function x000404_OnMissionAfterBouns(scene, selfId, missionId)
end

function x000404_OnMissionAbandon(scene, selfId, missionId)
end
