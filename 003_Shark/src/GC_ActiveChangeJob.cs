using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are optional, and each is written only while its Specified flag is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ActiveChangeJob")]
    public class GC_ActiveChangeJob : IExtensible
    {
        public GC_ActiveChangeJob() {}

        private int _ProcessingLevel = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"ProcessingLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ProcessingLevel
        {
            get { return _ProcessingLevel; }
            // Assigning here sets the flag, so a ProcessingLevel of 0 is still sent; a field never
            // assigned is not.
            set { _ProcessingLevel = value; _ProcessingLevelSpecified = true; }
        }
        private bool _ProcessingLevelSpecified;
        public bool ProcessingLevelSpecified
        {
            get { return _ProcessingLevelSpecified; }
            // Clearing the flag drops the field from output but leaves the stored value unchanged.
            set { _ProcessingLevelSpecified = value; }
        }

        private int _ProcessingStage = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"ProcessingStage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ProcessingStage
        {
            get { return _ProcessingStage; }
            set { _ProcessingStage = value; _ProcessingStageSpecified = true; }
        }
        private bool _ProcessingStageSpecified;
        public bool ProcessingStageSpecified
        {
            get { return _ProcessingStageSpecified; }
            // Incoming data without field 2 leaves ProcessingStage at 0 and this flag false.
            set { _ProcessingStageSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
