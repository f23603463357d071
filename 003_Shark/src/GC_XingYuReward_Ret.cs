/*
 * Protobuf-net message with a required RewardType, an optional Id whose presence is tracked by a
 * nullable backing field, and four repeated integer lists. The lists are never null and have no
 * setters, so readers append and writers call Add. The class does not require Items and ItemNums,
 * or CopyItems and CopyItemNums, to have equal lengths.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_XingYuReward_Ret")]
	public class GC_XingYuReward_Ret : global::ProtoBuf.IExtensible
	{
		public GC_XingYuReward_Ret() {}
		
        private int _RewardType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        /// <summary>
        /// Null marks field 2 as absent. The Id getter maps that null to 0, so IdSpecified is the
        /// only way to tell an absent field from a sent 0.
        /// </summary>
        private int? _Id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id ?? default(int); }
            set { _Id = value; }
        }
        [XmlIgnore]
		[Browsable(false)]
        public bool IdSpecified
        {
            get { return _Id != null; }
            set
            {
                // The state changes only on a real toggle: IdSpecified=true with Id null stores 0,
                // and false clears Id to null. For example, Id=3 followed by IdSpecified=false
                // makes Id read 0 and drops field 2.
                if (value == (_Id == null)) _Id = value ? Id : (int?)null;
            }
        }
        private bool ShouldSerializeId() { return IdSpecified; }
        private void ResetId() { IdSpecified = false; }

        /// <summary>
        /// The list is not packed, so each integer carries its own field-3 tag. The same holds for
        /// fields 4 to 6.
        /// </summary>
        private readonly List<int> _Items = new List<int>();
        [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"Items")]
        public List<int> Items
        {
            get { return _Items; }
        }
        private readonly List<int> _ItemNums = new List<int>();
        [global::ProtoBuf.ProtoMember(4, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"ItemNums")]
        public List<int> ItemNums
        {
            get { return _ItemNums; }
        }
        private readonly List<int> _CopyItems = new List<int>();
        [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"CopyItems")]
        public List<int> CopyItems
        {
            get { return _CopyItems; }
        }
        private readonly List<int> _CopyItemNums = new List<int>();
        [global::ProtoBuf.ProtoMember(6, DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Name=@"CopyItemNums")]
        public List<int> CopyItemNums
        {
            get { return _CopyItemNums; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
