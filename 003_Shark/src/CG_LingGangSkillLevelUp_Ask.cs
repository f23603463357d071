using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_LingGangSkillLevelUp_Ask")]
    public class CG_LingGangSkillLevelUp_Ask : IExtensible
    {
        public CG_LingGangSkillLevelUp_Ask() {}

        /// <summary>
        /// A required int on tag 1, written even when zero; a negative value costs ten bytes on the
        /// wire.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
