using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fields 1 and 4 are required nested messages. Fields 2, 3 and 5 are optional ints whose
    /// Specified flags decide whether they are written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SMDPuzzleData")]
    public class GC_SMDPuzzleData : IExtensible
    {
        public GC_SMDPuzzleData() {}

        private SMDPuzzleData _Data;
        [ProtoMember(1, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDPuzzleData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            // Any assignment, even 0, marks field 2 as specified, so it gets written. Set
            // typeSpecified to false to leave it out.
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        /// <summary>
        /// Protobuf-net reads this flag to decide whether to write field 2. After a read, it is
        /// true only if field 2 arrived.
        /// </summary>
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        /// <summary>
        /// Same scheme as type: a 0 here may have been sent or may be absent, so check
        /// succeedSpecified.
        /// </summary>
        private int _succeed = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"succeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int succeed
        {
            get { return _succeed; }
            set { _succeed = value; _succeedSpecified = true; }
        }
        private bool _succeedSpecified;
        public bool succeedSpecified
        {
            get { return _succeedSpecified; }
            set { _succeedSpecified = value; }
        }

        private SMDPeelFruitsData _FruitsData;
        [ProtoMember(4, IsRequired = true, Name=@"FruitsData", DataFormat = DataFormat.Default)]
        public SMDPeelFruitsData FruitsData
        {
            get { return _FruitsData; }
            set { _FruitsData = value; }
        }

        private int _ActType = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"ActType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ActType
        {
            get { return _ActType; }
            set { _ActType = value; _ActTypeSpecified = true; }
        }
        private bool _ActTypeSpecified;
        public bool ActTypeSpecified
        {
            get { return _ActTypeSpecified; }
            set { _ActTypeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
