-- Script 20005: common events, requested by the client with CG_ScriptEventRequest
-- (npcId -1 or scriptId 20005). The answer is a dialog naming the event index.

function x020005_OnCommonEvent(scene, selfId, index)
	ShowText(scene, selfId, -1, "Event " .. index)
end
