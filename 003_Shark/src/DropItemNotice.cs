/*
 * protobuf-net record describing one drop notice, with nine required fields (tags 1 to 9): time,
 * user name and guid, scene, monster name, drop type, FindID, item count and item id. Two optional
 * ints follow, WorldServerType (tag 10) and NoticeType (tag 11). Required fields are always
 * written, zero included, while the optional ones sit in nullable fields and are written only when
 * ShouldSerialize reports them set. Instances travel inside the lists of GC_DropNotice_Ret.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DropItemNotice")]
	public class DropItemNotice : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The class places no unit or range on this value; it is stored and sent as given, as a
		/// signed varint.
		/// </summary>
		private long _Time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Time
		{
			get { return _Time; }
			set { _Time = value; }
		}
		
		/// <summary>
		/// Strings use length-prefixed UTF-8 (DataFormat.Default), and the setter takes whatever it
		/// is given without checks.
		/// </summary>
		private string _UserName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		
		private long _UserGuid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long UserGuid
		{
			get { return _UserGuid; }
			set { _UserGuid = value; }
		}
		
		private int _SceneId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneId
		{
			get { return _SceneId; }
			set { _SceneId = value; }
		}
		
		private string _MonsterName;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MonsterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MonsterName
		{
			get { return _MonsterName; }
			set { _MonsterName = value; }
		}
		
		private int _DropType;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"DropType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DropType
		{
			get { return _DropType; }
			set { _DropType = value; }
		}
		
		private long _FindID;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FindID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long FindID
		{
			get { return _FindID; }
			set { _FindID = value; }
		}
		
		private int _ItemCount;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemCount
		{
			get { return _ItemCount; }
			set { _ItemCount = value; }
		}
		
		private int _ItemId;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		
		/// <summary>
		/// Optional from tag 10 on: null here means the peer did not send it, while the
		/// WorldServerType getter then returns 0.
		/// </summary>
		private int? _WorldServerType;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WorldServerType
		{
			get { return _WorldServerType ?? default(int); }
			set { _WorldServerType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WorldServerTypeSpecified
		{
			get { return _WorldServerType != null; }
			// Acts only on a change of state: setting true while null stores 0, and setting false
			// while a value is held drops it. Any other call leaves the field as is.
			set { if (value == (_WorldServerType == null)) _WorldServerType = value ? WorldServerType : (int?)null; }
		}
		private bool ShouldSerializeWorldServerType() { return WorldServerTypeSpecified; }
		private void ResetWorldServerType() { WorldServerTypeSpecified = false; }
		
		/// <summary>
		/// Same optional pattern as WorldServerType, under tag 11; read NoticeTypeSpecified to tell
		/// an unsent field from a sent 0.
		/// </summary>
		private int? _NoticeType;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"NoticeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NoticeType
		{
			get { return _NoticeType ?? default(int); }
			set { _NoticeType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NoticeTypeSpecified
		{
			get { return _NoticeType != null; }
			set { if (value == (_NoticeType == null)) _NoticeType = value ? NoticeType : (int?)null; }
		}
		private bool ShouldSerializeNoticeType() { return NoticeTypeSpecified; }
		private void ResetNoticeType() { NoticeTypeSpecified = false; }
		/// <summary>
		/// Holds fields read from the wire whose tags match no member here, so they are written
		/// back on re-serialising. It is created lazily when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
