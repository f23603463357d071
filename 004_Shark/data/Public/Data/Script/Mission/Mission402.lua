-- 任务402 清剿: 击杀两只怪物; 交任务得经验、金钱和称号
function x000402_OnMissionCompleted(scene, selfId, missionId, expRate, selectNum)
	GainExp(scene, selfId, 200 * expRate)
	AddMoney(scene, selfId, 100)
	CreateItemToBag(scene, selfId, 130004001, 1)
end

-- 完成检查: 交任务前已查过任务状态是完成, 这里答完成
function x000402_CheckCompleted(scene, selfId, missionId)
	return 1
end

-- 任务流程的其他事件: 不用做什么
function x000402_OnMissionBindCompleted(scene, selfId, missionId, bindId)
end

function x000402_OnMissionAfterBouns(scene, selfId, missionId)
end

function x000402_OnMissionAbandon(scene, selfId, missionId)
end
