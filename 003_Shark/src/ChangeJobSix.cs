/*
 * Defines two protobuf-net messages: a user record holding a repeated list of items, and the item
 * record itself, with an id and an unlock flag that are both always written. Reading a user
 * message fills the list one item per tag-1 entry.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDChangeJobSixUserData")]
    public class SMDChangeJobSixUserData : IExtensible
    {
        /// <summary>
        /// Readonly with no setter, so protobuf-net appends decoded items into this same instance;
        /// an empty list writes nothing for tag 1.
        /// </summary>
        private readonly List<SMDChangeJobSixItemData> _ChangeJobItemList = new List<SMDChangeJobSixItemData>();
        [ProtoMember(1, Name = @"ChangeJobItemList", DataFormat = DataFormat.Default)]
        public List<SMDChangeJobSixItemData> ChangeJobItemList
        {
            get { return _ChangeJobItemList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SMDChangeJobSixItemData")]
    public class SMDChangeJobSixItemData : IExtensible
    {
        private int _ItemId;

        private bool _IsUnlock;

        [ProtoMember(1, IsRequired = true, Name = @"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"IsUnlock", DataFormat = DataFormat.Default)]
        public bool IsUnlock
        {
            get { return _IsUnlock; }
            set { _IsUnlock = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
