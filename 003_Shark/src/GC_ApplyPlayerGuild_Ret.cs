using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ApplyPlayerGuild_Ret")]
    public class GC_ApplyPlayerGuild_Ret : IExtensible
    {
        public GC_ApplyPlayerGuild_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// GuildName defaults to the empty string, so an unset name reads as empty rather than
        /// null.
        /// </summary>
        private string _GuildName = "";
        [ProtoMember(2, IsRequired = false, Name=@"GuildName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string GuildName
        {
            get { return _GuildName; }
            // Assigning, even an empty string, marks it specified and sends it. Clear
            // GuildNameSpecified to leave it off the wire.
            set { _GuildName = value; _GuildNameSpecified = true; }
        }
        private bool _GuildNameSpecified;
        public bool GuildNameSpecified
        {
            get { return _GuildNameSpecified; }
            set { _GuildNameSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
