/*
 * A protobuf-net message contract with two required ints, m_nIdx and m_nData, both always written.
 * The class attaches no meaning to either value.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_Sync_MD")]
    public partial class GC_Sync_MD : IExtensible
    {
        
        /// <summary>
        /// Tag 1. GC_Sync_MF uses the same tag and name for its m_nIdx, so the two contracts match
        /// at field 1.
        /// </summary>
        private int _m_nIdx;
        [ProtoMember(1, IsRequired = true, Name=@"m_nIdx", DataFormat = DataFormat.TwosComplement)]
        public int m_nIdx
        {
            get { return _m_nIdx; }
            set { _m_nIdx = value; }
        }
        private int _m_nData;
        [ProtoMember(2, IsRequired = true, Name=@"m_nData", DataFormat = DataFormat.TwosComplement)]
        public int m_nData
        {
            get { return _m_nData; }
            set { _m_nData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
