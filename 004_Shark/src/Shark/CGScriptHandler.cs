/*
 * Handlers for NPC script events: each casts the message, logs and returns on a failed cast, then
 * queues a command on the user object, either tied to an NPC or as a common event.
 */
namespace Shark
{
    public class CGScriptDefaultEventHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ScriptDefaultEvent messageReceived = msg as CG_ScriptDefaultEvent;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_SKICGScriptDefaultEvent message failed!");
                return;
            }
            // The id is looked up in the player's current scene; a missing id or a non-Obj_Monster
            // object gives null, and the request is dropped silently.
            var npc = vPlayer.GetObjUser().GetScene().GetObjById(messageReceived.npcId) as Obj_Monster;
            if (npc != null)
            {
                vPlayer.GetObjUser().PushCommandDefaultEvent(npc);
            }
        }
    }

    public class CGScriptEventRequestHandler
    {
        public static void Execute( object msg, Player vPlayer)
        {
            CG_ScriptEventRequest messageReceived = msg as CG_ScriptEventRequest;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_ScriptEventRequest message failed!");
                return;
            }
            // npcId -1 or scriptId 20005 both take the common path, which discards the npc id.
            // Example: npcId 12 with scriptId 20005 calls PushCommandCommonEvent(20005, exIndex).
            if (messageReceived.npcId != -1 && messageReceived.scriptId != 20005)
            {
                vPlayer.GetObjUser().PushCommandEventRequest(messageReceived.npcId, messageReceived.scriptId, messageReceived.exIndex);
            }
            else
            {
                vPlayer.GetObjUser().PushCommandCommonEvent(messageReceived.scriptId, messageReceived.exIndex);
            }
        }
    }
}
