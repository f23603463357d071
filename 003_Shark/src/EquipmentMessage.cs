/*
 * Defines two protobuf-net message contracts: CG_UNEQUIP_ITEM carries one equipguid, and
 * GC_UNEQUIP_ITEM_RET carries that guid plus an optresult code; both are mutable property bags
 * that protobuf-net fills or reads by field number.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [Serializable, ProtoContract(Name="CG_UNEQUIP_ITEM")]
    public class CG_UNEQUIP_ITEM : IExtensible
    {
        private long _equipguid;
        /// <summary>
        /// Required field 1, written every time as a varint; a negative guid still encodes, but
        /// takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="equipguid", DataFormat=DataFormat.TwosComplement)]
        public long equipguid
        {
            get { return this._equipguid; }
            set { this._equipguid = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Holds wire fields this contract does not declare, so they survive a read-then-write
        /// round trip; the store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GC_UNEQUIP_ITEM_RET")]
    public class GC_UNEQUIP_ITEM_RET : IExtensible
    {
        private long _equipguid;
        [ProtoMember(1, IsRequired=true, Name="equipguid", DataFormat=DataFormat.TwosComplement)]
        public long equipguid
        {
            get { return this._equipguid; }
            set { this._equipguid = value; }
        }

        private int _optresult;
        /// <summary>
        /// Field numbers, not property names, identify members on the wire, so renaming is harmless
        /// but renumbering breaks the peer.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="optresult", DataFormat=DataFormat.TwosComplement)]
        public int optresult
        {
            get { return this._optresult; }
            set { this._optresult = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
