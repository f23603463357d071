/*
 * Defines the protobuf-net contract for SMDZhenFa: three required ZigZag int fields, Id, Level and
 * Exp, under tags 1 to 3.
 */
using System;

namespace Shark
{
	[global::ProtoBuf.ProtoContract(Name=@"SMDZhenFa")]
	[global::System.Serializable]
	public class SMDZhenFa : global::ProtoBuf.IExtensible
	{
		public SMDZhenFa() {}
			
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		private int _Level;
		/// <summary>
		/// Level and Exp are written even when 0 because IsRequired is set. ZigZag keeps small
		/// negative values to one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		
		private int _Exp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Exp
		{
			get { return _Exp; }
			set { _Exp = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	

}
