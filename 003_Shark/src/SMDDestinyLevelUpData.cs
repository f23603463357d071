using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
	[ProtoContract(Name = @"SMDDestinyLevelUpData")]
    [Serializable]
    public class SMDDestinyLevelUpData : IExtensible
	{
		private int? _Id;
		private int? _Level;
		private readonly List<int> _DestinyTemperList = new List<int>();
		private readonly List<int> _DestinyCultureList = new List<int>();
		private int? _TotalCount;
		private IExtension extensionObject;

		public SMDDestinyLevelUpData()
		{ }

		[ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
		public int Id
		{
			get
			{
				return _Id ?? 0;
			}
			set
			{
				_Id = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool IdSpecified
		{
			get
			{
				return _Id != null;
			}
			set
			{
				if (value == (_Id == null))
					_Id = value ? (int?)Id : null;
			}
		}

		private bool ShouldSerializeId()
		{
			return IdSpecified;
		}

		private void ResetId()
		{
			IdSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return _Level ?? 0;
			}
			set
			{
				_Level = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool LevelSpecified
		{
			get
			{
				return _Level != null;
			}
			set
			{
				if (value == (_Level == null))
					_Level = value ? (int?)Level : null;
			}
		}

		private bool ShouldSerializeLevel()
		{
			return LevelSpecified;
		}

		private void ResetLevel()
		{
			LevelSpecified = false;
		}

		[ProtoMember(3, Name = @"DestinyTemperList", DataFormat = DataFormat.TwosComplement)]
		public List<int> DestinyTemperList
		{
			get
			{
				return _DestinyTemperList;
			}
		}

		[ProtoMember(4, Name = @"DestinyCultureList", DataFormat = DataFormat.TwosComplement)]
		public List<int> DestinyCultureList
		{
			get
			{
				return _DestinyCultureList;
			}
		}

		[ProtoMember(5, IsRequired = false, Name = @"TotalCount", DataFormat = DataFormat.TwosComplement)]
		public int TotalCount
		{
			get
			{
				return _TotalCount ?? 0;
			}
			set
			{
				_TotalCount = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool TotalCountSpecified
		{
			get
			{
				return _TotalCount != null;
			}
			set
			{
				if (value == (_TotalCount == null))
					_TotalCount = value ? (int?)TotalCount : null;
			}
		}

		private bool ShouldSerializeTotalCount()
		{
			return TotalCountSpecified;
		}

		private void ResetTotalCount()
		{
			TotalCountSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
