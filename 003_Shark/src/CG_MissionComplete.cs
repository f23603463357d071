/*
 * Packs a mission id, a long bindId, a doubleExp flag and a selectNum under protobuf-net tags 1 to
 * 4. Every field is required, so each is written even at its default value of 0 or false.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_MissionComplete")]
    public class CG_MissionComplete : IExtensible
    {
        private int _missionId;
        [ProtoMember(1, IsRequired = true, Name = @"missionId", DataFormat = DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a plain varint, so a small positive bindId such as 100
        /// takes one byte, while any negative value takes ten.
        /// </summary>
        private long _bindId;
        [ProtoMember(2, IsRequired = true, Name = @"bindId", DataFormat = DataFormat.TwosComplement)]
        public long bindId
        {
            get { return _bindId; }
            set { _bindId = value; }
        }
        /// <summary>
        /// With DataFormat.Default a bool is written as a one-byte varint of 0 or 1.
        /// </summary>
        private bool _doubleExp;
        [ProtoMember(3, IsRequired = true, Name = @"doubleExp", DataFormat = DataFormat.Default)]
        public bool doubleExp
        {
            get { return _doubleExp; }
            set { _doubleExp = value; }
        }
        private int _selectNum;
        [ProtoMember(4, IsRequired = true, Name = @"selectNum", DataFormat = DataFormat.TwosComplement)]
        public int selectNum
        {
            get { return _selectNum; }
            set { _selectNum = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
