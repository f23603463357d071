using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateObjHpMax")]
    public class GC_UpdateObjHpMax : IExtensible
    {
        public GC_UpdateObjHpMax() {}

        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        /// <summary>
        /// HpMax is long while ObjId is int. Both are plain varints, so they share wire type 0 and
        /// differ only in range.
        /// </summary>
        private long _HpMax;
        [ProtoMember(2, IsRequired = true, Name=@"HpMax", DataFormat = DataFormat.TwosComplement)]
        public long HpMax
        {
            get { return _HpMax; }
            set { _HpMax = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
