/*
 * Defines a protobuf-net message with the same eight tags, types and formats as
 * GL_CreateBattle_Ret: a required character id and optional room, scene, IP and port values.
 * Presence of each optional field is the nullness of its backing field. Getters turn absence into
 * 0 or "", and the Specified, ShouldSerialize and Reset members let callers and protobuf-net see
 * or clear it. Because the wire layout matches field for field, a change to one class's tags or
 * formats makes the two messages diverge.
 */
namespace Shark
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	[global::System.Serializable, ProtoContract(Name=@"GL_JoinBattle_Ret")]
	public class GL_JoinBattle_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required value. It has no presence flag and is serialized even when left at 0.
		/// </summary>
		private long _Charguid;
		private int? _RoomId;
		private int? _SceneClassId;
		private int? _SceneInstId;
		private int? _CopySceneId;
		private string _InternalServerIp;
		private string _ExternalServerIp;
		private int? _port;
		/// <summary>
		/// Tag 1 is what identifies this field on the wire. Renaming the property keeps
		/// compatibility, but changing the number does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int RoomId
		{
			get { return _RoomId?? default(int); }
			set { _RoomId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RoomIdSpecified
		{
			get { return _RoomId != null; }
			// Example: with _RoomId = 7, setting false makes it null. Setting true afterwards
			// stores the getter's fallback, 0, not the old 7.
			set { if (value == (_RoomId == null)) _RoomId = value ? this.RoomId : (int?)null; }
		}
		private bool ShouldSerializeRoomId() { return RoomIdSpecified; }
		/// <summary>
		/// Turning presence off also drops the stored value, so the getter goes back to 0.
		/// </summary>
		private void ResetRoomId() { RoomIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int SceneClassId
		{
			get { return _SceneClassId?? default(int); }
			set { _SceneClassId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SceneClassIdSpecified
		{
			get { return _SceneClassId != null; }
			set { if (value == (_SceneClassId == null)) _SceneClassId = value ? this.SceneClassId : (int?)null; }
		}
		private bool ShouldSerializeSceneClassId() { return SceneClassIdSpecified; }
		private void ResetSceneClassId() { SceneClassIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int SceneInstId
		{
			get { return _SceneInstId?? default(int); }
			set { _SceneInstId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SceneInstIdSpecified
		{
			get { return _SceneInstId != null; }
			set { if (value == (_SceneInstId == null)) _SceneInstId = value ? this.SceneInstId : (int?)null; }
		}
		private bool ShouldSerializeSceneInstId() { return SceneInstIdSpecified; }
		private void ResetSceneInstId() { SceneInstIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int CopySceneId
		{
			get { return _CopySceneId?? default(int); }
			set { _CopySceneId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CopySceneIdSpecified
		{
			get { return _CopySceneId != null; }
			set { if (value == (_CopySceneId == null)) _CopySceneId = value ? this.CopySceneId : (int?)null; }
		}
		private bool ShouldSerializeCopySceneId() { return CopySceneIdSpecified; }
		private void ResetCopySceneId() { CopySceneIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"InternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string InternalServerIp
		{
			// Null falls back to "". Assigning null marks the field absent, whereas assigning ""
			// keeps it present and sends an empty string.
			get { return _InternalServerIp?? ""; }
			set { _InternalServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool InternalServerIpSpecified
		{
			get { return _InternalServerIp != null; }
			// Setting true on an absent string stores "", which makes the field present and
			// serialized as empty.
			set { if (value == (_InternalServerIp == null)) _InternalServerIp = value ? this.InternalServerIp : (string)null; }
		}
		private bool ShouldSerializeInternalServerIp() { return InternalServerIpSpecified; }
		private void ResetInternalServerIp() { InternalServerIpSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ExternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ExternalServerIp
		{
			get { return _ExternalServerIp?? ""; }
			set { _ExternalServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ExternalServerIpSpecified
		{
			get { return _ExternalServerIp != null; }
			set { if (value == (_ExternalServerIp == null)) _ExternalServerIp = value ? this.ExternalServerIp : (string)null; }
		}
		private bool ShouldSerializeExternalServerIp() { return ExternalServerIpSpecified; }
		private void ResetExternalServerIp() { ExternalServerIpSpecified = false; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int port
		{
			// Returns 0 if no port was supplied. Use portSpecified to tell that apart from an
			// explicit 0.
			get { return _port?? default(int); }
			set { _port = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool portSpecified
		{
			get { return _port != null; }
			set { if (value == (_port == null)) _port = value ? this.port : (int?)null; }
		}
		private bool ShouldSerializeport() { return portSpecified; }
		private void Resetport() { portSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false this returns the existing store or nothing. With true it
		/// creates the store on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
