/*
 * Defines a protobuf-net message for a newly created trap, carrying its server object id, model
 * id, facing direction, owner id, X and Z position and a start effect id. Instances are plain data
 * holders that protobuf-net reads and writes property by property using the tag numbers in the
 * attributes. Fields whose tags the class doesn't declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace Shark
{
	#region Request, Response

	#endregion

	#region Notifications

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Create_Trap")]
	public class GC_Create_Trap : global::ProtoBuf.IExtensible
	{
		private int _m_ServerObjId;
		private int _m_ModelId;
		
		/// <summary>
		/// Every member is marked required, so protobuf-net writes it even when it holds the
		/// default zero. With TwosComplement an int is a plain varint, so a negative id such as -1
		/// takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_ServerObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ServerObjId
		{
			get { return _m_ServerObjId; }
			set { _m_ServerObjId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_ModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_ModelId
		{
			get { return _m_ModelId; }
			set { _m_ModelId = value; }
		}
		
		private float _m_FaceDir;
		
		/// <summary>
		/// FixedSize writes the float as four raw bytes whatever its value, so this field always
		/// costs four bytes plus its tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"m_FaceDir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float m_FaceDir
		{
			get { return _m_FaceDir; }
			set { _m_FaceDir = value; }
		}
		
		private int _m_OwnerId;
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"m_OwnerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_OwnerId
		{
			get { return _m_OwnerId; }
			set { _m_OwnerId = value; }
		}
		private float _m_posX;
		
		/// <summary>
		/// The position carries only X and Z coordinates.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"m_posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float m_posX
		{
			get { return _m_posX; }
			set { _m_posX = value; }
		}
		private float _m_posZ;
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"m_posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float m_posZ
		{
			get { return _m_posZ; }
			set { _m_posZ = value; }
		}
		
		private int _m_StartEffectId;
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"m_StartEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int m_StartEffectId
		{
			get { return _m_StartEffectId; }
			set { _m_StartEffectId = value; }
		}
		/// <summary>
		/// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
		/// fields read from the wire whose tags this class doesn't declare, so they survive a read
		/// followed by a rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

}
