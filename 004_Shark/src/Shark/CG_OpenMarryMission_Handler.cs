
/*
 * Casts the incoming message to CG_OpenMarryMission and returns; no other step runs.
 */
namespace Shark
{
    public class CG_OpenMarryMission_Handler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OpenMarryMission CGMsg = msg as CG_OpenMarryMission;
            if (null == CGMsg)
                return;
        }
    }
}
