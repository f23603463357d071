/*
 * Protobuf-net message of four plain int fields at tags 1 to 4, each written as a varint. Each is
 * optional with DefaultValue(0), so a field equal to zero is left out on write. A missing field
 * reads back as zero, so a receiver cannot tell an explicit zero from an absent field.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnlockPetMount_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With TwosComplement encoding, a value such as 5 takes one byte on the wire, while any
        /// negative value takes ten bytes.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _LevelID;
        [ProtoMember(2, IsRequired = false, Name = @"LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelID
        {
            get { return _LevelID; }
            set { _LevelID = value; }
        }

        private int _SmallLevel;
        [ProtoMember(3, IsRequired = false, Name = @"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SmallLevel
        {
            get { return _SmallLevel; }
            set { _SmallLevel = value; }
        }

        /// <summary>
        /// Written and read on its own; nothing here checks it against SmallLevel or any other
        /// field.
        /// </summary>
        private int _SmallTotalLevel;
        [ProtoMember(4, IsRequired = false, Name = @"SmallTotalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SmallTotalLevel
        {
            get { return _SmallTotalLevel; }
            set { _SmallTotalLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
