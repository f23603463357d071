using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HunJiangShangZhen_Ret")]
    public class GC_HunJiangShangZhen_Ret : IExtensible
    {
        public GC_HunJiangShangZhen_Ret() {}

        private int _Index;
        /// <summary>
        /// Index and Id are required and always written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Id;
        [ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _ChangeIndex = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"ChangeIndex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ChangeIndex
        {
            get { return _ChangeIndex; }
            // ChangeIndex and ChangeId are optional. Only an assignment, even of 0, makes them
            // Specified and so written. After a read, a false flag means the field was absent.
            set { _ChangeIndex = value; _ChangeIndexSpecified = true; }
        }
        private bool _ChangeIndexSpecified;
        /// <summary>
        /// Set this to false to drop the field from the next write without changing its value.
        /// </summary>
        public bool ChangeIndexSpecified
        {
            get { return _ChangeIndexSpecified; }
            set { _ChangeIndexSpecified = value; }
        }

        private int _ChangeId = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"ChangeId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ChangeId
        {
            get { return _ChangeId; }
            set { _ChangeId = value; _ChangeIdSpecified = true; }
        }
        private bool _ChangeIdSpecified;
        public bool ChangeIdSpecified
        {
            get { return _ChangeIdSpecified; }
            set { _ChangeIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
