using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field numbers, not property names, identify values on the wire, so renumbering or reusing a
    /// number breaks compatibility with data already stored or sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ActivityData")]
    public class ActivityData : IExtensible
    {
        public ActivityData() {}

        private int _AnswerOne;
        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is zero. TwosComplement is a
        /// plain varint, so a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"AnswerOne", DataFormat = DataFormat.TwosComplement)]
        public int AnswerOne
        {
            get { return _AnswerOne; }
            set { _AnswerOne = value; }
        }

        private int _AnswerTwo;
        [ProtoMember(2, IsRequired = true, Name=@"AnswerTwo", DataFormat = DataFormat.TwosComplement)]
        public int AnswerTwo
        {
            get { return _AnswerTwo; }
            set { _AnswerTwo = value; }
        }

        private long _GainExp;
        [ProtoMember(3, IsRequired = true, Name=@"GainExp", DataFormat = DataFormat.TwosComplement)]
        public long GainExp
        {
            get { return _GainExp; }
            set { _GainExp = value; }
        }

        private int _GainMoney;
        [ProtoMember(4, IsRequired = true, Name=@"GainMoney", DataFormat = DataFormat.TwosComplement)]
        public int GainMoney
        {
            get { return _GainMoney; }
            set { _GainMoney = value; }
        }

        private int _CorrectAnswerNum;
        [ProtoMember(5, IsRequired = true, Name=@"CorrectAnswerNum", DataFormat = DataFormat.TwosComplement)]
        public int CorrectAnswerNum
        {
            get { return _CorrectAnswerNum; }
            set { _CorrectAnswerNum = value; }
        }

        private int _ActivityScore;
        [ProtoMember(6, IsRequired = true, Name=@"ActivityScore", DataFormat = DataFormat.TwosComplement)]
        public int ActivityScore
        {
            get { return _ActivityScore; }
            set { _ActivityScore = value; }
        }

        private int _Rank;
        [ProtoMember(7, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        /// <summary>
        /// Starts empty so callers can append without a null check. An empty list writes nothing.
        /// Without IsPacked, each element gets its own tag.
        /// </summary>
        private List<int> _AnswerNum = new List<int>();
        [ProtoMember(8, Name=@"AnswerNum", DataFormat = DataFormat.TwosComplement)]
        public List<int> AnswerNum
        {
            get { return _AnswerNum; }
            set { _AnswerNum = value; }
        }

        private int _Level;
        [ProtoMember(9, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields this contract does not declare, so they survive a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
