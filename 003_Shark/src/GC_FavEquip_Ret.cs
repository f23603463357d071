using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both Guids and OptResult are required, so each is written even when zero. A zero Guid
    /// therefore arrives as a value, not as absence.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FavEquip_Ret")]
    public class GC_FavEquip_Ret : IExtensible
    {
        public GC_FavEquip_Ret() {}

        private long _EquipGuid;
        [ProtoMember(1, IsRequired = true, Name=@"EquipGuid", DataFormat = DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get { return _EquipGuid; }
            set { _EquipGuid = value; }
        }

        private long _UnEquipGuid;
        [ProtoMember(2, IsRequired = true, Name=@"UnEquipGuid", DataFormat = DataFormat.TwosComplement)]
        public long UnEquipGuid
        {
            get { return _UnEquipGuid; }
            set { _UnEquipGuid = value; }
        }

        /// <summary>
        /// OptResult is tag 3. Changing any of these numbers breaks decoding on the other end.
        /// </summary>
        private int _OptResult;
        [ProtoMember(3, IsRequired = true, Name=@"OptResult", DataFormat = DataFormat.TwosComplement)]
        public int OptResult
        {
            get { return _OptResult; }
            set { _OptResult = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
