using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDDestinyData")]
    [Serializable]
    public class SMDDestinyData : IExtensible
	{
		private readonly List<SMDDestinyLevelUpData> _DestinyLevelUpData = new List<SMDDestinyLevelUpData>();
		private int? _DestinyMovStatus;
		private readonly List<SMDNewBloodData> _NewBloodData = new List<SMDNewBloodData>();
		private int? _StarArrayMovStatus;
		private int? _YuanShenMovStatus;
		private IExtension extensionObject;

		public SMDDestinyData()
		{ }

		[ProtoMember(1, Name = @"DestinyLevelUpData", DataFormat = DataFormat.Default)]
		public List<SMDDestinyLevelUpData> DestinyLevelUpData
		{
			get
			{
				return _DestinyLevelUpData;
			}
		}

		[ProtoMember(2, Name = @"NewBloodData", DataFormat = DataFormat.Default)]
		public List<SMDNewBloodData> NewBloodData
		{
			get
			{
				return _NewBloodData;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = @"DestinyMovStatus", DataFormat = DataFormat.TwosComplement)]
		public int DestinyMovStatus
		{
			get
			{
				return _DestinyMovStatus ?? 0;
			}
			set
			{
				_DestinyMovStatus = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool DestinyMovStatusSpecified
		{
			get
			{
				return _DestinyMovStatus != null;
			}
			set
			{
				if (value == (_DestinyMovStatus == null))
					_DestinyMovStatus = value ? (int?)DestinyMovStatus : null;
			}
		}

		private bool ShouldSerializeDestinyMovStatus()
		{
			return DestinyMovStatusSpecified;
		}

		private void ResetDestinyMovStatus()
		{
			DestinyMovStatusSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = @"StarArrayMovStatus", DataFormat = DataFormat.TwosComplement)]
		public int StarArrayMovStatus
		{
			get
			{
				return _StarArrayMovStatus ?? 0;
			}
			set
			{
				_StarArrayMovStatus = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool StarArrayMovStatusSpecified
		{
			get
			{
				return _StarArrayMovStatus != null;
			}
			set
			{
				if (value == (_StarArrayMovStatus == null))
					_StarArrayMovStatus = value ? (int?)StarArrayMovStatus : null;
			}
		}

		private bool ShouldSerializeStarArrayMovStatus()
		{
			return StarArrayMovStatusSpecified;
		}

		private void ResetStarArrayMovStatus()
		{
			StarArrayMovStatusSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = @"YuanShenMovStatus", DataFormat = DataFormat.TwosComplement)]
		public int YuanShenMovStatus
		{
			get
			{
				return _YuanShenMovStatus ?? 0;
			}
			set
			{
				_YuanShenMovStatus = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool YuanShenMovStatusSpecified
		{
			get
			{
				return _YuanShenMovStatus != null;
			}
			set
			{
				if (value == (_YuanShenMovStatus == null))
					_YuanShenMovStatus = value ? (int?)YuanShenMovStatus : null;
			}
		}

		private bool ShouldSerializeYuanShenMovStatus()
		{
			return YuanShenMovStatusSpecified;
		}

		private void ResetYuanShenMovStatus()
		{
			YuanShenMovStatusSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
