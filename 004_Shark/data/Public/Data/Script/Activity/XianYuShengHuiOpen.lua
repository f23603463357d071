-- Script 800: a TriggerActivity row's start (OnActivityStart, run by the scene at the row's trigger
-- time) opens the festival activity the row describes (ParamList: type, minutes, award index).

function x000800_OnActivityStart(scene, msec, activityId)
	XianYuShengHuiOpen(scene, activityId)
end
