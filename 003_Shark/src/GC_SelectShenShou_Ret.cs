using System;
using System.Collections.Generic;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectShenShou_Ret")]
    public partial class GC_SelectShenShou_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Optional with no Specified flag: protobuf-net omits 0, so a receiver reads 0 whether 0
        /// was sent or nothing was.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id { get; set; }

        
    /// <summary>
    /// Same scheme as IsSelect: null means not sent, and IsUnSelectSpecified or ResetIsUnSelect
    /// decide whether field 2 is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsUnSelect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsUnSelect
        {
            get
            {
                // An absent value reads as false, so this getter alone cannot tell unset from
                // false.
                return __pbn__IsUnSelect.GetValueOrDefault();
            }
            set
            {
                __pbn__IsUnSelect = value;
            }
        }
        public bool IsUnSelectSpecified
        {
            get
            {
                return __pbn__IsUnSelect != null;
            }
            set
            {
                // Changes state only when it differs. Setting true on an absent value stores
                // false, so field 2 is sent as false; setting false clears it.
                if (value == (__pbn__IsUnSelect == null)) __pbn__IsUnSelect = value ? IsUnSelect : (bool?)null;
            }
        }
        public bool ShouldSerializeIsUnSelect()
        {
            return __pbn__IsUnSelect != null;
        }
        public void ResetIsUnSelect()
        {
            __pbn__IsUnSelect = null;
        }
        private bool? __pbn__IsUnSelect;
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
