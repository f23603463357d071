using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its one field is the boss investment plan
    /// to buy (a Tab_BossInvestType row), as its reply GC_BOSSInvest_Ret names it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BOSSInvest_Ask")]
    public class CG_BOSSInvest_Ask : IExtensible
    {
        public CG_BOSSInvest_Ask() {}

        private int _RetType;
        [ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
