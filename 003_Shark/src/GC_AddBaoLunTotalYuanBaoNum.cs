using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Three required counters, fields 1 to 3, all sent even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_AddBaoLunTotalYuanBaoNum")]
    public class GC_AddBaoLunTotalYuanBaoNum : IExtensible
    {
        public GC_AddBaoLunTotalYuanBaoNum() {}

        private int _MoneyNum;
        [ProtoMember(1, IsRequired = true, Name=@"MoneyNum", DataFormat = DataFormat.TwosComplement)]
        public int MoneyNum
        {
            get { return _MoneyNum; }
            set { _MoneyNum = value; }
        }

        private int _DrawUseNum;
        [ProtoMember(2, IsRequired = true, Name=@"DrawUseNum", DataFormat = DataFormat.TwosComplement)]
        public int DrawUseNum
        {
            get { return _DrawUseNum; }
            set { _DrawUseNum = value; }
        }

        /// <summary>
        /// This class enforces no relation between DrawUseNum and TotalDrawNum; either can exceed
        /// the other.
        /// </summary>
        private int _TotalDrawNum;
        [ProtoMember(3, IsRequired = true, Name=@"TotalDrawNum", DataFormat = DataFormat.TwosComplement)]
        public int TotalDrawNum
        {
            get { return _TotalDrawNum; }
            set { _TotalDrawNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
