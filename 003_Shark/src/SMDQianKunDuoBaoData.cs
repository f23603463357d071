using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
	[ProtoContract(Name = @"SMDQianKunDuoBaoData")]
    [Serializable]
    public class SMDQianKunDuoBaoData : IExtensible
	{
		private int? _Integral;
		private int? _RewIndex;
		private readonly List<int> _RewList = new List<int>();
		private readonly List<int> _FunIntegralCount = new List<int>();
		private IExtension extensionObject;

		public SMDQianKunDuoBaoData()
		{ }

		[ProtoMember(1, IsRequired = false, Name = @"Integral", DataFormat = DataFormat.TwosComplement)]
		public int Integral
		{
			get
			{
				return _Integral ?? 0;
			}
			set
			{
				_Integral = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool IntegralSpecified
		{
			get
			{
				return _Integral != null;
			}
			set
			{
				if (value == (_Integral == null))
					_Integral = value ? (int?)Integral : null;
			}
		}

		private bool ShouldSerializeIntegral()
		{
			return IntegralSpecified;
		}

		private void ResetIntegral()
		{
			IntegralSpecified = false;
		}

		[ProtoMember(2, Name = @"RewList", DataFormat = DataFormat.TwosComplement)]
		public List<int> RewList
		{
			get
			{
				return _RewList;
			}
		}

		[ProtoMember(3, Name = @"FunIntegralCount", DataFormat = DataFormat.TwosComplement)]
		public List<int> FunIntegralCount
		{
			get
			{
				return _FunIntegralCount;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = @"RewIndex", DataFormat = DataFormat.TwosComplement)]
		public int RewIndex
		{
			get
			{
				return _RewIndex ?? 0;
			}
			set
			{
				_RewIndex = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool RewIndexSpecified
		{
			get
			{
				return _RewIndex != null;
			}
			set
			{
				if (value == (_RewIndex == null))
					_RewIndex = value ? (int?)RewIndex : null;
			}
		}

		private bool ShouldSerializeRewIndex()
		{
			return RewIndexSpecified;
		}

		private void ResetRewIndex()
		{
			RewIndexSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
