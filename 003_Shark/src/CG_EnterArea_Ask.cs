/*
 * Carries two ints over protobuf-net: missionId under tag 1 and areaId under tag 2, each written
 * as a plain varint. Fields with tags the class does not know are kept in an extension object, so
 * they survive a read and a rewrite.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_EnterArea_Ask")]
    public class CG_EnterArea_Ask : IExtensible
    {
        private int _missionId;
        [ProtoMember(1, IsRequired = true, Name = @"missionId", DataFormat = DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private int _areaId;
        [ProtoMember(2, IsRequired = true, Name = @"areaId", DataFormat = DataFormat.TwosComplement)]
        public int areaId
        {
            get { return _areaId; }
            set { _areaId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
