/*
 * Sends one required int, ShenTongId, under protobuf-net tag 1, together with an extension object
 * that keeps unrecognised fields. GC_UpgradeShenTongLevel_Ret uses tag 1 for a field of the same
 * name.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_UpgradeShenTongLevel_Ask")]
    public class CG_UpgradeShenTongLevel_Ask : IExtensible
    {
        private int _ShenTongId;
        [ProtoMember(1, IsRequired = true, Name = @"ShenTongId", DataFormat = DataFormat.TwosComplement)]
        public int ShenTongId
        {
            get { return _ShenTongId; }
            set { _ShenTongId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
