using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DonateGuildFood_Ret")]
    public class GC_DonateGuildFood_Ret : IExtensible
    {
        public GC_DonateGuildFood_Ret() {}

        private int _Result;
        /// <summary>
        /// All three fields are required, so zero values are still sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _Dinner;
        [ProtoMember(2, IsRequired = true, Name=@"Dinner", DataFormat = DataFormat.TwosComplement)]
        public int Dinner
        {
            get { return _Dinner; }
            set { _Dinner = value; }
        }

        private int _ExContribution;
        /// <summary>
        /// Plain varint, so a negative ExContribution costs ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"ExContribution", DataFormat = DataFormat.TwosComplement)]
        public int ExContribution
        {
            get { return _ExContribution; }
            set { _ExContribution = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
