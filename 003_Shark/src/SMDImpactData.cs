using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Describes one timed effect. Every scalar here is required, so zeros are written out rather
    /// than omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDImpactData")]
    public class SMDImpactData : IExtensible
    {
        public SMDImpactData() {}

        private int _ImpactId;
        [ProtoMember(1, IsRequired = true, Name=@"ImpactId", DataFormat = DataFormat.TwosComplement)]
        public int ImpactId
        {
            get { return _ImpactId; }
            set { _ImpactId = value; }
        }

        private long _StartTime;
        [ProtoMember(2, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// StartTime and Duration are plain longs. No unit is fixed here, so any code combining
        /// them must use the same unit for both.
        /// </summary>
        private long _Duration;
        [ProtoMember(3, IsRequired = true, Name=@"Duration", DataFormat = DataFormat.TwosComplement)]
        public long Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        private int _OverLayCount;
        [ProtoMember(4, IsRequired = true, Name=@"OverLayCount", DataFormat = DataFormat.TwosComplement)]
        public int OverLayCount
        {
            get { return _OverLayCount; }
            set { _OverLayCount = value; }
        }

        /// <summary>
        /// Not packed, so each attribute value is written with its own tag. List order is kept
        /// across a round trip.
        /// </summary>
        private List<int> _Attrs = new List<int>();
        [ProtoMember(5, Name=@"Attrs", DataFormat = DataFormat.TwosComplement)]
        public List<int> Attrs
        {
            get { return _Attrs; }
            set { _Attrs = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
