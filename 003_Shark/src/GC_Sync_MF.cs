/*
 * A protobuf-net message contract with a required int m_nIdx and a required bool m_bFlag. Both are
 * always written, so false is sent explicitly.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_Sync_MF")]
    public partial class GC_Sync_MF : IExtensible
    {
        
        private int _m_nIdx;
        [ProtoMember(1, IsRequired = true, Name=@"m_nIdx", DataFormat = DataFormat.TwosComplement)]
        public int m_nIdx
        {
            get { return _m_nIdx; }
            set { _m_nIdx = value; }
        }
        /// <summary>
        /// Tag 2 is a bool here, where GC_Sync_MD uses an int at tag 2, so the two payloads cannot
        /// be read as each other.
        /// </summary>
        private bool _m_bFlag;
        [ProtoMember(2, IsRequired = true, Name=@"m_bFlag", DataFormat = DataFormat.Default)]
        public bool m_bFlag
        {
            get { return _m_bFlag; }
            set { _m_bFlag = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
