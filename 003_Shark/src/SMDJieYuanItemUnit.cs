using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One item instance. Id and Guid are separate required fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJieYuanItemUnit")]
    public class SMDJieYuanItemUnit : IExtensible
    {
        public SMDJieYuanItemUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// A required long with plain varint encoding; negative values take ten bytes.
        /// </summary>
        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// Required, so false is written too rather than left out.
        /// </summary>
        private bool _IsNew;
        [ProtoMember(3, IsRequired = true, Name=@"IsNew", DataFormat = DataFormat.Default)]
        public bool IsNew
        {
            get { return _IsNew; }
            set { _IsNew = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
