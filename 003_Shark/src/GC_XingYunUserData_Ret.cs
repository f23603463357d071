/*
 * Reply message carrying one required SMDXingYunUserData under tag 1, encoded as a
 * length-delimited nested message. Unknown fields are kept in the extension object so they are
 * carried through re-encoding.
 */
using ProtoBuf;
using System;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_XingYunUserData_Ret")]
    public class GC_XingYunUserData_Ret : IExtensible
    {
        private SMDXingYunUserData _XingYunUserData;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunUserData", DataFormat = DataFormat.Default)]
        public SMDXingYunUserData XingYunUserData
        {
            get { return _XingYunUserData; }
            set { _XingYunUserData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
