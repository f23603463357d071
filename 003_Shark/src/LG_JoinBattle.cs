/*
 * Defines a protobuf-net message whose first five fields (character id, room, scene class, scene
 * instance, copy scene) are required. Session, a nested SMDFullUserData and two strings are
 * optional. Required values sit in plain fields and are always written, while optional strings use
 * null for absence, exposed through the Specified/ShouldSerialize/Reset members, and the nested
 * message is left out while null.
 */
namespace Shark
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	[global::System.Serializable, ProtoContract(Name=@"LG_JoinBattle")]
	public class LG_JoinBattle : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Tags 1–5 are required, so these are plain value fields: 0 here is sent as 0, not treated
		/// as absent.
		/// </summary>
		private long _Charguid;
		private int _RoomId;
		private int _SceneClassId;
		private int _SceneInstId;
		private int _CopySceneId;
		private string _Session;
		private string _InternalServerIp;
		private string _ServerName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		/// <summary>
		/// ZigZag keeps negative ids short on the wire. Both ends must agree on this format for tag
		/// 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int RoomId
		{
			get { return _RoomId; }
			set { _RoomId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int SceneClassId
		{
			get { return _SceneClassId; }
			set { _SceneClassId = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int SceneInstId
		{
			get { return _SceneInstId; }
			set { _SceneInstId = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int CopySceneId
		{
			get { return _CopySceneId; }
			set { _CopySceneId = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Session
		{
			// Falls back to "" when absent. Use SessionSpecified to tell an absent session from an
			// empty one.
			get { return _Session?? ""; }
			set { _Session = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SessionSpecified
		{
			get { return _Session != null; }
			// Clearing presence nulls the string. Setting it again yields "", not the earlier
			// text.
			set { if (value == (_Session == null)) _Session = value ? this.Session : (string)null; }
		}
		private bool ShouldSerializeSession() { return SessionSpecified; }
		private void ResetSession() { SessionSpecified = false; }

		/// <summary>
		/// Null means the nested message is absent. DefaultValue(null) marks null as the default
		/// value.
		/// </summary>
		private SMDFullUserData _Fulldata = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Fulldata", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDFullUserData Fulldata
		{
			get { return _Fulldata; }
			set { _Fulldata = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"InternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string InternalServerIp
		{
			get { return _InternalServerIp?? ""; }
			// Assigning null here marks tag 8 absent again.
			set { _InternalServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool InternalServerIpSpecified
		{
			get { return _InternalServerIp != null; }
			set { if (value == (_InternalServerIp == null)) _InternalServerIp = value ? this.InternalServerIp : (string)null; }
		}
		private bool ShouldSerializeInternalServerIp() { return InternalServerIpSpecified; }
		private void ResetInternalServerIp() { InternalServerIpSpecified = false; }

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerName
		{
			get { return _ServerName?? ""; }
			set { _ServerName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerNameSpecified
		{
			get { return _ServerName != null; }
			set { if (value == (_ServerName == null)) _ServerName = value ? this.ServerName : (string)null; }
		}
		private bool ShouldSerializeServerName() { return ServerNameSpecified; }
		private void ResetServerName() { ServerNameSpecified = false; }

		/// <summary>
		/// Carries unrecognized tags from input across a deserialize/serialize round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
