/*
 * Declares a protobuf-net message that pairs a required int, FindType, with a repeated list of
 * FindRewardUnit sub-messages. Each list element is written as its own length-delimited entry
 * under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_FindRewardList")]
    [global::System.Serializable]
    public class CG_FindRewardList : global::ProtoBuf.IExtensible
    {
        public CG_FindRewardList() {}
        
        private int _FindType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FindType
        {
          get { return _FindType; }
          set { _FindType = value; }
        }
        /// <summary>
        /// The list is readonly and created with the instance, so FindList is never null. Callers
        /// fill it in place, and deserializing into an existing instance appends to whatever the
        /// list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FindRewardUnit> _FindList = new global::System.Collections.Generic.List<FindRewardUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"FindList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FindRewardUnit> FindList
        {
            get { return _FindList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
