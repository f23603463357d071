using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All four fields are required and written even at their defaults. QuestionPlayerName starts
    /// null on a fresh instance.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SendGuildDinnerQuestion")]
    public class GC_SendGuildDinnerQuestion : IExtensible
    {
        public GC_SendGuildDinnerQuestion() {}

        private int _QuestionId;
        [ProtoMember(1, IsRequired = true, Name=@"QuestionId", DataFormat = DataFormat.TwosComplement)]
        public int QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; }
        }

        private string _QuestionPlayerName;
        [ProtoMember(2, IsRequired = true, Name=@"QuestionPlayerName", DataFormat = DataFormat.Default)]
        public string QuestionPlayerName
        {
            get { return _QuestionPlayerName; }
            set { _QuestionPlayerName = value; }
        }

        private int _QuestionPlayerNum;
        [ProtoMember(3, IsRequired = true, Name=@"QuestionPlayerNum", DataFormat = DataFormat.TwosComplement)]
        public int QuestionPlayerNum
        {
            get { return _QuestionPlayerNum; }
            set { _QuestionPlayerNum = value; }
        }

        /// <summary>
        /// A long whose unit and epoch this class does not fix, so sender and receiver must agree
        /// on them.
        /// </summary>
        private long _QuestionTime;
        [ProtoMember(4, IsRequired = true, Name=@"QuestionTime", DataFormat = DataFormat.TwosComplement)]
        public long QuestionTime
        {
            get { return _QuestionTime; }
            set { _QuestionTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
