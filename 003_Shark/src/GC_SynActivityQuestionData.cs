using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every field except AnswerNum is required, so each is written even when it is zero or false;
    /// a new instance still encodes ten values.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SynActivityQuestionData")]
    public class GC_SynActivityQuestionData : IExtensible
    {
        public GC_SynActivityQuestionData() {}

        /// <summary>
        /// The time fields are long, encoded as plain int64 varints; a negative value takes ten
        /// bytes on the wire.
        /// </summary>
        private long _LastQuestionChangeTime;
        [ProtoMember(1, IsRequired = true, Name=@"LastQuestionChangeTime", DataFormat = DataFormat.TwosComplement)]
        public long LastQuestionChangeTime
        {
            get { return _LastQuestionChangeTime; }
            set { _LastQuestionChangeTime = value; }
        }

        private int _QuestionId;
        [ProtoMember(2, IsRequired = true, Name=@"QuestionId", DataFormat = DataFormat.TwosComplement)]
        public int QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; }
        }

        /// <summary>
        /// Field numbers run 1 to 11 in declaration order. A new field needs an unused number,
        /// never a reused one.
        /// </summary>
        private int _QuestionNum;
        [ProtoMember(3, IsRequired = true, Name=@"QuestionNum", DataFormat = DataFormat.TwosComplement)]
        public int QuestionNum
        {
            get { return _QuestionNum; }
            set { _QuestionNum = value; }
        }

        private int _QuestionStage;
        [ProtoMember(4, IsRequired = true, Name=@"QuestionStage", DataFormat = DataFormat.TwosComplement)]
        public int QuestionStage
        {
            get { return _QuestionStage; }
            set { _QuestionStage = value; }
        }

        private long _LastBackwordTime;
        [ProtoMember(5, IsRequired = true, Name=@"LastBackwordTime", DataFormat = DataFormat.TwosComplement)]
        public long LastBackwordTime
        {
            get { return _LastBackwordTime; }
            set { _LastBackwordTime = value; }
        }

        private long _GainExp;
        [ProtoMember(6, IsRequired = true, Name=@"GainExp", DataFormat = DataFormat.TwosComplement)]
        public long GainExp
        {
            get { return _GainExp; }
            set { _GainExp = value; }
        }

        private long _GainMoney;
        [ProtoMember(7, IsRequired = true, Name=@"GainMoney", DataFormat = DataFormat.TwosComplement)]
        public long GainMoney
        {
            get { return _GainMoney; }
            set { _GainMoney = value; }
        }

        private bool _IsSynAll;
        [ProtoMember(8, IsRequired = true, Name=@"IsSynAll", DataFormat = DataFormat.Default)]
        public bool IsSynAll
        {
            get { return _IsSynAll; }
            set { _IsSynAll = value; }
        }

        private int _CorrectAnswerNum;
        [ProtoMember(9, IsRequired = true, Name=@"CorrectAnswerNum", DataFormat = DataFormat.TwosComplement)]
        public int CorrectAnswerNum
        {
            get { return _CorrectAnswerNum; }
            set { _CorrectAnswerNum = value; }
        }

        /// <summary>
        /// AnswerNum is the only repeated field. It starts empty so callers can add without a null
        /// check, and nothing here bounds its length.
        /// </summary>
        private List<int> _AnswerNum = new List<int>();
        [ProtoMember(10, Name=@"AnswerNum", DataFormat = DataFormat.TwosComplement)]
        public List<int> AnswerNum
        {
            get { return _AnswerNum; }
            set { _AnswerNum = value; }
        }

        private int _GainScore;
        [ProtoMember(11, IsRequired = true, Name=@"GainScore", DataFormat = DataFormat.TwosComplement)]
        public int GainScore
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
