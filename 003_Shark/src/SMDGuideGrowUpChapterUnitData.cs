/*
 * Defines the protobuf-net contract for one chapter entry of SMDGuideGrowUpData, with ChapterId,
 * ProcessNum and GetStatus as required int fields.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name = @"SMDGuideGrowUpChapterUnitData")]
    [global::System.Serializable]
    public class SMDGuideGrowUpChapterUnitData : global::ProtoBuf.IExtensible
    {
        public SMDGuideGrowUpChapterUnitData()
        {
        }

        private int _ChapterId;

        /// <summary>
        /// All three fields use TwosComplement, so a negative value costs ten bytes on the wire.
        /// Because IsRequired is set, 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ChapterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChapterId
        {
            get { return _ChapterId; }
            set { _ChapterId = value; }
        }

        private int _ProcessNum;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ProcessNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProcessNum
        {
            get { return _ProcessNum; }
            set { _ProcessNum = value; }
        }

        private int _GetStatus;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GetStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GetStatus
        {
            get { return _GetStatus; }
            set { _GetStatus = value; }
        }

        /// <summary>
        /// Keeps fields with undeclared tags, so they are not lost when the object is read and then
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the field by ref so the helper can create and store the extension in place.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject,
                createIfMissing);
        }
    }
}
