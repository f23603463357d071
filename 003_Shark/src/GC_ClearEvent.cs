using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ClearEvent")]
    public class GC_ClearEvent : IExtensible
    {
        public GC_ClearEvent() {}

        private int _EventType;
        /// <summary>
        /// Tag 1 identifies the field on the wire; renumbering breaks peers. Required means it is
        /// written even when zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"EventType", DataFormat = DataFormat.TwosComplement)]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
