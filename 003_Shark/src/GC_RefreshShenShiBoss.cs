using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required and always written. Any int is accepted for Type, and nothing here
    /// limits its range.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RefreshShenShiBoss")]
    public class GC_RefreshShenShiBoss : IExtensible
    {
        public GC_RefreshShenShiBoss() {}

        private int _RoleBaseId;
        [ProtoMember(1, IsRequired = true, Name=@"RoleBaseId", DataFormat = DataFormat.TwosComplement)]
        public int RoleBaseId
        {
            get { return _RoleBaseId; }
            set { _RoleBaseId = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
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
