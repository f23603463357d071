using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All five fields are required and are written in tag order 1 to 5. Data is the only nested
    /// message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_MaiDianSuit_Ret")]
    public class GC_MaiDianSuit_Ret : IExtensible
    {
        public GC_MaiDianSuit_Ret() {}

        private int _MaiDian;
        [ProtoMember(1, IsRequired = true, Name=@"MaiDian", DataFormat = DataFormat.TwosComplement)]
        public int MaiDian
        {
            get { return _MaiDian; }
            set { _MaiDian = value; }
        }

        private int _Action;
        [ProtoMember(2, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _SuitId;
        [ProtoMember(3, IsRequired = true, Name=@"SuitId", DataFormat = DataFormat.TwosComplement)]
        public int SuitId
        {
            get { return _SuitId; }
            set { _SuitId = value; }
        }

        private int _Param;
        [ProtoMember(4, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private SMDMaiDianData _Data;
        [ProtoMember(5, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDMaiDianData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Unknown fields met while reading are kept here and written back out, so fields from a
        /// newer layout survive a read-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
