using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDHunJiangItemUnit")]
    [Serializable]
    public class SMDHunJiangItemUnit : IExtensible
	{
		private int _Id;
		private long _Guid;
		private int _StarCount;
		private readonly List<int> _AttrAndValue = new List<int>();
		private int _Level;
		private int _Exp;
		private IExtension extensionObject;

		public SMDHunJiangItemUnit()
		{ }

		[ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
		public long Guid
		{
			get
			{
				return _Guid;
			}
			set
			{
				_Guid = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = @"StarCount", DataFormat = DataFormat.TwosComplement)]
		public int StarCount
		{
			get
			{
				return _StarCount;
			}
			set
			{
				_StarCount = value;
			}
		}

		[ProtoMember(4, Name = @"AttrAndValue", DataFormat = DataFormat.TwosComplement)]
		public List<int> AttrAndValue
		{
			get
			{
				return _AttrAndValue;
			}
		}

		[ProtoMember(5, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return _Level;
			}
			set
			{
				_Level = value;
			}
		}

		[ProtoMember(6, IsRequired = true, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
		public int Exp
		{
			get
			{
				return _Exp;
			}
			set
			{
				_Exp = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
