using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddLingGangSkillPoint")]
    public class GC_AddLingGangSkillPoint : IExtensible
    {
        public GC_AddLingGangSkillPoint() {}

        /// <summary>
        /// Point is required, so it is written even when 0. A negative value costs ten bytes.
        /// </summary>
        private int _Point;
        [ProtoMember(1, IsRequired = true, Name=@"Point", DataFormat = DataFormat.TwosComplement)]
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
