using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Pairs a user name with a bonus amount. Both are required fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoFuDaiBonus")]
    public class SMDJuBaoFuDaiBonus : IExtensible
    {
        public SMDJuBaoFuDaiBonus() {}

        /// <summary>
        /// Strings go on the wire as length-prefixed UTF-8 bytes.
        /// </summary>
        private string _UserName;
        [ProtoMember(1, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private int _Bonus;
        [ProtoMember(2, IsRequired = true, Name=@"Bonus", DataFormat = DataFormat.TwosComplement)]
        public int Bonus
        {
            get { return _Bonus; }
            set { _Bonus = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
