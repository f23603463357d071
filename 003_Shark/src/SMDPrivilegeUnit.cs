using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPrivilegeUnit")]
    public class SMDPrivilegeUnit : IExtensible
    {
        public SMDPrivilegeUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// A bool goes out as a one-byte varint. Because IsRequired is set, false is still written,
        /// so Enabled costs two bytes either way.
        /// </summary>
        private bool _Enabled;
        [ProtoMember(2, IsRequired = true, Name=@"Enabled", DataFormat = DataFormat.Default)]
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Forever and ExpiryTime are stored separately. Nothing here clears ExpiryTime when
        /// Forever is set or checks that the two agree.
        /// </summary>
        private bool _Forever;
        [ProtoMember(3, IsRequired = true, Name=@"Forever", DataFormat = DataFormat.Default)]
        public bool Forever
        {
            get { return _Forever; }
            set { _Forever = value; }
        }

        private long _ExpiryTime;
        [ProtoMember(4, IsRequired = true, Name=@"ExpiryTime", DataFormat = DataFormat.TwosComplement)]
        public long ExpiryTime
        {
            get { return _ExpiryTime; }
            set { _ExpiryTime = value; }
        }

        private long _RenewalTime;
        [ProtoMember(5, IsRequired = true, Name=@"RenewalTime", DataFormat = DataFormat.TwosComplement)]
        public long RenewalTime
        {
            get { return _RenewalTime; }
            set { _RenewalTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
