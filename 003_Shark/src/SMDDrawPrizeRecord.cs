using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDDrawPrizeRecord")]
    public class SMDDrawPrizeRecord : IExtensible
    {
        public SMDDrawPrizeRecord() {}

        private int _Prize;
        [ProtoMember(1, IsRequired = true, Name=@"Prize", DataFormat = DataFormat.TwosComplement)]
        public int Prize
        {
            get { return _Prize; }
            set { _Prize = value; }
        }

        /// <summary>
        /// Time is a 64-bit long, while Prize and Cost are 32-bit ints. All three are required
        /// plain varints, so a negative Cost would take ten bytes.
        /// </summary>
        private long _Time;
        [ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private int _Cost;
        [ProtoMember(3, IsRequired = true, Name=@"Cost", DataFormat = DataFormat.TwosComplement)]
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
