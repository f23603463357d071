namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Tells the user that no more of this money can be added; a money without a cap
        /// message of its own reports its bag as full.
        /// </summary>
        public void SendLimitMessage(MONEYTYPE eType)
        {
            switch (eType)
            {
                case MONEYTYPE.MONEY_BINDSILVER:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_BINISILVER);
                    break;
                case MONEYTYPE.MONEY_MARRY:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_MARRY);
                    break;
                case MONEYTYPE.MONEY_EXPLOIT:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_EXPLOIT);
                    break;
                case MONEYTYPE.MONEY_SILVER:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_SILVER);
                    break;
                case MONEYTYPE.MONEY_CLUB_SILVER:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_CLUBSILVER);
                    break;
                case MONEYTYPE.MONEY_VIT:
                    SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_VIT);
                    break;
                default:
                    SendOperateResult(OperateResult.OR_BAG_IS_FULL);
                    break;
            }
        }
    }
}
