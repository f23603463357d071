
/*
 * Adds XinWu experience, passing the message's IsQuick flag only when the client marked it as
 * specified. An unspecified flag falls back to false, so XinWuAddExp runs with false.
 */
namespace Shark
{
   public class CG_MarryXinWuLevelUp_AskHandler
   {
       public static void Execute(object msg, Shark.Player vPlayer)
       {
           CG_MarryXinWuLevelUp_Ask CGMsg = msg as CG_MarryXinWuLevelUp_Ask;
           if (null == CGMsg)
               return;

           Obj_User player = vPlayer.GetObjUser();
           if (null == player)
               return;

           if (CGMsg.IsQuickSpecified)
           {
               player.XinWuAddExp(CGMsg.IsQuick);
           }
           else
           {
               player.XinWuAddExp(false);
           }
         
          
       }
   }
}
