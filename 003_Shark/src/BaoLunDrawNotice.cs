/*
 * Carries one draw notice as a protobuf-net message: a user name, a user guid, a money amount and
 * a multiplier that are always written, plus an optional notice time. The time is kept in a
 * nullable field so that an unset time and a time of zero stay distinct, and the Specified,
 * ShouldSerialize and Reset members let protobuf-net skip that tag when the time is unset.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

using Shark;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"BaoLunDrawNotice")]
    public class BaoLunDrawNotice : IExtensible
    {
        private string _UserName;
        private long _UserGuid;
        private int _MoneyNum;
        private int _MulNum;
        /// <summary>
        /// Null means the notice time was never set; NoticeTime then reads 0, so check
        /// NoticeTimeSpecified to tell an absent time from zero.
        /// </summary>
        private long? _NoticeTime;

        [ProtoMember(1, IsRequired = true, Name = @"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative guid costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"UserGuid", DataFormat = DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"MoneyNum", DataFormat = DataFormat.TwosComplement)]
        public int MoneyNum
        {
            get { return _MoneyNum; }
            set { _MoneyNum = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"MulNum", DataFormat = DataFormat.TwosComplement)]
        public int MulNum
        {
            get { return _MulNum; }
            set { _MulNum = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"NoticeTime", DataFormat = DataFormat.TwosComplement)]
        public long NoticeTime
        {
            get { return _NoticeTime ?? default(long); }
            set { _NoticeTime = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool NoticeTimeSpecified
        {
            get { return _NoticeTime != null; }
            // Acts only when the requested presence differs from the current one: true on an unset
            // field stores 0 (the getter's default), false on a set field clears it, and asking
            // for the current state leaves the value untouched.
            set { if (value == (_NoticeTime == null)) _NoticeTime = value ? NoticeTime : (long?)null; }
        }

        private bool ShouldSerializeNoticeTime()
        {
            return NoticeTimeSpecified;
        }

        private void ResetNoticeTime()
        {
            NoticeTimeSpecified = false;
        }


        /// <summary>
        /// Holds fields whose tags this class does not know, so they survive a read-then-write
        /// round trip; it is created lazily when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
