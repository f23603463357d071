using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
#if LITTLES_SERVER
#else
    [ProtoContract(Name = @"SMDSevenStartData")]
    [Serializable]
    public class SMDSevenStartData : IExtensible
	{
		private readonly List<SMDSevenStartLevelUpData> _SevenStartLevelData = new List<SMDSevenStartLevelUpData>();
		private readonly List<int> _SevenStartList = new List<int>();
		private IExtension extensionObject;

		public SMDSevenStartData()
		{ }

		[ProtoMember(1, Name = @"SevenStartLevelData", DataFormat = DataFormat.Default)]
		public List<SMDSevenStartLevelUpData> SevenStartLevelData
		{
			get
			{
				return _SevenStartLevelData;
			}
		}

		[ProtoMember(2, Name = @"SevenStartList", DataFormat = DataFormat.TwosComplement)]
		public List<int> SevenStartList
		{
			get
			{
				return _SevenStartList;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
#endif
}
