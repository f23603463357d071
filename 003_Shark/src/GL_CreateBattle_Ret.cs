/*
 * Defines a protobuf-net message pairing a required character id (tag 1) with seven optional room,
 * scene and server-address fields. Each optional field is held as null until assigned, so an
 * untouched field stays distinct from one set to 0 or "". The public getter hides that null by
 * returning 0 or "", while the matching Specified property and the ShouldSerialize/Reset pair read
 * and change presence. protobuf-net finds those two methods by name and writes an optional field
 * only when its ShouldSerialize method returns true.
 */
namespace Shark
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	[global::System.Serializable, ProtoContract(Name=@"GL_CreateBattle_Ret")]
	public class GL_CreateBattle_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Not nullable, because tag 1 is required and is written even when it holds 0.
		/// </summary>
		private long _Charguid;
		/// <summary>
		/// Null means absent. A field explicitly set to 0 is still sent, while one never assigned
		/// is left off the wire.
		/// </summary>
		private int? _RoomId;
		private int? _SceneClassId;
		private int? _SceneInstId;
		private int? _CopySceneId;
		private string _InternalServerIp;
		private string _ExternalServerIp;
		private int? _port;
		/// <summary>
		/// ZigZag turns signed values into small unsigned varints (0→0, -1→1, 1→2), so small
		/// negative numbers stay short. The tag and format must match the peer's definition, or the
		/// value is misread.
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
			// Gives 0 both when the field was never set and when it was absent from the input.
			// Check RoomIdSpecified to tell either case from a real 0.
			get { return _RoomId?? default(int); }
			set { _RoomId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RoomIdSpecified
		{
			get { return _RoomId != null; }
			// Acts only when the requested state differs from the current one. Setting true on a
			// null field stores this.RoomId, which is 0 at that moment, so the field becomes
			// present with value 0. Setting false on a present field clears it to null.
			set { if (value == (_RoomId == null)) _RoomId = value ? this.RoomId : (int?)null; }
		}
		/// <summary>
		/// Returning false keeps tag 2 out of the serialized output.
		/// </summary>
		private bool ShouldSerializeRoomId() { return RoomIdSpecified; }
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
			get { return _InternalServerIp?? ""; }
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
		/// <summary>
		/// Keeps fields read during deserialization whose tags this class does not declare, so they
		/// are written back out if the object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
