using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDSevenStartLevelUpData")]
    [Serializable]
    public class SMDSevenStartLevelUpData : IExtensible
	{
		private int? _Id;
		private int? _Level;
		private IExtension extensionObject;

		public SMDSevenStartLevelUpData()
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
