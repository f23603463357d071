using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DemountRune_Ret")]
    public class GC_DemountRune_Ret : IExtensible
    {
        public GC_DemountRune_Ret() {}

        private int _Pos;
        /// <summary>
        /// Required, so Pos is always sent, even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
