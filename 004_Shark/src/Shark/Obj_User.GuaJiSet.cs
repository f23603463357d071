namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 挂机设置: the ask carries no fields, so the stored settings (GuaJiGameSet bits) are
        // applied and sent back.
        public void SetGuaJiParam(CG_GuaJiSet_Ask vMsg)
        {
            AutoReliveInGuaJi = IsGuaJiOpen(EGuaJiGameSetType.eGJGameSet_ReliveInPlace);
            GC_GuaJiSet_Ret ret = new GC_GuaJiSet_Ret();
            ret.Type = 0;
            ret.GuajiSetValue = GuaJiGameSet;
            GetPlayer().SendMessage(ret);
        }
    }
}
