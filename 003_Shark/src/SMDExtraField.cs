/*
 * Carries a protobuf-net message with one repeated int list under tag 1 and three optional strings
 * under tags 11 to 13. Unknown tags are kept in an extension object so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [ProtoContract(Name = @"SMDExtraField")]
    [Serializable]
    public class SMDExtraField : IExtensible
    {
        private readonly List<int> _DailyMissIndex = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"DailyMissIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> DailyMissIndex
        {
            get { return _DailyMissIndex; }
        }

        /// <summary>
        /// The string fields start null and their getters have no null check. A reader that finds
        /// tag 11, 12 or 13 absent therefore leaves the property null, not the empty string named
        /// in DefaultValue.
        /// </summary>
        private string _ClientVersion;
        /// <summary>
        /// Tags jump from 1 to 11. The numbers, not the order of declaration, decide where each
        /// value sits on the wire, so changing one breaks data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }

        private string _ModelInformation;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ModelInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ModelInformation
        {
            get { return _ModelInformation; }
            set { _ModelInformation = value; }
        }

        private string _DeviceInformation;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "DeviceInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeviceInformation
        {
            get { return _DeviceInformation; }
            set { _DeviceInformation = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }


}
