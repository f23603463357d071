using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. All three fields are required and are sent even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SS_RefreshShenShiBossTime")]
    public class SS_RefreshShenShiBossTime : IExtensible
    {
        public SS_RefreshShenShiBossTime() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Required, so a zero WorldServerType is still written rather than omitted.
        /// </summary>
        private int _WorldServerType;
        [ProtoMember(3, IsRequired = true, Name=@"WorldServerType", DataFormat = DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
