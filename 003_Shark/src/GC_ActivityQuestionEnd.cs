using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ActivityQuestionEnd")]
    public class GC_ActivityQuestionEnd : IExtensible
    {
        public GC_ActivityQuestionEnd() {}

        /// <summary>
        /// All four fields are required, so zeros are sent too. The long counters are plain
        /// varints.
        /// </summary>
        private long _GainExp;
        [ProtoMember(1, IsRequired = true, Name=@"GainExp", DataFormat = DataFormat.TwosComplement)]
        public long GainExp
        {
            get { return _GainExp; }
            set { _GainExp = value; }
        }

        /// <summary>
        /// A FixedSize float always takes four bytes after its tag, whatever its value.
        /// </summary>
        private float _RankPer;
        [ProtoMember(2, IsRequired = true, Name=@"RankPer", DataFormat = DataFormat.FixedSize)]
        public float RankPer
        {
            get { return _RankPer; }
            set { _RankPer = value; }
        }

        private long _GainMoney;
        [ProtoMember(3, IsRequired = true, Name=@"GainMoney", DataFormat = DataFormat.TwosComplement)]
        public long GainMoney
        {
            get { return _GainMoney; }
            set { _GainMoney = value; }
        }

        private long _GainScore;
        [ProtoMember(4, IsRequired = true, Name=@"GainScore", DataFormat = DataFormat.TwosComplement)]
        public long GainScore
        {
            get { return _GainScore; }
            set { _GainScore = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
