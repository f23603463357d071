/*
 * Looks up the Tab_ZhanLingLibao row for IdData and passes it to the user's BuyZhanLingLiBao; a
 * failed cast, a missing user or a missing row ends the handler with no call.
 */
using LitJson;
using Shark;

public class CG_ZhanLingLibaoBuyTest_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ZhanLingLibaoBuyTest_Ask req = msg as CG_ZhanLingLibaoBuyTest_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            Tab_ZhanLingLibao data = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(req.IdData);
            if (null == data)
            {
                return;
            }
            user.BuyZhanLingLiBao(data);
        }
    }
}
