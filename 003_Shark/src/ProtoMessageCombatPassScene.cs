/*
 * Declares protobuf-net contracts for per-pet scene progress. SMDCombatPetSceneData wraps a
 * repeated list of CombatPetUnit messages, and each unit holds three integer lists and one flag.
 * The classes only carry data: the serializer fills the lists in place, and it writes IsPassReward
 * even when the flag is false.
 */
using System;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SMDCombatPetSceneData")]
    public class SMDCombatPetSceneData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is get-only and never null. Deserialization appends to it, so merging a second
        /// message into the same instance adds to the existing entries rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CombatPetUnit> _CombatPetUnits = new global::System.Collections.Generic.List<CombatPetUnit>();
        [global::ProtoBuf.ProtoMember(1, Name = @"CombatPetUnits", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<CombatPetUnit> CombatPetUnits
        {
            get { return _CombatPetUnits; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [System.Serializable, ProtoContract(Name = @"CombatPetUnit")]
    public class CombatPetUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PassListId, StarList and ChapterTreasure are independent repeated fields. Nothing in
        /// this code ties their lengths or positions together, so any pairing by index is up to
        /// callers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _PassListId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"PassListId", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> PassListId
        {
            get { return _PassListId; }
        }

        private readonly global::System.Collections.Generic.List<int> _StarList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"StarList", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> StarList
        {
            get { return _StarList; }
        }

        private readonly global::System.Collections.Generic.List<int> _ChapterTreasure = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"ChapterTreasure", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ChapterTreasure
        {
            get { return _ChapterTreasure; }
        }

        private bool _IsPassReward;
        /// <summary>
        /// IsRequired makes protobuf-net write this flag even when it is false, so a reader always
        /// finds tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"IsPassReward", DataFormat = DataFormat.TwosComplement)]
        public bool IsPassReward
        {
            get { return _IsPassReward; }
            set { _IsPassReward = value; }
        }
        /// <summary>
        /// Holds fields whose tags CombatPetUnit does not declare. It is created only when
        /// protobuf-net asks with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
