using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_MondayLuckDrawRoll_Ret")]
    public class GC_MondayLuckDrawRoll_Ret : IExtensible
    {
        /// <summary>
        /// The serializer creates the instance through this constructor before filling its fields.
        /// </summary>
        public GC_MondayLuckDrawRoll_Ret() {}

        /// <summary>
        /// RetType and Seat are required, so a zero is written and is a real value.
        /// </summary>
        private int _RetType;
        [ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private int _Seat;
        [ProtoMember(2, IsRequired = true, Name=@"Seat", DataFormat = DataFormat.TwosComplement)]
        public int Seat
        {
            get { return _Seat; }
            set { _Seat = value; }
        }

        /// <summary>
        /// ItemIDList and ItemCountList are independent repeated fields. Nothing here keeps their
        /// lengths equal, so pairing entries by index relies on the sender.
        /// </summary>
        private List<int> _ItemIDList = new List<int>();
        [ProtoMember(3, Name=@"ItemIDList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIDList
        {
            get { return _ItemIDList; }
            set { _ItemIDList = value; }
        }

        private List<int> _ItemCountList = new List<int>();
        [ProtoMember(4, Name=@"ItemCountList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCountList
        {
            get { return _ItemCountList; }
            set { _ItemCountList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
