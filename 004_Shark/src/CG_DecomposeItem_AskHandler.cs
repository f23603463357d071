using Shark;

public class CG_DecomposeItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DecomposeItem_Ask message = msg as CG_DecomposeItem_Ask;
        if(message == null)
        {
            return;
        }
    }
}
