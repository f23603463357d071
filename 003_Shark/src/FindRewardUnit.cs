/*
 * Declares the protobuf-net message used as the element type of CG_FindRewardList.FindList. It
 * holds two required ints, TabId at tag 1 and FindCount at tag 2.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"FindRewardUnit")]
    [global::System.Serializable]
    public class FindRewardUnit : global::ProtoBuf.IExtensible
    {
        public FindRewardUnit() {}
        
        private int _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
          get { return _TabId; }
          set { _TabId = value; }
        }
        private int _FindCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FindCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FindCount
        {
          get { return _FindCount; }
          set { _FindCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        /// <summary>
        /// With createIfMissing true the helper allocates storage in extensionObject on first use;
        /// with false it returns null while no unknown fields have been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
