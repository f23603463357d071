/*
 * Message with a single repeated SMDMarryInfo list under field 2, exposed getter-only so reading
 * appends to one list that is never null, plus an extension slot for other fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [ProtoBuf.ProtoContract(Name = "GC_UpdateYuYueList_Ret"), Serializable]
    public partial class GC_UpdateYuYueList_Ret : IExtensible
    {
        private readonly List<SMDMarryInfo> _vInfo = new List<SMDMarryInfo>();
        [ProtoBuf.ProtoMember(2, Name = @"vInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<SMDMarryInfo> vInfo
        {
            get { return _vInfo; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
