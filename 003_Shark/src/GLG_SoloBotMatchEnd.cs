/*
 * Defines a protobuf-net message of four required fields: a host internal IP string, a 64-bit
 * HostGuid, an int Result and an int CurSeason. Result and CurSeason are bare ints with no
 * enumeration or range enforced here, so sender and reader must agree on their values. Field
 * numbers 1 to 4 form the wire contract: renaming a property does not change the binary format,
 * but renumbering does.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>天梯赛匹配机器人成功 1v1机器人匹配</summary>
    [global::System.Serializable, ProtoContract(Name = @"GLG_SoloBotMatchEnd")]
    public partial class GLG_SoloBotMatchEnd : global::ProtoBuf.IExtensible
    {
        public GLG_SoloBotMatchEnd() { }

        private string _HostInternalIp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"HostInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostInternalIp
        {
            get { return _HostInternalIp; }
            set { _HostInternalIp = value; }
        }

        private long _HostGuid;
		/// <summary>
		/// TwosComplement writes the guid as a signed varint, so a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"HostGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long HostGuid
		{
			get { return _HostGuid; }
			set { _HostGuid = value; }
		}

        private int _Result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _CurSeason;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"CurSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeason
        {
            get { return _CurSeason; }
            set { _CurSeason = value; }
        }
        /// <summary>
        /// Keeps undeclared fields read from the wire so that reserializing does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
