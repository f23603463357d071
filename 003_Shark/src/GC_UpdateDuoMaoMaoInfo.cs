using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags do not pair by name: HighNum and LowNum are 1 and 2, but LowTime is 4 and HighTime is
    /// 5. Keep the numbers, not the declaration order, when editing.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_UpdateDuoMaoMaoInfo")]
    public class GC_UpdateDuoMaoMaoInfo : IExtensible
    {
        public GC_UpdateDuoMaoMaoInfo() {}

        private int _HighNum;
        [ProtoMember(1, IsRequired = true, Name=@"HighNum", DataFormat = DataFormat.TwosComplement)]
        public int HighNum
        {
            get { return _HighNum; }
            set { _HighNum = value; }
        }

        private int _LowNum;
        [ProtoMember(2, IsRequired = true, Name=@"LowNum", DataFormat = DataFormat.TwosComplement)]
        public int LowNum
        {
            get { return _LowNum; }
            set { _LowNum = value; }
        }

        private int _Point;
        [ProtoMember(3, IsRequired = true, Name=@"Point", DataFormat = DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }

        /// <summary>
        /// The times are 64-bit varints, so values above int range still fit. Every field here is
        /// required, so zeros are sent too.
        /// </summary>
        private long _LowTime;
        [ProtoMember(4, IsRequired = true, Name=@"LowTime", DataFormat = DataFormat.TwosComplement)]
        public long LowTime
        {
            get { return _LowTime; }
            set { _LowTime = value; }
        }

        private long _HighTime;
        [ProtoMember(5, IsRequired = true, Name=@"HighTime", DataFormat = DataFormat.TwosComplement)]
        public long HighTime
        {
            get { return _HighTime; }
            set { _HighTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
