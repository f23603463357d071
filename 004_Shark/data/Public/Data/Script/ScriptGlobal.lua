-- Loaded into every scene's Lua state after the C# functions (LuaFnTbl) are registered.
-- Functions shared by the scripts.

-- Sends the user a dialog of one text line (BeginEvent, AddText, DispatchEventList).
function ShowText(scene, selfId, targetId, text)
	BeginEvent(scene)
	AddText(scene, text)
	EndEvent(scene)
	DispatchEventList(scene, selfId, targetId)
end
