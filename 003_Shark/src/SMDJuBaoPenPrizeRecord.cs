using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One prize record. All five fields are required and are written even at their defaults.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJuBaoPenPrizeRecord")]
    public class SMDJuBaoPenPrizeRecord : IExtensible
    {
        public SMDJuBaoPenPrizeRecord() {}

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
        /// A plain long with no unit fixed here. Code that compares records must use the same unit
        /// for every Time value.
        /// </summary>
        private long _Time;
        [ProtoMember(3, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private int _Prize;
        [ProtoMember(4, IsRequired = true, Name=@"Prize", DataFormat = DataFormat.TwosComplement)]
        public int Prize
        {
            get { return _Prize; }
            set { _Prize = value; }
        }

        /// <summary>
        /// Prize and Cost are separate ints; nothing here ties one to the other.
        /// </summary>
        private int _Cost;
        [ProtoMember(5, IsRequired = true, Name=@"Cost", DataFormat = DataFormat.TwosComplement)]
        public int Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
