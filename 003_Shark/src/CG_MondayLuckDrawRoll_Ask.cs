using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Type is a required varint sent even when 0, so 0 cannot stand for "not given".
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MondayLuckDrawRoll_Ask")]
    public class CG_MondayLuckDrawRoll_Ask : IExtensible
    {
        public CG_MondayLuckDrawRoll_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
