using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. Member numbers, not names, must stay stable for peers that read it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDZaDanData")]
    public class SMDZaDanData : IExtensible
    {
        public SMDZaDanData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// Each SMDEggUnit goes on the wire as its own length-delimited entry. Element order is
        /// kept.
        /// </summary>
        private List<SMDEggUnit> _EggList = new List<SMDEggUnit>();
        [ProtoMember(2, Name=@"EggList", DataFormat = DataFormat.Default)]
        public List<SMDEggUnit> EggList
        {
            get { return _EggList; }
            set { _EggList = value; }
        }

        private int _DrawTimes;
        [ProtoMember(3, IsRequired = true, Name=@"DrawTimes", DataFormat = DataFormat.TwosComplement)]
        public int DrawTimes
        {
            get { return _DrawTimes; }
            set { _DrawTimes = value; }
        }

        private int _FreeResetTimes;
        [ProtoMember(4, IsRequired = true, Name=@"FreeResetTimes", DataFormat = DataFormat.TwosComplement)]
        public int FreeResetTimes
        {
            get { return _FreeResetTimes; }
            set { _FreeResetTimes = value; }
        }

        private int _TodayFreeReset;
        [ProtoMember(5, IsRequired = true, Name=@"TodayFreeReset", DataFormat = DataFormat.TwosComplement)]
        public int TodayFreeReset
        {
            get { return _TodayFreeReset; }
            set { _TodayFreeReset = value; }
        }

        /// <summary>
        /// Declared long while the counters are int. Narrowing it changes what older readers decode
        /// for large values.
        /// </summary>
        private long _LastFreeReset;
        [ProtoMember(6, IsRequired = true, Name=@"LastFreeReset", DataFormat = DataFormat.TwosComplement)]
        public long LastFreeReset
        {
            get { return _LastFreeReset; }
            set { _LastFreeReset = value; }
        }

        /// <summary>
        /// An empty Rewards list is simply absent on the wire.
        /// </summary>
        private List<int> _Rewards = new List<int>();
        [ProtoMember(7, Name=@"Rewards", DataFormat = DataFormat.TwosComplement)]
        public List<int> Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }

        /// <summary>
        /// Unknown fields are kept here and written back on reserialisation.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
