/*
 * Message pairing a RoundConfigId with a ResponseId, both required integers that are written even
 * when 0. Neither field is optional, so a sender should set both before sending, or the receiver
 * gets 0.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 通知给客户端指定的MissionRound使用对应指定的UI表现
    /// </summary>
	[Serializable, ProtoContract(Name=@"GC_MissionRoundResponse")]
	public partial class GC_MissionRoundResponse : IExtensible
	{
		public GC_MissionRoundResponse(){}
		
		private int _RoundConfigId;
		[ProtoMember(1, IsRequired = true, Name=@"RoundConfigId", DataFormat = DataFormat.TwosComplement)]
		public int RoundConfigId
		{
			get { return _RoundConfigId; }
			set { _RoundConfigId = value; }
		}
		/// <summary>
		/// A plain varint like RoundConfigId, so a negative id still round-trips but takes ten
		/// bytes.
		/// </summary>
		private int _ResponseId;
		[ProtoMember(2, IsRequired = true, Name=@"ResponseId", DataFormat = DataFormat.TwosComplement)]
		public int ResponseId
		{
			get { return _ResponseId; }
			set { _ResponseId = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
