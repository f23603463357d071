/*
 * Protobuf-net message with three optional int fields (role base id, status and object id), each
 * stored as a nullable so that presence is recorded apart from the value. Every field follows the
 * same pattern: the public property reads 0 when unset, the Specified property reports and toggles
 * presence, ShouldSerialize decides whether protobuf-net writes the tag, and Reset clears the
 * field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using Shark;
using System.Xml.Serialization;


namespace Shark
{

    [Serializable, ProtoContract(Name = @"SMDBattlefieldCampRoleData")]
    public class SMDBattlefieldCampRoleData : IExtensible
    {
        /// <summary>
        /// Null marks the field as absent; assigning RoleBaseId, even the value 0, makes it present
        /// and serialized under tag 1.
        /// </summary>
        private int? _RoleBaseId;

        [ProtoMember(1, IsRequired = false, Name = @"RoleBaseId", DataFormat = DataFormat.TwosComplement)]
        public int RoleBaseId
        {
            get { return _RoleBaseId ?? default(int); }
            set { _RoleBaseId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool RoleBaseIdSpecified
        {
            get { return _RoleBaseId != null; }
            // Setting true on an absent field stores 0, setting false drops any stored value, and
            // a request that matches the current state does nothing.
            set { if (value == (_RoleBaseId == null)) _RoleBaseId = value ? RoleBaseId : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name and calls it to decide whether tag 1 is
        /// written.
        /// </summary>
        private bool ShouldSerializeRoleBaseId() { return RoleBaseIdSpecified; }
        private void ResetRoleBaseId() { RoleBaseIdSpecified = false; }
        private int? _Status;

        [ProtoMember(2, IsRequired = false, Name = @"Status", DataFormat = DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status ?? default(int); }
            set { _Status = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool StatusSpecified
        {
            get { return _Status != null; }
            set { if (value == (_Status == null)) _Status = value ? Status : (int?)null; }
        }

        private bool ShouldSerializeStatus()
        {
            return StatusSpecified;
        }

        private void ResetStatus()
        {
            StatusSpecified = false;
        }

        /// <summary>
        /// Uses the same presence pattern as the other two fields, under tag 3.
        /// </summary>
        private int? _ObjId;

        [ProtoMember(3, IsRequired = false, Name = @"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId ?? default(int); }
            set { _ObjId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool ObjIdSpecified
        {
            get { return _ObjId != null; }
            set { if (value == (_ObjId == null)) _ObjId = value ? ObjId : (int?)null; }
        }

        private bool ShouldSerializeObjId()
        {
            return ObjIdSpecified;
        }

        private void ResetObjId()
        {
            ObjIdSpecified = false;
        }
       

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
