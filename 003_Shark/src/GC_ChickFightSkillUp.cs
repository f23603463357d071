using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// OwnSkills may be empty, but PlayerGuid is required, so the message always carries the guid.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ChickFightSkillUp")]
    public class GC_ChickFightSkillUp : IExtensible
    {
        public GC_ChickFightSkillUp() {}

        /// <summary>
        /// Starts empty so decoding can append skills in wire order.
        /// </summary>
        private List<SMDSkill> _OwnSkills = new List<SMDSkill>();
        [ProtoMember(1, Name=@"OwnSkills", DataFormat = DataFormat.Default)]
        public List<SMDSkill> OwnSkills
        {
            get { return _OwnSkills; }
            set { _OwnSkills = value; }
        }

        private long _PlayerGuid;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerGuid", DataFormat = DataFormat.TwosComplement)]
        public long PlayerGuid
        {
            get { return _PlayerGuid; }
            set { _PlayerGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
