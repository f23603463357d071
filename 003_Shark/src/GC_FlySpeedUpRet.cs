using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_FlySpeedUpRet")]
    public class GC_FlySpeedUpRet : IExtensible
    {
        public GC_FlySpeedUpRet() {}

        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        /// <summary>
        /// Required bool, sent as a one-byte varint even when false, so both states reach the
        /// reader.
        /// </summary>
        private bool _IsSpeedUp;
        [ProtoMember(2, IsRequired = true, Name=@"IsSpeedUp", DataFormat = DataFormat.Default)]
        public bool IsSpeedUp
        {
            get { return _IsSpeedUp; }
            set { _IsSpeedUp = value; }
        }

        /// <summary>
        /// Plain varint: a WingPow of 300 takes two bytes, and a negative one takes ten.
        /// </summary>
        private int _WingPow;
        [ProtoMember(3, IsRequired = true, Name=@"WingPow", DataFormat = DataFormat.TwosComplement)]
        public int WingPow
        {
            get { return _WingPow; }
            set { _WingPow = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
