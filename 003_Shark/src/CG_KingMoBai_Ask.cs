using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_KingMoBai_Ask")]
    public class CG_KingMoBai_Ask : IExtensible
    {
        public CG_KingMoBai_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private long _KingGuid;
        [ProtoMember(2, IsRequired = true, Name=@"KingGuid", DataFormat = DataFormat.TwosComplement)]
        public long KingGuid
        {
            get { return _KingGuid; }
            set { _KingGuid = value; }
        }

        private int _KingObjid;
        [ProtoMember(3, IsRequired = true, Name=@"KingObjid", DataFormat = DataFormat.TwosComplement)]
        public int KingObjid
        {
            get { return _KingObjid; }
            set { _KingObjid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
