
/*
 * Calls XinWuActive(true) on the sender's user object. Messages of the wrong type, and players
 * without a user object, are ignored.
 */
namespace Shark
{
  public  class CG_MarryXinWuActive_AskHandler
  {
       public static void Execute(object msg, Shark.Player vPlayer)
       {
           CG_ActiveMarryXinWu_Ask CGMsg = msg as CG_ActiveMarryXinWu_Ask;
           if (null == CGMsg)
               return;

           Obj_User player = vPlayer.GetObjUser();
           if (null == player)
               return;

           player.XinWuActive(true);
       }
}
}
