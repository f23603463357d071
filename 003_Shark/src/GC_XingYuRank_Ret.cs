/*
 * Protobuf-net message holding a required rank type, two repeated rank lists
 * (SMDStarCraftServerRankUnit and SMDStarCraftUserRankUnit), and one optional single entry of each
 * of those types. The lists are created up front with no setter, so they are never null and
 * readers append to them. The single entries default to null and are left off the wire when null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_XingYuRank_Ret")]
	public class GC_XingYuRank_Ret : global::ProtoBuf.IExtensible
	{
		public GC_XingYuRank_Ret() {}
		
        private int _XingYuRankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"XingYuRankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingYuRankType
        {
            get { return _XingYuRankType; }
            set { _XingYuRankType = value; }
        }
        /// <summary>
        /// Field 2 is repeated: each unit is its own length-delimited entry, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<SMDStarCraftServerRankUnit> _ServerRankData = new List<SMDStarCraftServerRankUnit>();
        [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"ServerRankData")]
        public List<SMDStarCraftServerRankUnit> ServerRankData
        {
            get { return _ServerRankData; }
        }
        private readonly List<SMDStarCraftUserRankUnit> _UserRankData = new List<SMDStarCraftUserRankUnit>();
        [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"UserRankData")]
        public List<SMDStarCraftUserRankUnit> UserRankData
        {
            get { return _UserRankData; }
        }
        /// <summary>
        /// This entry is optional. A null value is not written and stays null after reading, so a
        /// missing entry is never confused with one holding default values.
        /// </summary>
        private SMDStarCraftServerRankUnit _MyServerRankData = null;
        [DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MyServerRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDStarCraftServerRankUnit MyServerRankData
        {
            get { return _MyServerRankData; }
            set { _MyServerRankData = value;}
        }
        /// <summary>
        /// The same rule as MyServerRankData applies here at field 5. Attribute order does not
        /// matter to protobuf-net.
        /// </summary>
        private SMDStarCraftUserRankUnit _MyUserRankData = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MyUserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDStarCraftUserRankUnit MyUserRankData
        {
            get { return _MyUserRankData; }
            set { _MyUserRankData = value;}
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
