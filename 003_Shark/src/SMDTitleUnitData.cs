/*
 * Defines the protobuf-net contract for one title entry, with a required int Id and two required
 * long times, ExpireTime and GetTime.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDTitleUnitData")]
    [global::System.Serializable]
    public class SMDTitleUnitData : global::ProtoBuf.IExtensible
    {
        public SMDTitleUnitData()
        {
        }

        private int _Id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _ExpireTime;

        /// <summary>
        /// ExpireTime is ZigZag while GetTime below is TwosComplement, though both are long. A
        /// value of 1 is written as 2 under ZigZag and as 1 under TwosComplement, so each tag's
        /// format is fixed once data exists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ExpireTime",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private long _GetTime;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GetTime",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GetTime
        {
            get { return _GetTime; }
            set { _GetTime = value; }
        }

        /// <summary>
        /// Holds fields with unknown tags so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
