/*
 * Defines one protobuf-net message that bundles a season start value, a group number, an optional
 * all-success date and four lists: user rank entries, two server rankings of
 * SMDStarCraftServerRankUnit, and star entries. The scalar tags use fixed-width encoding. The
 * lists are get-only and created along with the object, so a serializer fills the existing
 * instances rather than replacing them. AllSuccessDate is the only optional scalar, and its
 * presence is tracked separately from its value.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Shark;

    [ProtoContract(Name="SMDStarCraftData")]
    [Serializable]
    public class SMDStarCraftData : IExtensible
    {
        private long _SeasonStartDate;
        /// <summary>
        /// Null means AllSuccessDate was never set. The public getter hides this by returning 0, so
        /// use AllSuccessDateSpecified to tell an absent date from a stored 0.
        /// </summary>
        private long? _AllSuccessDate;
        private int _GroupID;
        private IExtension extensionObject;
        private readonly List<SMDStarCraftUserRankUnit> _UserRankData = new List<SMDStarCraftUserRankUnit>();
        private readonly List<SMDStarCraftServerRankUnit> _JingSuRankData = new List<SMDStarCraftServerRankUnit>();
        private readonly List<SMDStarCraftServerRankUnit> _AllMapRankData = new List<SMDStarCraftServerRankUnit>();
        private readonly List<SMDStarCraftStarUnit> _StarUnit = new List<SMDStarCraftStarUnit>();

        /// <summary>
        /// FixedSize writes the long as eight bytes whatever its magnitude, instead of as a varint.
        /// </summary>
        [ProtoMember(4, DataFormat=DataFormat.FixedSize, IsRequired=false, Name="AllSuccessDate")]
        public long AllSuccessDate
        {
            get
            {
                long? num = this._AllSuccessDate;
                return (num.HasValue ? num.GetValueOrDefault() : 0L);
            }
            set
            {
                this._AllSuccessDate = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool AllSuccessDateSpecified
        {
            get
            {
                return this._AllSuccessDate.HasValue;
            }
            set
            {
                // The setter acts only when the request changes presence. Setting true on an unset
                // field stores the getter's fallback, so the value becomes 0 and is then written.
                // Setting false clears it to null. Setting true while a value is held leaves that
                // value untouched.
                if (value == !this._AllSuccessDate.HasValue)
                {
                    SMDStarCraftData data = this;
                    long? nullable2 = value ? new long?(this.AllSuccessDate) : null;
                    data._AllSuccessDate = nullable2;
                }
            }
        }

        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset methods by name, so renaming them or the
        /// property changes what gets written.
        /// </summary>
        private bool ShouldSerializeAllSuccessDate()
        {
            return this.AllSuccessDateSpecified;
        }

        private void ResetAllSuccessDate()
        {
            this.AllSuccessDateSpecified = false;
        }

        /// <summary>
        /// Both ranking lists hold SMDStarCraftServerRankUnit. Only the tag (3 here, 7 for
        /// AllMapRankData) tells them apart on the wire.
        /// </summary>
        [ProtoMember(3, Name="JingSuRankData", DataFormat=DataFormat.Default)]
        public List<SMDStarCraftServerRankUnit> JingSuRankData
        {
            get
            {
                return this._JingSuRankData;
            }
        }

        [ProtoMember(6, Name="StarUnit", DataFormat=DataFormat.Default)]
        public List<SMDStarCraftStarUnit> StarUnit
        {
            get
            {
                return this._StarUnit;
            }
        }

        [ProtoMember(2, Name="UserRankData", DataFormat=DataFormat.Default)]
        public List<SMDStarCraftUserRankUnit> UserRankData
        {
            get
            {
                return this._UserRankData;
            }
        }

        [ProtoMember(7, Name="AllMapRankData", DataFormat=DataFormat.Default)]
        public List<SMDStarCraftServerRankUnit> AllMapRankData
        {
            get
            {
                return this._AllMapRankData;
            }
        }

        /// <summary>
        /// IsRequired makes the group number be written every time, even when it is 0.
        /// </summary>
        [ProtoMember(5, DataFormat=DataFormat.FixedSize, IsRequired=true, Name="GroupID")]
        public int GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                this._GroupID = value;
            }
        }

        [ProtoMember(1, DataFormat=DataFormat.FixedSize, IsRequired=true, Name="SeasonStartDate")]
        public long SeasonStartDate
        {
            get
            {
                return this._SeasonStartDate;
            }
            set
            {
                this._SeasonStartDate = value;
            }
        }

        /// <summary>
        /// Keeps fields this contract doesn't describe so they survive a read followed by a write.
        /// The extension object is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
