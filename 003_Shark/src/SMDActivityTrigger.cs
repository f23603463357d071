using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All seven members are required and always written, even at zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDActivityTrigger")]
    public class SMDActivityTrigger : IExtensible
    {
        public SMDActivityTrigger() {}

        private int _ActivityId;
        /// <summary>
        /// Each int is a twos-complement varint: 300 takes 2 bytes, and -1 takes 10 because it is
        /// sign-extended.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _BaseId;
        [ProtoMember(2, IsRequired = true, Name=@"BaseId", DataFormat = DataFormat.TwosComplement)]
        public int BaseId
        {
            get { return _BaseId; }
            set { _BaseId = value; }
        }

        private int _WorldLv;
        [ProtoMember(3, IsRequired = true, Name=@"WorldLv", DataFormat = DataFormat.TwosComplement)]
        public int WorldLv
        {
            get { return _WorldLv; }
            set { _WorldLv = value; }
        }

        private int _Kind;
        [ProtoMember(4, IsRequired = true, Name=@"Kind", DataFormat = DataFormat.TwosComplement)]
        public int Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        private int _Group;
        [ProtoMember(5, IsRequired = true, Name=@"Group", DataFormat = DataFormat.TwosComplement)]
        public int Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        private long _StartTime;
        /// <summary>
        /// StartTime and EndTime are longs. Nothing here checks that StartTime precedes EndTime.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private long _EndTime;
        [ProtoMember(7, IsRequired = true, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
