using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_AddJieSoulStone_Ask")]
    public class CG_AddJieSoulStone_Ask : IExtensible
    {
        public CG_AddJieSoulStone_Ask() {}

        /// <summary>
        /// Id is sent even when 0.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// This required bool is sent as varint 0 or 1 even when false, so false is never dropped
        /// as absent.
        /// </summary>
        private bool _IsAll;
        [ProtoMember(2, IsRequired = true, Name=@"IsAll", DataFormat = DataFormat.Default)]
        public bool IsAll
        {
            get { return _IsAll; }
            set { _IsAll = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
