/*
 * Looks up the Tab_GrowUpBag row for IdData from the table singleton and hands it to the user's
 * BuyChengZhangLiBao, after the usual message and user checks.
 */
using LitJson;
using Shark;

public class CG_ChengZhangLibaoBuyTest_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChengZhangLibaoBuyTest_Ask req = msg as CG_ChengZhangLibaoBuyTest_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            Tab_GrowUpBag data = DataInstance<Tab_GrowUpBag>.Instance.GetDataById(req.IdData);
            user.BuyChengZhangLiBao(data);
        }
    }
}
