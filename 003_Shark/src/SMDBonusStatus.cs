using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Element of SMDBlackCardData.TicketBonus. All five ints use plain varint encoding: a value
    /// from 0 to 127 takes one byte, but any negative value, such as -1, takes ten.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBonusStatus")]
    public class SMDBonusStatus : IExtensible
    {
        public SMDBonusStatus() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Progress and Target are independent fields. Nothing here keeps Progress at or below
        /// Target.
        /// </summary>
        private int _Progress;
        [ProtoMember(3, IsRequired = true, Name=@"Progress", DataFormat = DataFormat.TwosComplement)]
        public int Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        private int _Target;
        [ProtoMember(4, IsRequired = true, Name=@"Target", DataFormat = DataFormat.TwosComplement)]
        public int Target
        {
            get { return _Target; }
            set { _Target = value; }
        }

        private int _Status;
        [ProtoMember(5, IsRequired = true, Name=@"Status", DataFormat = DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
