using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SendKiss_Ask")]
    public class CG_SendKiss_Ask : IExtensible
    {
        public CG_SendKiss_Ask() {}

        private string _MainPlayerName;
        /// <summary>
        /// Field numbers fix the wire layout. Here the name is field 1 and the id is field 2,
        /// unlike in CG_SendFlower_Ask.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"MainPlayerName", DataFormat = DataFormat.Default)]
        public string MainPlayerName
        {
            get { return _MainPlayerName; }
            set { _MainPlayerName = value; }
        }

        private long _OtherPlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"OtherPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long OtherPlayerId
        {
            get { return _OtherPlayerId; }
            set { _OtherPlayerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
