using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShowChiJiEndPanel")]
    public class GC_ShowChiJiEndPanel : IExtensible
    {
        /// <summary>
        /// All five fields are required, so every one is written even when 0 or false.
        /// </summary>
        public GC_ShowChiJiEndPanel() {}

        private int _Stage;
        [ProtoMember(1, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }

        private long _StartTime;
        /// <summary>
        /// StartTime is a 64-bit varint; a positive value below 2^35 fits in five bytes, while a
        /// negative one takes ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private int _KillNum;
        [ProtoMember(3, IsRequired = true, Name=@"KillNum", DataFormat = DataFormat.TwosComplement)]
        public int KillNum
        {
            get { return _KillNum; }
            set { _KillNum = value; }
        }

        private int _Rank;
        [ProtoMember(4, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private bool _bFlag;
        /// <summary>
        /// bFlag is required, so false is still written as a tag plus a zero byte.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"bFlag", DataFormat = DataFormat.Default)]
        public bool bFlag
        {
            get { return _bFlag; }
            set { _bFlag = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
