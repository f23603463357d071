using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required and written on every send. EndTime is a signed long varint, so
    /// negative values take ten bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LevelSeal")]
    public class GC_LevelSeal : IExtensible
    {
        public GC_LevelSeal() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _EndTime;
        [ProtoMember(2, IsRequired = true, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
