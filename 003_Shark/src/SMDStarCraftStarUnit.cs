/*
 * Describes one star as a protobuf-net message. It holds a required id, current and maximum scores
 * and a Power string, an optional success date, fight index and reward status, and a list of
 * SMDStarCraftStarShareData. The optional numbers sit in nullable fields. Each getter reads 0 when
 * absent, and the matching Specified property and private ShouldSerialize/Reset pair decide
 * whether the tag is written. SMDStarCraftData holds these entries in its StarUnit list.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Shark;

    [ProtoContract(Name="SMDStarCraftStarUnit"), Serializable]
    public class SMDStarCraftStarUnit : IExtensible
    {
        private int _StarID;
        private int _CurScore;
        private int _MaxScore;
        private string _Power;
        /// <summary>
        /// The three nullable fields record presence. All three optional members use FixedSize
        /// encoding: four bytes for an int and eight for the long.
        /// </summary>
        private long? _SuccessDate;
        private int? _StarCraftFightIndex;
        private int? _RewardStatus;
        private IExtension extensionObject;
        private readonly List<SMDStarCraftStarShareData> _ShareData = new List<SMDStarCraftStarShareData>();

        /// <summary>
        /// CurScore and MaxScore are required varints, written even when 0. A negative value takes
        /// ten bytes.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="CurScore")]
        public int CurScore
        {
            get
            {
                return this._CurScore;
            }
            set
            {
                this._CurScore = value;
            }
        }

        [ProtoMember(3, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="MaxScore")]
        public int MaxScore
        {
            get
            {
                return this._MaxScore;
            }
            set
            {
                this._MaxScore = value;
            }
        }

        /// <summary>
        /// A required string with no fallback: the getter returns null if Power was never set.
        /// </summary>
        [ProtoMember(4, DataFormat=DataFormat.Default, IsRequired=true, Name="Power")]
        public string Power
        {
            get
            {
                return this._Power;
            }
            set
            {
                this._Power = value;
            }
        }

        /// <summary>
        /// An absent reward status and a stored 0 both read as 0, so RewardStatusSpecified is the
        /// only way to tell them apart.
        /// </summary>
        [ProtoMember(9, DataFormat=DataFormat.FixedSize, IsRequired=false, Name="RewardStatus")]
        public int RewardStatus
        {
            get
            {
                int? num = this._RewardStatus;
                return (num.HasValue ? num.GetValueOrDefault() : 0);
            }
            set
            {
                this._RewardStatus = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool RewardStatusSpecified
        {
            get
            {
                return this._RewardStatus.HasValue;
            }
            set
            {
                // Example: on a fresh unit, setting RewardStatusSpecified to true stores 0, and
                // tag 9 is written with 0. After RewardStatus = 2, setting it to false discards
                // the 2 and tag 9 is omitted.
                if (value == !this._RewardStatus.HasValue)
                {
                    SMDStarCraftStarUnit unit = this;
                    int? nullable2 = value ? new int?(this.RewardStatus) : null;
                    unit._RewardStatus = nullable2;
                }
            }
        }

        private bool ShouldSerializeRewardStatus()
        {
            return this.RewardStatusSpecified;
        }

        private void ResetRewardStatus()
        {
            this.RewardStatusSpecified = false;
        }

        /// <summary>
        /// Tag 8, written as a fixed four-byte value when present. It reads 0 when absent.
        /// </summary>
        [ProtoMember(8, DataFormat=DataFormat.FixedSize, IsRequired=false, Name="StarCraftFightIndex")]
        public int StarCraftFightIndex
        {
            get
            {
                int? num = this._StarCraftFightIndex;
                return (num.HasValue ? num.GetValueOrDefault() : 0);
            }
            set
            {
                this._StarCraftFightIndex = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool StarCraftFightIndexSpecified
        {
            get
            {
                return this._StarCraftFightIndex.HasValue;
            }
            set
            {
                if (value == !this._StarCraftFightIndex.HasValue)
                {
                    SMDStarCraftStarUnit unit = this;
                    int? nullable2 = value ? new int?(this.StarCraftFightIndex) : null;
                    unit._StarCraftFightIndex = nullable2;
                }
            }
        }

        private bool ShouldSerializeStarCraftFightIndex()
        {
            return this.StarCraftFightIndexSpecified;
        }

        private void ResetStarCraftFightIndex()
        {
            this.StarCraftFightIndexSpecified = false;
        }

        [ProtoMember(1, DataFormat=DataFormat.TwosComplement, IsRequired=true, Name="StarID")]
        public int StarID
        {
            get
            {
                return this._StarID;
            }
            set
            {
                this._StarID = value;
            }
        }

        /// <summary>
        /// The long occupies eight bytes on the wire whenever SuccessDateSpecified is true.
        /// </summary>
        [ProtoMember(5, DataFormat=DataFormat.FixedSize, IsRequired=false, Name="SuccessDate")]
        public long SuccessDate
        {
            get
            {
                long? num = this._SuccessDate;
                return (num.HasValue ? num.GetValueOrDefault() : 0L);
            }
            set
            {
                this._SuccessDate = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool SuccessDateSpecified
        {
            get
            {
                return this._SuccessDate.HasValue;
            }
            set
            {
                if (value == !this._SuccessDate.HasValue)
                {
                    SMDStarCraftStarUnit unit = this;
                    long? nullable2 = value ? new long?(this.SuccessDate) : null;
                    unit._SuccessDate = nullable2;
                }
            }
        }

        /// <summary>
        /// protobuf-net calls this by name. Returning false leaves tag 5 out.
        /// </summary>
        private bool ShouldSerializeSuccessDate()
        {
            return this.SuccessDateSpecified;
        }

        private void ResetSuccessDate()
        {
            this.SuccessDateSpecified = false;
        }

        /// <summary>
        /// Get-only list: deserialization adds to the existing instance, and an empty list writes
        /// nothing for tag 7.
        /// </summary>
        [ProtoMember(7, DataFormat=DataFormat.Default, IsRequired=false, Name="ShareData")]
        public List<SMDStarCraftStarShareData> ShareData
        {
            get
            {
                return this._ShareData;
            }
        }

        /// <summary>
        /// Keeps unknown fields for round trips. The extension object is created only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
