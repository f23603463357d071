using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Player summary used in SMDMarryInfo lists and slots; Guid is a 64-bit value and Name a
    /// required string.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMarryPlayerInfo")]
    public class SMDMarryPlayerInfo : IExtensible
    {
        public SMDMarryPlayerInfo() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private string _Name;
        [ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// MenPai and Sex are raw ints whose meanings live outside this contract; any int
        /// round-trips unchanged.
        /// </summary>
        private int _MenPai;
        [ProtoMember(3, IsRequired = true, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }

        private int _Sex;
        [ProtoMember(4, IsRequired = true, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
