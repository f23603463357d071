using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_AnswerGuildDinnerQuestion")]
    public class CG_AnswerGuildDinnerQuestion : IExtensible
    {
        public CG_AnswerGuildDinnerQuestion() {}

        /// <summary>
        /// QuestionId is required, so a question id of 0 is still written.
        /// </summary>
        private int _QuestionId;
        [ProtoMember(1, IsRequired = true, Name=@"QuestionId", DataFormat = DataFormat.TwosComplement)]
        public int QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; }
        }

        /// <summary>
        /// Answer starts null and has no default set here; the text is written as length-prefixed
        /// UTF-8.
        /// </summary>
        private string _Answer;
        [ProtoMember(2, IsRequired = true, Name=@"Answer", DataFormat = DataFormat.Default)]
        public string Answer
        {
            get { return _Answer; }
            set { _Answer = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
