/*
 * Message reporting Win, ArtifactId, Duration and Exp as optional fields 1 to 4, plus two repeated
 * integer lists, ItemId and ItemCount, as fields 5 and 6, serialized by protobuf-net. Each
 * optional value lives in a nullable backing field where null means absent. The public getter
 * falls back to the type's default, while the matching Specified property, ShouldSerialize method
 * and Reset method all read or clear that same null state. protobuf-net consults ShouldSerialize
 * before writing, so only fields that were set go on the wire.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_ArtifactCopySceneEnd")]
    public class GC_ArtifactCopySceneEnd : IExtensible
    {
        /// <summary>
        /// Null until assigned or read from the wire; assigning the public property always marks
        /// the field present, even when the value is false.
        /// </summary>
        private bool? _Win;
        private int? _ArtifactId;
        private int? _Duration;
        private long? _Exp;
        /// <summary>
        /// Readonly and getter-only: deserialization appends into these existing lists, and nothing
        /// in this class keeps ItemId and ItemCount the same length.
        /// </summary>
        private readonly List<int> _ItemId = new List<int>();
        private readonly List<int> _ItemCount = new List<int>();
        private IExtension extensionObject;

        public GC_ArtifactCopySceneEnd()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Win
        {
            // Returns false when absent, so check WinSpecified to tell an unset value from an
            // explicit false.
            get { return _Win ?? default(bool); }
            set { _Win = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WinSpecified
        {
            get { return _Win != null; }
            set
            {
                // Acts only when the request differs from the current state. Setting true on an
                // absent field stores the getter's fallback, false, and setting false on a present
                // one drops it back to null. A request that matches the current state changes
                // nothing.
                if (value == (_Win == null)) _Win = value ? Win : (bool?)null;
            }
        }
        /// <summary>
        /// Found by name by protobuf-net, which skips writing field 1 when this returns false.
        /// </summary>
        private bool ShouldSerializeWin() { return WinSpecified; }
        private void ResetWin() { WinSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ArtifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArtifactId
        {
            get { return _ArtifactId ?? default(int); }
            set { _ArtifactId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ArtifactIdSpecified
        {
            get { return _ArtifactId != null; }
            set
            {
                if (value == (_ArtifactId == null)) _ArtifactId = value ? ArtifactId : (int?)null;
            }
        }
        private bool ShouldSerializeArtifactId() { return ArtifactIdSpecified; }
        private void ResetArtifactId() { ArtifactIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Duration
        {
            get { return _Duration ?? default(int); }
            set { _Duration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DurationSpecified
        {
            get { return _Duration != null; }
            set
            {
                if (value == (_Duration == null)) _Duration = value ? Duration : (int?)null;
            }
        }
        private bool ShouldSerializeDuration() { return DurationSpecified; }
        private void ResetDuration() { DurationSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp ?? default(long); }
            set { _Exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified
        {
            get { return _Exp != null; }
            set
            {
                if (value == (_Exp == null)) _Exp = value ? Exp : (long?)null;
            }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }

        /// <summary>
        /// No IsPacked setting, so each element is written with its own field tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
