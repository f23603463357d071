/*
 * Protobuf-net message carrying a GroupPointId, a Count, and three repeated fields: one list of
 * integer ids and two lists of floats. The lists are exposed read-only and created in their field
 * initializers, so they are never null; during deserialization protobuf-net appends into them, and
 * senders fill them with Add. Nothing in this class checks that Count matches any list length.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SyncAllGroupPointObjPos")]
	public class GC_SyncAllGroupPointObjPos : global::ProtoBuf.IExtensible
	{
		public GC_SyncAllGroupPointObjPos() {}
		
        private int _GroupPointId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GroupPointId
        {
            get { return _GroupPointId; }
            set { _GroupPointId = value; }
        }
        private int _Count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// The list is not packed, so each element is written with its own field-3 tag. An empty
        /// list writes nothing at all.
        /// </summary>
        private readonly List<int> _ObjIdList = new List<int>();
        [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"ObjIdList")]
        public List<int> ObjIdList
        {
            get { return _ObjIdList; }
        }
        private readonly List<float> _ObjXPosList = new List<float>();
        /// <summary>
        /// FixedSize stores each float in four bytes, which is the standard protobuf wire size for
        /// a float.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.FixedSize, Name=@"ObjXPosList")]
        public List<float> ObjXPosList
        {
            get { return _ObjXPosList; }
        }
        private readonly List<float> _ObjZPosList = new List<float>();
        [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.FixedSize, Name=@"ObjZPosList")]
        public List<float> ObjZPosList
        {
            get { return _ObjZPosList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
