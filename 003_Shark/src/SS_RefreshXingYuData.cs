/*
 * Protobuf-net message with a required SMDStarCraftServerRankUnit at field 1 and an optional
 * SMDStarCraftUserRankUnit at field 2, plus an extension store for fields not declared here.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SS_RefreshXingYuData")]
	public class SS_RefreshXingYuData : global::ProtoBuf.IExtensible
	{
		public SS_RefreshXingYuData() {}
		
        private SMDStarCraftServerRankUnit _ServerData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ServerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SMDStarCraftServerRankUnit ServerData
        {
            get { return _ServerData; }
            set { _ServerData = value; }
        }
        /// <summary>
        /// UserData defaults to null and carries DefaultValue(null), unlike the required
        /// ServerData. It is skipped when null and stays null after reading a message that lacks
        /// field 2.
        /// </summary>
        private SMDStarCraftUserRankUnit _UserData = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  SMDStarCraftUserRankUnit UserData
        {
            get { return _UserData; }
            set { _UserData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
