/*
 * A protobuf-net message carrying one required 32-bit integer, Param1, at tag 1, encoded as a
 * varint and written even when it is 0; a negative value takes ten bytes.
 */
using System;
using ProtoBuf;

namespace Shark
{
	[Serializable, ProtoContract(Name=@"CG_GetNewBaseAttr")]
	public class CG_GetNewBaseAttr : IExtensible
	{
		public CG_GetNewBaseAttr() {}
		
		private int _Param1;
		[ProtoMember(1, IsRequired = true, Name=@"Param1", DataFormat = DataFormat.TwosComplement)]
		public int Param1
		{
			get { return _Param1; }
			set { _Param1 = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
