/*
 * Protobuf-net message with one SMDAvatarUnit at tag 1 and an extension store for undeclared
 * fields.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UpdateAvatarUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nothing is written while this is null, and reading a message that lacks tag 1 leaves it
        /// null.
        /// </summary>
        private SMDAvatarUnit _AvatarUnit;
        [ProtoMember(1, IsRequired = false, Name = @"AvatarUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDAvatarUnit AvatarUnit
        {
            get { return _AvatarUnit; }
            set { _AvatarUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
