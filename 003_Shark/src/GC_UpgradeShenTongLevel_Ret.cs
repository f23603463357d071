/*
 * Returns two required ints over protobuf-net: ShenTongId under tag 1, the same tag
 * CG_UpgradeShenTongLevel_Ask gives it, and Ret under tag 2.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_UpgradeShenTongLevel_Ret")]
    public class GC_UpgradeShenTongLevel_Ret : IExtensible
    {
        private int _ShenTongId;
        [ProtoMember(1, IsRequired = true, Name = @"ShenTongId", DataFormat = DataFormat.TwosComplement)]
        public int ShenTongId
        {
            get { return _ShenTongId; }
            set { _ShenTongId = value; }
        }
        /// <summary>
        /// This class gives Ret no meaning of its own; a negative value passes through as a
        /// ten-byte varint.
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
