using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDAvatarPartUnit")]
    public class SMDAvatarPartUnit : IExtensible
    {
        public SMDAvatarPartUnit() {}

        private int _AvatarId;
        [ProtoMember(1, IsRequired = true, Name=@"AvatarId", DataFormat = DataFormat.TwosComplement)]
        public int AvatarId
        {
            get { return _AvatarId; }
            set { _AvatarId = value; }
        }

        private int _PartId;
        [ProtoMember(2, IsRequired = true, Name=@"PartId", DataFormat = DataFormat.TwosComplement)]
        public int PartId
        {
            get { return _PartId; }
            set { _PartId = value; }
        }

        private int _SelectIndex;
        /// <summary>
        /// Required, so 0 is always sent.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"SelectIndex", DataFormat = DataFormat.TwosComplement)]
        public int SelectIndex
        {
            get { return _SelectIndex; }
            set { _SelectIndex = value; }
        }

        /// <summary>
        /// Empty on a fresh instance. An empty list writes nothing under tag 4, so empty and absent
        /// look the same to a reader. Deserializing into an existing instance appends.
        /// </summary>
        private List<SMDAvatarPartColor> _Colors = new List<SMDAvatarPartColor>();
        [ProtoMember(4, Name=@"Colors", DataFormat = DataFormat.Default)]
        public List<SMDAvatarPartColor> Colors
        {
            get { return _Colors; }
            set { _Colors = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
