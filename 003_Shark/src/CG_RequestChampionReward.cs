/*
 * Empty protobuf-net message contract with no declared fields; only its type identifies it.
 */
namespace Shark
{
	using System;
	using ProtoBuf;
	
	#region Messages
	[ProtoContract(Name=@"CG_RequestChampionReward")]
	[Serializable]
	public class CG_RequestChampionReward : IExtensible
	{
		/// <summary>
		/// Keeps unrecognized fields so they survive re-serialization.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	#endregion
	
}
