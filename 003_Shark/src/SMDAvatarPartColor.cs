using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDAvatarPartColor")]
    public class SMDAvatarPartColor : IExtensible
    {
        public SMDAvatarPartColor() {}

        private int _ColorId;
        [ProtoMember(1, IsRequired = true, Name=@"ColorId", DataFormat = DataFormat.TwosComplement)]
        public int ColorId
        {
            get { return _ColorId; }
            set { _ColorId = value; }
        }

        private int _Color;
        /// <summary>
        /// Twos-complement: a value with the top bit set is negative and takes 10 bytes instead of
        /// at most 5.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Color", DataFormat = DataFormat.TwosComplement)]
        public int Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
