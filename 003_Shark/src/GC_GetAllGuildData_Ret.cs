/*
 * A protobuf-net message pairing a required int Result at tag 1 with a repeated list of
 * SMDGuildData entries at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetAllGuildData_Ret")]
    public class GC_GetAllGuildData_Ret : IExtensible
    {
        public GC_GetAllGuildData_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// The list is readonly and created at construction, so GuildData is never null; with only
        /// a getter, the deserializer adds incoming items to this same list, and an empty list
        /// writes nothing for tag 2.
        /// </summary>
        private readonly List<global::Shark.SMDGuildData> _GuildData = new List<global::Shark.SMDGuildData>();
        [ProtoMember(2, Name=@"GuildData", DataFormat = DataFormat.Default)]
        public List<global::Shark.SMDGuildData> GuildData
        {
            get { return _GuildData; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
