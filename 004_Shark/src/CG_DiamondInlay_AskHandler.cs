/*
 * Inlays a diamond through the user object, but only when the diamond inlay function is open for
 * that user. Otherwise the request is dropped silently.
 */
using Shark;

public class CG_DiamondInlay_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DiamondInlay_Ask message = msg as CG_DiamondInlay_Ask;
        if(message == null)
        {
            return;
        }

        if (!vPlayer.GetObjUser().IsOpenFunction((int)(EOpenFunction.EOpenFunction_DiaInlaySet_FunctionOpen)))
        {
            return;
        }

        vPlayer.GetObjUser().Diamond_Inlay(message);
    }
}
