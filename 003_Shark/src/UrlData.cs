using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. Member numbers must stay stable, and Params is the only optional field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"UrlData")]
    public class UrlData : IExtensible
    {
        public UrlData() {}

        private int _UrlType;
        [ProtoMember(1, IsRequired = true, Name=@"UrlType", DataFormat = DataFormat.TwosComplement)]
        public int UrlType
        {
            get { return _UrlType; }
            set { _UrlType = value; }
        }

        /// <summary>
        /// Required, so a StartPos of 0 is still written.
        /// </summary>
        private int _StartPos;
        [ProtoMember(2, IsRequired = true, Name=@"StartPos", DataFormat = DataFormat.TwosComplement)]
        public int StartPos
        {
            get { return _StartPos; }
            set { _StartPos = value; }
        }

        private string _ShowStr;
        [ProtoMember(3, IsRequired = true, Name=@"ShowStr", DataFormat = DataFormat.Default)]
        public string ShowStr
        {
            get { return _ShowStr; }
            set { _ShowStr = value; }
        }

        /// <summary>
        /// Repeated strings keep their order on the wire. An empty list sends nothing.
        /// </summary>
        private List<string> _Params = new List<string>();
        [ProtoMember(4, Name=@"Params", DataFormat = DataFormat.Default)]
        public List<string> Params
        {
            get { return _Params; }
            set { _Params = value; }
        }

        private ChatShowEquip _Equip;
        [ProtoMember(5, IsRequired = true, Name=@"Equip", DataFormat = DataFormat.Default)]
        public ChatShowEquip Equip
        {
            get { return _Equip; }
            set { _Equip = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
