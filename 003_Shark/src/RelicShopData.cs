using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"RelicShopData")]
    [Serializable]
    public class RelicShopData : IExtensible
	{
		private int? _TabId;
		private int? _BuyCount;
		private int? _PushCount;
		private long? _ItemValidTime;
		private long? _CoolingTime;
		private IExtension extensionObject;

		public RelicShopData()
		{ }

		[ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = DataFormat.TwosComplement)]
		public int TabId
		{
			get
			{
				return _TabId ?? 0;
			}
			set
			{
				_TabId = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool TabIdSpecified
		{
			get
			{
				return _TabId != null;
			}
			set
			{
				if (value == (_TabId == null))
					_TabId = value ? (int?)TabId : null;
			}
		}

		private bool ShouldSerializeTabId()
		{
			return TabIdSpecified;
		}

		private void ResetTabId()
		{
			TabIdSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = @"BuyCount", DataFormat = DataFormat.TwosComplement)]
		public int BuyCount
		{
			get
			{
				return _BuyCount ?? 0;
			}
			set
			{
				_BuyCount = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool BuyCountSpecified
		{
			get
			{
				return _BuyCount != null;
			}
			set
			{
				if (value == (_BuyCount == null))
					_BuyCount = value ? (int?)BuyCount : null;
			}
		}

		private bool ShouldSerializeBuyCount()
		{
			return BuyCountSpecified;
		}

		private void ResetBuyCount()
		{
			BuyCountSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = @"PushCount", DataFormat = DataFormat.TwosComplement)]
		public int PushCount
		{
			get
			{
				return _PushCount ?? 0;
			}
			set
			{
				_PushCount = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool PushCountSpecified
		{
			get
			{
				return _PushCount != null;
			}
			set
			{
				if (value == (_PushCount == null))
					_PushCount = value ? (int?)PushCount : null;
			}
		}

		private bool ShouldSerializePushCount()
		{
			return PushCountSpecified;
		}

		private void ResetPushCount()
		{
			PushCountSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = @"ItemValidTime", DataFormat = DataFormat.TwosComplement)]
		public long ItemValidTime
		{
			get
			{
				return _ItemValidTime ?? 0L;
			}
			set
			{
				_ItemValidTime = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool ItemValidTimeSpecified
		{
			get
			{
				return _ItemValidTime != null;
			}
			set
			{
				if (value == (_ItemValidTime == null))
					_ItemValidTime = value ? (long?)ItemValidTime : null;
			}
		}

		private bool ShouldSerializeItemValidTime()
		{
			return ItemValidTimeSpecified;
		}

		private void ResetItemValidTime()
		{
			ItemValidTimeSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = @"CoolingTime", DataFormat = DataFormat.TwosComplement)]
		public long CoolingTime
		{
			get
			{
				return _CoolingTime ?? 0L;
			}
			set
			{
				_CoolingTime = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool CoolingTimeSpecified
		{
			get
			{
				return _CoolingTime != null;
			}
			set
			{
				if (value == (_CoolingTime == null))
					_CoolingTime = value ? (long?)CoolingTime : null;
			}
		}

		private bool ShouldSerializeCoolingTime()
		{
			return CoolingTimeSpecified;
		}

		private void ResetCoolingTime()
		{
			CoolingTimeSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
