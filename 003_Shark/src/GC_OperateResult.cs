/*
 * Message with a single required integer, OperateResultId, written even when 0. A receiver
 * therefore gets 0, rather than a missing field, if the sender never set it.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 统一返回后端的操作结果, 不同类型操作结果提示ID不同, 并且那些操作结果ID是程序定义的定值
    /// </summary>
	[Serializable, ProtoContract(Name=@"GC_OperateResult")]
	public partial class GC_OperateResult : IExtensible
	{
		public GC_OperateResult(){}
		
		private int _OperateResultId;
		[ProtoMember(1, IsRequired = true, Name=@"OperateResultId", DataFormat = DataFormat.TwosComplement)]
		public int OperateResultId
		{
			get { return _OperateResultId; }
			set { _OperateResultId = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
