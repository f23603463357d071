using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SysJiLingBagList")]
    public class GC_SysJiLingBagList : IExtensible
    {
        public GC_SysJiLingBagList() {}

        /// <summary>
        /// This is a single required embedded message, not a list. It starts null.
        /// </summary>
        private SMDJiLingBagUnit _JiLingBagUnit;
        [ProtoMember(1, IsRequired = true, Name=@"JiLingBagUnit", DataFormat = DataFormat.Default)]
        public SMDJiLingBagUnit JiLingBagUnit
        {
            get { return _JiLingBagUnit; }
            set { _JiLingBagUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
