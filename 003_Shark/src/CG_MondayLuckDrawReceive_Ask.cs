using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// index is required, so 0 is written rather than omitted. A negative index takes ten bytes as
    /// a varint.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MondayLuckDrawReceive_Ask")]
    public class CG_MondayLuckDrawReceive_Ask : IExtensible
    {
        public CG_MondayLuckDrawReceive_Ask() {}

        private int _index;
        [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
