using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddTmpSkill")]
    public class GC_AddTmpSkill : IExtensible
    {
        public GC_AddTmpSkill() {}

        /// <summary>
        /// SkillExId is the single required field. As a plain varint, it takes one byte for values
        /// below 128.
        /// </summary>
        private int _SkillExId;
        [ProtoMember(1, IsRequired = true, Name=@"SkillExId", DataFormat = DataFormat.TwosComplement)]
        public int SkillExId
        {
            get { return _SkillExId; }
            set { _SkillExId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
