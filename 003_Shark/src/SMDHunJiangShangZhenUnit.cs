using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
	[ProtoContract(Name = @"SMDHunJiangShangZhenUnit")]
    [Serializable]
	public class SMDHunJiangShangZhenUnit : IExtensible
	{
		private int _Index;
		private int _HunJiangId;
		private readonly List<SMDHunJiangItemUnit> _EquipList = new List<SMDHunJiangItemUnit>();
		private bool _IsActive;
		private IExtension extensionObject;

		public SMDHunJiangShangZhenUnit()
		{ }

		[ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
		public int Index
		{
			get
			{
				return _Index;
			}
			set
			{
				_Index = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = @"HunJiangId", DataFormat = DataFormat.TwosComplement)]
		public int HunJiangId
		{
			get
			{
				return _HunJiangId;
			}
			set
			{
				_HunJiangId = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = @"IsActive", DataFormat = DataFormat.Default)]
		public bool IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				_IsActive = value;
			}
		}

		[ProtoMember(4, Name = @"EquipList", DataFormat = DataFormat.Default)]
		public List<SMDHunJiangItemUnit> EquipList
		{
			get
			{
				return _EquipList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
