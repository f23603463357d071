using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LingGangSkillLevelUp_Ret")]
    public class GC_LingGangSkillLevelUp_Ret : IExtensible
    {
        public GC_LingGangSkillLevelUp_Ret() {}

        /// <summary>
        /// A nested message, written as its own length-prefixed block under tag 1, ahead of Point.
        /// </summary>
        private SMDLingGangSkillData _SkillData;
        [ProtoMember(1, IsRequired = true, Name=@"SkillData", DataFormat = DataFormat.Default)]
        public SMDLingGangSkillData SkillData
        {
            get { return _SkillData; }
            set { _SkillData = value; }
        }

        /// <summary>
        /// Point is field 2. The peer matches fields by these numbers, not by member names.
        /// </summary>
        private int _Point;
        [ProtoMember(2, IsRequired = true, Name=@"Point", DataFormat = DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
