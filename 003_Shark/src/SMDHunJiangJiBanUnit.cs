using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDHunJiangJiBanUnit")]
    [Serializable]
    public class SMDHunJiangJiBanUnit : IExtensible
	{
		private int _Id;
		private int _Level;
		private bool _IsAllIn;
		private IExtension extensionObject;

		public SMDHunJiangJiBanUnit()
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

		[ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired = true, Name = @"IsAllIn", DataFormat = DataFormat.Default)]
		public bool IsAllIn
		{
			get
			{
				return _IsAllIn;
			}
			set
			{
				_IsAllIn = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
