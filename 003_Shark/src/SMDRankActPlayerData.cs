using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRankActPlayerData")]
    public class SMDRankActPlayerData : IExtensible
    {
        public SMDRankActPlayerData() {}

        private long _UserGuid;
        [ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        /// <summary>
        /// UserName has no initialiser, so it is null until assigned.
        /// </summary>
        private string _UserName;
        [ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Costvalue is an int, so the largest value it holds is 2,147,483,647.
        /// </summary>
        private int _Costvalue;
        [ProtoMember(3, IsRequired = true, Name=@"Costvalue", DataFormat = DataFormat.TwosComplement)]
        public int Costvalue
        {
            get { return _Costvalue; }
            set { _Costvalue = value; }
        }

        /// <summary>
        /// MenPai is an int with no range check here. A negative value is legal but takes ten
        /// bytes.
        /// </summary>
        private int _MenPai;
        [ProtoMember(4, IsRequired = true, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
