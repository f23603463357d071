/*
 * Declares a single protobuf-net contract, SMDZhanJiaPlayerData: a flat record of ten required
 * members made up of a 64-bit charguid, two strings, and several ints and longs. It has no logic.
 * protobuf-net reads and writes the properties by tags 1 to 10 and keeps any other tag in the
 * extension object.
 */
using System;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using ProtoBuf;

namespace Shark
{
    [System.Serializable, ProtoContract(Name = @"SMDZhanJiaPlayerData")]
    public class SMDZhanJiaPlayerData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The 64-bit fields charguid, PassTime and FightPower are plain varints, so a negative
        /// value encodes as ten bytes.
        /// </summary>
        private long _charguid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"charguid", DataFormat = DataFormat.TwosComplement)]
        public long charguid
        {
            get { return _charguid; }
            set { _charguid = value; }
        }

        /// <summary>
        /// The string has no initializer, so it is null on a new instance until assigned or read
        /// from a message. DataFormat.Default writes it as length-prefixed UTF-8.
        /// </summary>
        private string _char_name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"char_name", DataFormat = DataFormat.Default)]
        public string char_name
        {
            get { return _char_name; }
            set { _char_name = value; }
        }

        private int _ChangeJobId;
        /// <summary>
        /// ChangeJobId, MenPai and VipLvl are raw ints at tags 3 to 5. They are stored exactly as
        /// given, with no range or table check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ChangeJobId", DataFormat = DataFormat.TwosComplement)]
        public int ChangeJobId
        {
            get { return _ChangeJobId; }
            set { _ChangeJobId = value; }
        }

        private int _MenPai;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"MenPai", DataFormat = DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }

        private int _VipLvl;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"VipLvl", DataFormat = DataFormat.TwosComplement)]
        public int VipLvl
        {
            get { return _VipLvl; }
            set { _VipLvl = value; }
        }

        /// <summary>
        /// World is a string, unlike the numeric fields around it, and like char_name it starts as
        /// null.
        /// </summary>
        private string _World;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"World", DataFormat = DataFormat.Default)]
        public string World
        {
            get { return _World; }
            set { _World = value; }
        }

        private long _PassTime;
        /// <summary>
        /// A long with no unit or epoch fixed by this code. Callers decide how to interpret it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"PassTime", DataFormat = DataFormat.TwosComplement)]
        public long PassTime
        {
            get { return _PassTime; }
            set { _PassTime = value; }
        }

        private long _FightPower;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"FightPower", DataFormat = DataFormat.TwosComplement)]
        public long FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }

        private int _TowerLevel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"TowerLevel", DataFormat = DataFormat.TwosComplement)]
        public int TowerLevel
        {
            get { return _TowerLevel; }
            set { _TowerLevel = value; }
        }

        private int _WingId;
        /// <summary>
        /// Tag 10, the highest tag in this contract. A new member needs a number that has not been
        /// used, because tags identify fields on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"WingId", DataFormat = DataFormat.TwosComplement)]
        public int WingId
        {
            get { return _WingId; }
            set { _WingId = value; }
        }
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject. It keeps tags from other message
        /// versions so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
