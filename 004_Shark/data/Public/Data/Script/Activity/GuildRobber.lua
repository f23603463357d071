-- Script 3042: the guild robber activity, started by the guild scene (GuildScene) in the guild
-- dinner's window. The scene ticks it and tells it of a picked group point: nothing to do.

function x003042_OnActivityTick(scene, tickCount)
end

function x003042_OnPickGroupPiont(scene, objId)
end
