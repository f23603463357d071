using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetSameSceneUserInfo")]
    public class GC_GetSameSceneUserInfo : IExtensible
    {
        public GC_GetSameSceneUserInfo() {}

        /// <summary>
        /// Starts empty, so a fresh instance holds no null list. An empty list writes nothing and
        /// decodes the same as an absent field.
        /// </summary>
        private List<SameSceneUserInfo> _UserList = new List<SameSceneUserInfo>();
        [ProtoMember(1, Name=@"UserList", DataFormat = DataFormat.Default)]
        public List<SameSceneUserInfo> UserList
        {
            get { return _UserList; }
            set { _UserList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
