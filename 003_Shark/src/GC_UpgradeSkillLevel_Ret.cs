/*
 * Answers with two required ints: SkillId under tag 1, matching CG_UpgradeSkillLevel_Ask, and Ret
 * under tag 2.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_UpgradeSkillLevel_Ret")]
    public class GC_UpgradeSkillLevel_Ret : IExtensible
    {
        private int _SkillId;
        [ProtoMember(1, IsRequired = true, Name = @"SkillId", DataFormat = DataFormat.TwosComplement)]
        public int SkillId
        {
            get { return _SkillId; }
            set { _SkillId = value; }
        }
        /// <summary>
        /// Ret is a bare int with no check here; any value, including a negative one, is serialized
        /// unchanged.
        /// </summary>
        private int _Ret;
        [ProtoMember(2, IsRequired = true, Name = @"Ret", DataFormat = DataFormat.TwosComplement)]
        public int Ret
        {
            get { return _Ret; }
            set { _Ret = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
