/*
 * Reply to the strengthen request with six required fields: the resulting Level, CurHopeExp,
 * EquipPart, two success flags and an integer StrResult. All of them are written even when 0 or
 * false, so the receiver always sees every field.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 大神装强化返回
    /// </summary>
	[Serializable, ProtoContract(Name=@"GC_GodEquipStrengthen_Ret")]
	public partial class GC_GodEquipStrengthen_Ret : IExtensible
	{
		public GC_GodEquipStrengthen_Ret(){}
		
		private int _Level;
		[ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		private int _CurHopeExp;
		[ProtoMember(2, IsRequired = true, Name=@"CurHopeExp", DataFormat = DataFormat.TwosComplement)]
		public int CurHopeExp
		{
			get { return _CurHopeExp; }
			set { _CurHopeExp = value; }
		}
		private int _EquipPart;
		[ProtoMember(3, IsRequired = true, Name=@"EquipPart", DataFormat = DataFormat.TwosComplement)]
		public int EquipPart
		{
			get { return _EquipPart; }
			set { _EquipPart = value; }
		}
		private bool _Succ;
		[ProtoMember(4, IsRequired = true, Name=@"Succ", DataFormat = DataFormat.Default)]
		public bool Succ
		{
			get { return _Succ; }
			set { _Succ = value; }
		}
		/// <summary>
		/// Succ and HopeSucc are separate flags, so a reply can carry any of the four true/false
		/// combinations; this class does not tie either flag to the other.
		/// </summary>
		private bool _HopeSucc;
		[ProtoMember(5, IsRequired = true, Name=@"HopeSucc", DataFormat = DataFormat.Default)]
		public bool HopeSucc
		{
			get { return _HopeSucc; }
			set { _HopeSucc = value; }
		}
		/// <summary>
		/// A plain int with no enum attached in this class, so its meaning comes from whatever
		/// reads it.
		/// </summary>
		private int _StrResult;
		[ProtoMember(6, IsRequired = true, Name=@"StrResult", DataFormat = DataFormat.TwosComplement)]
		public int StrResult
		{
			get { return _StrResult; }
			set { _StrResult = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
