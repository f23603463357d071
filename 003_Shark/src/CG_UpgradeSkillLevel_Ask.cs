/*
 * Carries one required int, SkillId, under protobuf-net tag 1, plus an extension object that
 * round-trips unknown fields. GC_UpgradeSkillLevel_Ret also puts SkillId under tag 1.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_UpgradeSkillLevel_Ask")]
    public class CG_UpgradeSkillLevel_Ask : IExtensible
    {
        private int _SkillId;
        [ProtoMember(1, IsRequired = true, Name = @"SkillId", DataFormat = DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
