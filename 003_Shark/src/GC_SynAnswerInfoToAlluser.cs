using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required and always present in the encoding.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SynAnswerInfoToAlluser")]
    public class GC_SynAnswerInfoToAlluser : IExtensible
    {
        public GC_SynAnswerInfoToAlluser() {}

        private int _AnswerId;
        [ProtoMember(1, IsRequired = true, Name=@"AnswerId", DataFormat = DataFormat.TwosComplement)]
        public int AnswerId
        {
            get { return _AnswerId; }
            set { _AnswerId = value; }
        }

        /// <summary>
        /// AnswerUser has no initializer, so it starts null; strings are sent as length-prefixed
        /// UTF-8 under their field number.
        /// </summary>
        private string _AnswerUser;
        [ProtoMember(2, IsRequired = true, Name=@"AnswerUser", DataFormat = DataFormat.Default)]
        public string AnswerUser
        {
            get { return _AnswerUser; }
            set { _AnswerUser = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
