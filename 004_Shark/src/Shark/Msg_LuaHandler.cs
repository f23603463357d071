/*
 * Answers any Msg_Lua with a new Msg_Lua whose nParam1 comes from RandomHelper.Instance.Range(1,
 * 3); the incoming message's content is not read.
 */
namespace Shark
{
    class Msg_LuaHandler
    {
        public static void Execute( object msg, Player vPlayer)
        {


            Msg_Lua Msg = msg as Msg_Lua;
            if (Msg == null)
                return;
            Msg_Lua messageToClient = new Msg_Lua();
            messageToClient.nParam1 = RandomHelper.Instance.Range(1, 3);
            vPlayer.SendMessage(messageToClient);
        }
    }
}
