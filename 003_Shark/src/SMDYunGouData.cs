using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Current and previous state side by side. Every list holds SMDYunGouPlayerData, so swapping
    /// two member numbers still decodes without error but fills the wrong lists.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDYunGouData")]
    public class SMDYunGouData : IExtensible
    {
        public SMDYunGouData() {}

        private int _TotalCount;
        [ProtoMember(1, IsRequired = true, Name=@"TotalCount", DataFormat = DataFormat.TwosComplement)]
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        private List<SMDYunGouPlayerData> _YunGouPlayerData = new List<SMDYunGouPlayerData>();
        /// <summary>
        /// Decoding appends. Merging into an instance that already holds data doubles up entries
        /// unless the list is cleared first.
        /// </summary>
        [ProtoMember(2, Name=@"YunGouPlayerData", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> YunGouPlayerData
        {
            get { return _YunGouPlayerData; }
            set { _YunGouPlayerData = value; }
        }

        private int _CheckTime;
        [ProtoMember(3, IsRequired = true, Name=@"CheckTime", DataFormat = DataFormat.TwosComplement)]
        public int CheckTime
        {
            get { return _CheckTime; }
            set { _CheckTime = value; }
        }

        private List<SMDYunGouPlayerData> _LastYunGouPlayerData = new List<SMDYunGouPlayerData>();
        [ProtoMember(4, Name=@"LastYunGouPlayerData", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> LastYunGouPlayerData
        {
            get { return _LastYunGouPlayerData; }
            set { _LastYunGouPlayerData = value; }
        }

        private List<SMDYunGouPlayerData> _BigGiftWinner = new List<SMDYunGouPlayerData>();
        [ProtoMember(5, Name=@"BigGiftWinner", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> BigGiftWinner
        {
            get { return _BigGiftWinner; }
            set { _BigGiftWinner = value; }
        }

        private bool _IsSuccess;
        [ProtoMember(6, IsRequired = true, Name=@"IsSuccess", DataFormat = DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        private List<SMDYunGouPlayerData> _LastBigGiftWinner = new List<SMDYunGouPlayerData>();
        [ProtoMember(7, Name=@"LastBigGiftWinner", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> LastBigGiftWinner
        {
            get { return _LastBigGiftWinner; }
            set { _LastBigGiftWinner = value; }
        }

        private int _LastTotalCount;
        /// <summary>
        /// Counterpart of TotalCount at 1. Both are required and written even when 0.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name=@"LastTotalCount", DataFormat = DataFormat.TwosComplement)]
        public int LastTotalCount
        {
            get { return _LastTotalCount; }
            set { _LastTotalCount = value; }
        }

        private int _CurPeriod;
        [ProtoMember(9, IsRequired = true, Name=@"CurPeriod", DataFormat = DataFormat.TwosComplement)]
        public int CurPeriod
        {
            get { return _CurPeriod; }
            set { _CurPeriod = value; }
        }

        private int _LastYunGouRefreshTime;
        /// <summary>
        /// Stored as int, like CheckTime, so values above 2,147,483,647 don't fit.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name=@"LastYunGouRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public int LastYunGouRefreshTime
        {
            get { return _LastYunGouRefreshTime; }
            set { _LastYunGouRefreshTime = value; }
        }

        private bool _CurDayIsEnd;
        [ProtoMember(11, IsRequired = true, Name=@"CurDayIsEnd", DataFormat = DataFormat.Default)]
        public bool CurDayIsEnd
        {
            get { return _CurDayIsEnd; }
            set { _CurDayIsEnd = value; }
        }

        private List<int> _TotalColorEggList = new List<int>();
        /// <summary>
        /// Int list, unpacked: three ids take three tags plus three varints.
        /// </summary>
        [ProtoMember(12, Name=@"TotalColorEggList", DataFormat = DataFormat.TwosComplement)]
        public List<int> TotalColorEggList
        {
            get { return _TotalColorEggList; }
            set { _TotalColorEggList = value; }
        }

        private List<int> _WinColorEggList = new List<int>();
        [ProtoMember(13, Name=@"WinColorEggList", DataFormat = DataFormat.TwosComplement)]
        public List<int> WinColorEggList
        {
            get { return _WinColorEggList; }
            set { _WinColorEggList = value; }
        }

        private List<SMDYunGouPlayerData> _CcurBuySuperList = new List<SMDYunGouPlayerData>();
        /// <summary>
        /// Only number 14 goes on the wire, so renaming the property alone keeps the format. The
        /// Name attribute controls the schema name.
        /// </summary>
        [ProtoMember(14, Name=@"CcurBuySuperList", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> CcurBuySuperList
        {
            get { return _CcurBuySuperList; }
            set { _CcurBuySuperList = value; }
        }

        private List<SMDYunGouPlayerData> _LastBuySuperList = new List<SMDYunGouPlayerData>();
        [ProtoMember(15, Name=@"LastBuySuperList", DataFormat = DataFormat.Default)]
        public List<SMDYunGouPlayerData> LastBuySuperList
        {
            get { return _LastBuySuperList; }
            set { _LastBuySuperList = value; }
        }

        private bool _IsYunGouMergetRef;
        /// <summary>
        /// Highest number in use is 16, so a new member takes 17 or above. This required bool is
        /// always written.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name=@"IsYunGouMergetRef", DataFormat = DataFormat.Default)]
        public bool IsYunGouMergetRef
        {
            get { return _IsYunGouMergetRef; }
            set { _IsYunGouMergetRef = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
