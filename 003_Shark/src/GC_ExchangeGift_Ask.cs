/*
 * Protobuf-net message with no declared fields, identified only by its type.
 */
namespace Shark
{
	using System;
	using ProtoBuf;
	
	#region Messages
	[ProtoContract(Name=@"GC_ExchangeGift_Ask")]
	[Serializable]
	public class GC_ExchangeGift_Ask : IExtensible
	{
		/// <summary>
		/// Stays null until an extension store is requested.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	#endregion
	
}
