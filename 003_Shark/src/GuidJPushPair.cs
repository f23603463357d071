using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GuidJPushPair")]
    public class GuidJPushPair : IExtensible
    {
        public GuidJPushPair() {}

        /// <summary>
        /// Both members are required, under tags 1 and 2.
        /// </summary>
        private long _Charguid;
        [ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = DataFormat.TwosComplement)]
        public long Charguid
        {
            get { return _Charguid; }
            set { _Charguid = value; }
        }

        /// <summary>
        /// JPushId starts null until assigned or read. Strings go on the wire as length-prefixed
        /// UTF-8.
        /// </summary>
        private string _JPushId;
        [ProtoMember(2, IsRequired = true, Name=@"JPushId", DataFormat = DataFormat.Default)]
        public string JPushId
        {
            get { return _JPushId; }
            set { _JPushId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
