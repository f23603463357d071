using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SKILL_USE")]
    public class CG_SKILL_USE : IExtensible
    {
        public CG_SKILL_USE() {}

        private int _skillId;
        [ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        private int _targetId;
        /// <summary>
        /// Both ids are required 32-bit varints. Renumbering either field, or changing its type,
        /// breaks the peer that decodes this message.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"targetId", DataFormat = DataFormat.TwosComplement)]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
