using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
	[ProtoContract(Name = @"SMDTaiGuRelicData")]
    [Serializable]
    public class SMDTaiGuRelicData : IExtensible
	{
		private readonly List<RelicShopData> _RelicShopData = new List<RelicShopData>();
		private int? _RefStatus;
		private IExtension extensionObject;

		public SMDTaiGuRelicData()
		{ }

		[ProtoMember(1, IsRequired = false, Name = @"RefStatus", DataFormat = DataFormat.TwosComplement)]
		public int RefStatus
		{
			get
			{
				return _RefStatus ?? 0;
			}
			set
			{
				_RefStatus = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool RefStatusSpecified
		{
			get
			{
				return _RefStatus != null;
			}
			set
			{
				if (value == (_RefStatus == null))
					_RefStatus = value ? (int?)RefStatus : null;
			}
		}

		private bool ShouldSerializeRefStatus()
		{
			return RefStatusSpecified;
		}

		private void ResetRefStatus()
		{
			RefStatusSpecified = false;
		}

		[ProtoMember(2, Name = @"RelicShopData", DataFormat = DataFormat.Default)]
		public List<RelicShopData> RelicShopData
		{
			get
			{
				return _RelicShopData;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
