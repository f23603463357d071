namespace Shark
{
    /// <summary>
    /// OptType 0 buys the plan, 1 upgrades to it and 2 claims the reward Index of it. Plans of table
    /// type 2 are the upgraded plans.
    /// </summary>
    public class CG_YuanBaoInvest_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_YuanBaoInvest_Ask vMsg = msg as CG_YuanBaoInvest_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            // An unknown plan id ends the request with no reply at all.
            Tab_SYHYuanBaoInvestType vType = DataInstance<Tab_SYHYuanBaoInvestType>.Instance.GetDataById(vMsg.YuanBaoInvestType);
            if (vType == null)
            {
                return;
            }
            // Table Type 2 routes each operation to its Plus method, and any other type to the
            // plain one.
            bool bPlus = vType.Type == 2;
            bool bSucc = false;
            // An OptType other than 0, 1 or 2 calls nothing and still replies RetType 0, as a
            // failure does.
            switch (vMsg.OptType)
            {
                case 0:
                    bSucc = bPlus ? vUser.BuyYuanBaoInvestPlus(vMsg.YuanBaoInvestType) : vUser.BuyYuanBaoInvest(vMsg.YuanBaoInvestType, false);
                    break;
                case 1:
                    bSucc = bPlus ? vUser.AddYuanBaoInvestPlus(vMsg.YuanBaoInvestType) : vUser.AddYuanBaoInvest(vMsg.YuanBaoInvestType);
                    break;
                case 2:
                    bSucc = bPlus ? vUser.YuanBaoInvestAwardPlus(vMsg.Index, vMsg.YuanBaoInvestType) : vUser.YuanBaoInvestAward(vMsg.Index, vMsg.YuanBaoInvestType);
                    break;
            }
            GC_YuanBaoInvest_Ret ret = new GC_YuanBaoInvest_Ret();
            ret.RetType = bSucc ? 1 : 0;
            vPlayer.SendMessage(ret);
        }
    }
}
