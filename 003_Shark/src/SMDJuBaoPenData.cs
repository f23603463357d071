using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Per-activity state. Tags 1 to 3 are required, while tag 5 is optional.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoPenData")]
    public class SMDJuBaoPenData : IExtensible
    {
        public SMDJuBaoPenData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _RechargeYuanBao;
        [ProtoMember(2, IsRequired = true, Name=@"RechargeYuanBao", DataFormat = DataFormat.TwosComplement)]
        public int RechargeYuanBao
        {
            get { return _RechargeYuanBao; }
            set { _RechargeYuanBao = value; }
        }

        private int _DrawTimes;
        [ProtoMember(3, IsRequired = true, Name=@"DrawTimes", DataFormat = DataFormat.TwosComplement)]
        public int DrawTimes
        {
            get { return _DrawTimes; }
            set { _DrawTimes = value; }
        }

        /// <summary>
        /// The element type is SMDDrawPrizeRecord, and an empty list writes nothing for tag 4.
        /// </summary>
        private List<SMDDrawPrizeRecord> _Records = new List<SMDDrawPrizeRecord>();
        [ProtoMember(4, Name=@"Records", DataFormat = DataFormat.Default)]
        public List<SMDDrawPrizeRecord> Records
        {
            get { return _Records; }
            set { _Records = value; }
        }

        /// <summary>
        /// Written only while GroupSpecified is true. The setter sets that flag, so assigning 0
        /// still sends 0. With the flag cleared, a reader gets 0 and GroupSpecified false.
        /// </summary>
        private int _Group = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"Group", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Group
        {
            get { return _Group; }
            set { _Group = value; _GroupSpecified = true; }
        }
        private bool _GroupSpecified;
        public bool GroupSpecified
        {
            get { return _GroupSpecified; }
            set { _GroupSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
