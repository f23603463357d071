/*
 * Defines the protobuf-net contract for one entry of SMDPeiShiData.PeiShiList: a required int Id
 * and a required long ExpireTime, both ZigZag-encoded.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDPeiShiUnitData")]
    [global::System.Serializable]
    public class SMDPeiShiUnitData : global::ProtoBuf.IExtensible
    {
        public SMDPeiShiUnitData()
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
        /// ZigZag on a long maps n to (n &lt;&lt; 1) ^ (n &gt;&gt; 63), so -1 is written as 1 and 1
        /// as 2. Readers must use the same format for this tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ExpireTime",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
