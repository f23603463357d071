using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Id, Type and Success are always written. LingWuCount is optional and travels only while its
    /// Specified flag is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LingGangXuLingLevelUp_Ret")]
    public class GC_LingGangXuLingLevelUp_Ret : IExtensible
    {
        public GC_LingGangXuLingLevelUp_Ret() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private bool _Success;
        [ProtoMember(3, IsRequired = true, Name=@"Success", DataFormat = DataFormat.Default)]
        public bool Success
        {
            get { return _Success; }
            set { _Success = value; }
        }

        private int _LingWuCount = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"LingWuCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LingWuCount
        {
            get { return _LingWuCount; }
            // Any assignment, even 0, sets the flag and so sends the field. Clear
            // LingWuCountSpecified to leave field 4 out.
            set { _LingWuCount = value; _LingWuCountSpecified = true; }
        }
        private bool _LingWuCountSpecified;
        /// <summary>
        /// protobuf-net reads this flag by its name pattern to decide whether field 4 is written.
        /// When field 4 is read, the setter above turns the flag on.
        /// </summary>
        public bool LingWuCountSpecified
        {
            get { return _LingWuCountSpecified; }
            set { _LingWuCountSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
