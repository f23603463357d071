/*
 * Field-less protobuf-net message whose type alone signals the request.
 */
namespace Shark
{
	using System;
	using ProtoBuf;
	
	#region Messages
	[ProtoContract(Name=@"CG_RequestGuildBlessInfo")]
	[Serializable]
	public class CG_RequestGuildBlessInfo : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// Lazily allocates the unknown-field store only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	#endregion
	
}
