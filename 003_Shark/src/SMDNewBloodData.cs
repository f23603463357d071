using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDNewBloodData")]
    [Serializable]
    public class SMDNewBloodData : IExtensible
	{
		private int? _Id;
		private int? _Level;
		private readonly List<int> _PartLv = new List<int>();
		private int? _BreachLv;
		private IExtension extensionObject;

		public SMDNewBloodData()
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

		[XmlIgnore]
		[Browsable(false)]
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

		[Browsable(false)]
		[XmlIgnore]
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

		[ProtoMember(4, Name = @"PartLv", DataFormat = DataFormat.TwosComplement)]
		public List<int> PartLv
		{
			get
			{
				return _PartLv;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = @"BreachLv", DataFormat = DataFormat.TwosComplement)]
		public int BreachLv
		{
			get
			{
				return _BreachLv ?? 0;
			}
			set
			{
				_BreachLv = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool BreachLvSpecified
		{
			get
			{
				return _BreachLv != null;
			}
			set
			{
				if (value == (_BreachLv == null))
					_BreachLv = value ? (int?)BreachLv : null;
			}
		}

		private bool ShouldSerializeBreachLv()
		{
			return BreachLvSpecified;
		}

		private void ResetBreachLv()
		{
			BreachLvSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
