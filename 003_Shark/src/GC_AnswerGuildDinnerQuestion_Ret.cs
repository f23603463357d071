using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AnswerGuildDinnerQuestion_Ret")]
    public class GC_AnswerGuildDinnerQuestion_Ret : IExtensible
    {
        public GC_AnswerGuildDinnerQuestion_Ret() {}

        /// <summary>
        /// Both ints are required and written in field order, 1 then 2. A negative value costs ten
        /// bytes.
        /// </summary>
        private int _QuestionId;
        [ProtoMember(1, IsRequired = true, Name=@"QuestionId", DataFormat = DataFormat.TwosComplement)]
        public int QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; }
        }

        private int _Result;
        [ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
