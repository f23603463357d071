using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_Skill_Progress_Bar")]
    public class GC_Skill_Progress_Bar : IExtensible
    {
        public GC_Skill_Progress_Bar() {}

        private int _SkillId;
        /// <summary>
        /// All three ids are required varints, written even when 0; for example 150 takes two bytes
        /// after its tag.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }

        private int _ProgressId;
        [ProtoMember(2, IsRequired = true, Name=@"ProgressId", DataFormat = DataFormat.TwosComplement)]
        public int ProgressId
        {
            get { return _ProgressId; }
            set { _ProgressId = value; }
        }

        private int _ObjId;
        /// <summary>
        /// Tags 1 to 3 must stay as they are; reordering them makes peers read one id as another.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
