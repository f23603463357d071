namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 代金券支付: no voucher balance is kept on this server (see DrawVoucher), so a payment
        // with vouchers never matches and nothing is bought.
        public void UseVoucher(int nRmbId, int nAmount, int nUsesType)
        {
            GC_UseVoucher msg = new GC_UseVoucher();
            msg.RmbId = nRmbId;
            msg.Amount = nAmount;
            msg.Matched = false;
            msg.UsesType = nUsesType;
            GetPlayer().SendMessage(msg);
        }
    }
}
