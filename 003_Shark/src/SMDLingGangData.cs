/*
 * Defines two protobuf-net messages: a record of levels, experience, points and a last level-up
 * id, and a skill entry of id and level that the record carries as a repeated field. Every scalar
 * is a plain field rather than a nullable one, so there is no Specified flag and an unset value
 * cannot be told apart from 0. All numbers use ZigZag encoding, which keeps small negative values
 * short on the wire.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDLingGangData")]
	public class SMDLingGangData : global::ProtoBuf.IExtensible
	{
		public SMDLingGangData() {}
		
		/// <summary>
		/// Created once and exposed without a setter, so it is never null. Deserialization adds
		/// SMDLingGangSkillData items to this same instance.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDLingGangSkillData> _SkillList = new System.Collections.Generic.List<SMDLingGangSkillData>();
		private int _LingGangLevel;
		private long _LingGangExp;
		private int _LingGangStepLevel;
		private int _LingGangStepExp;
		private long _LingGangValue;
		private int _TotlePoint;
		private int _UnUsePoint;
		private int _LastLevelUpId;
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// ZigZag maps -1 to 1 and 1 to 2 before the varint step, so a negative level costs one
		/// byte instead of the ten a two's-complement negative needs. IsRequired writes this field
		/// even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LingGangLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int LingGangLevel
		{
			get { return _LingGangLevel; }
			set { _LingGangLevel = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LingGangExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long LingGangExp
		{
			get { return _LingGangExp; }
			set { _LingGangExp = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LingGangStepLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int LingGangStepLevel
		{
			get { return _LingGangStepLevel; }
			set { _LingGangStepLevel = value; }
		}
		
		/// <summary>
		/// IsRequired false on a plain int means protobuf-net skips the field when it is 0. A
		/// reader that finds it absent also sees 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"LingGangStepExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int LingGangStepExp
		{
			get { return _LingGangStepExp; }
			set { _LingGangStepExp = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"LingGangValue", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long LingGangValue
		{
			get { return _LingGangValue; }
			set { _LingGangValue = value; }
		}
		
		/// <summary>
		/// Each skill is written as a nested message under tag 6, one tag per entry.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name = @"SkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<SMDLingGangSkillData> SkillList
		{
			get { return _SkillList; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TotlePoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int TotlePoint
		{
			get { return _TotlePoint; }
			set { _TotlePoint = value; }
		}
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"UnUsePoint", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int UnUsePoint
		{
			get { return _UnUsePoint; }
			set { _UnUsePoint = value; }
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"LastLevelUpId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int LastLevelUpId
		{
			get { return _LastLevelUpId; }
			set { _LastLevelUpId = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds one skill's id and level. Both are required, so both are written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDLingGangSkillData")]
	public class SMDLingGangSkillData : global::ProtoBuf.IExtensible
	{
		public SMDLingGangSkillData() {}
		
		private int _Id;
		private int _Level;
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
