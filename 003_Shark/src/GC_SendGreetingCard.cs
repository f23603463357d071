using System;
using System.Collections.Generic;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SendGreetingCard")]
    public partial class GC_SendGreetingCard : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// A reply without this field reads as 0. Check RetTypeSpecified to tell a sent 0 from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get
            {
                return __pbn__RetType.GetValueOrDefault();
            }
            set
            {
                __pbn__RetType = value;
            }
        }
        public bool RetTypeSpecified
        {
            get
            {
                return __pbn__RetType != null;
            }
            set
            {
                // Same toggle rule: true on an unset field stores 0, false clears it.
                if (value == (__pbn__RetType == null)) __pbn__RetType = value ? RetType : (int?)null;
            }
        }
        public bool ShouldSerializeRetType()
        {
            return __pbn__RetType != null;
        }
        public void ResetRetType()
        {
            __pbn__RetType = null;
        }
        private int? __pbn__RetType;
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
