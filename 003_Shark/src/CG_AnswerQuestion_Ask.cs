using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_AnswerQuestion_Ask")]
    public class CG_AnswerQuestion_Ask : IExtensible
    {
        public CG_AnswerQuestion_Ask() {}

        /// <summary>
        /// AnswerId is a required plain varint: 0 is still sent, and a negative value costs 10
        /// bytes.
        /// </summary>
        private int _AnswerId;
        [ProtoMember(1, IsRequired = true, Name=@"AnswerId", DataFormat = DataFormat.TwosComplement)]
        public int AnswerId
        {
            get { return _AnswerId; }
            set { _AnswerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
