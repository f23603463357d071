/*
 * Defines the protobuf-net contract for one entry of SMDGuideGrowUpData, with a required Id,
 * Process and Status, each an int.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDGuideGrowUpUnitData")]
    [global::System.Serializable]
    public class SMDGuideGrowUpUnitData : global::ProtoBuf.IExtensible
    {
        public SMDGuideGrowUpUnitData()
        {
        }

        private int _Id;

        /// <summary>
        /// Only Id uses ZigZag, where -1 is encoded as 1 in one byte. Process and Status use
        /// TwosComplement, where -1 takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id",
            DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Process;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Process",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Process
        {
            get { return _Process; }
            set { _Process = value; }
        }

        private int _Status;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Status",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Stores fields from the wire whose tags this class does not declare. GetExtensionObject
        /// creates it on first use when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
