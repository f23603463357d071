using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPrayRecordUnit")]
    public class SMDPrayRecordUnit : IExtensible
    {
        public SMDPrayRecordUnit() {}

        /// <summary>
        /// TwosComplement keeps negative UserGuid values legal, but each one takes ten bytes on the
        /// wire.
        /// </summary>
        private long _UserGuid;
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        private int _ItemId;
        [ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemNum;
        [ProtoMember(3, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        /// <summary>
        /// UserName has no initialiser, so it is null until assigned, even though the member is
        /// marked required.
        /// </summary>
        private string _UserName;
        [ProtoMember(4, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
