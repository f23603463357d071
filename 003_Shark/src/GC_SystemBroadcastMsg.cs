using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Mixes required fields (1, 2), optional fields with Specified flags (3, 4, 7) and repeated
    /// lists (5, 6); each kind follows its own rule for being written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SystemBroadcastMsg")]
    public class GC_SystemBroadcastMsg : IExtensible
    {
        public GC_SystemBroadcastMsg() {}

        private int _DicId;
        [ProtoMember(1, IsRequired = true, Name=@"DicId", DataFormat = DataFormat.TwosComplement)]
        public int DicId
        {
            get { return _DicId; }
            set { _DicId = value; }
        }

        private int _SystemType;
        [ProtoMember(2, IsRequired = true, Name=@"SystemType", DataFormat = DataFormat.TwosComplement)]
        public int SystemType
        {
            get { return _SystemType; }
            set { _SystemType = value; }
        }

        private string _UserName = "";
        [ProtoMember(3, IsRequired = false, Name=@"UserName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; _UserNameSpecified = true; }
        }
        private bool _UserNameSpecified;
        public bool UserNameSpecified
        {
            get { return _UserNameSpecified; }
            set { _UserNameSpecified = value; }
        }

        /// <summary>
        /// UserGuid is optional. Once assigned, even a value of 0 is sent, because the setter marks
        /// UserGuidSpecified.
        /// </summary>
        private long _UserGuid = default(long);
        [ProtoMember(4, IsRequired = false, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; _UserGuidSpecified = true; }
        }
        private bool _UserGuidSpecified;
        public bool UserGuidSpecified
        {
            get { return _UserGuidSpecified; }
            set { _UserGuidSpecified = value; }
        }

        /// <summary>
        /// ParamList is a repeated string field and keeps its order on the wire. An empty list
        /// writes nothing and reads back empty.
        /// </summary>
        private List<string> _ParamList = new List<string>();
        [ProtoMember(5, Name=@"ParamList", DataFormat = DataFormat.Default)]
        public List<string> ParamList
        {
            get { return _ParamList; }
            set { _ParamList = value; }
        }

        /// <summary>
        /// UrlData entries are embedded messages; the list starts empty rather than null.
        /// </summary>
        private List<UrlData> _url = new List<UrlData>();
        [ProtoMember(6, Name=@"url", DataFormat = DataFormat.Default)]
        public List<UrlData> url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// DicInfo is optional at field 7 and is sent only after it is assigned or its flag is set.
        /// </summary>
        private string _DicInfo = "";
        [ProtoMember(7, IsRequired = false, Name=@"DicInfo", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string DicInfo
        {
            get { return _DicInfo; }
            set { _DicInfo = value; _DicInfoSpecified = true; }
        }
        private bool _DicInfoSpecified;
        public bool DicInfoSpecified
        {
            get { return _DicInfoSpecified; }
            set { _DicInfoSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
