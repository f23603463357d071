/*
 * A protobuf-net message with three required fields: int Result at tag 1, a single nested
 * SMDGuildData at tag 2 and int Stage at tag 3.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetAllGuildMembersData_Ret")]
    public class GC_GetAllGuildMembersData_Ret : IExtensible
    {
        public GC_GetAllGuildMembersData_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// This holds one SMDGuildData rather than a list, and it stays null until it is set or
        /// read from the wire; a nested message is written length-prefixed.
        /// </summary>
        private global::Shark.SMDGuildData _GuildData;
        [ProtoMember(2, IsRequired = true, Name=@"GuildData", DataFormat = DataFormat.Default)]
        public global::Shark.SMDGuildData GuildData
        {
            get { return _GuildData; }
            set { _GuildData = value; }
        }

        private int _Stage;
        /// <summary>
        /// Stage is an int here, while CG_GetAllGuildMembersData sends Stage as a long, so only
        /// values within the int range match across the two.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
