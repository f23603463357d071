/*
 * Carries scene-entry data for protobuf-net. It has five required fields for scene ids, a player
 * id and an X/Z position; optional values in fields 6 to 9, 13 and 14; a repeated integer list;
 * and two more required fields, 11 and 12. Each optional value sits in a nullable backing field.
 * Its public property hides the null by returning the type's default, while a paired Specified
 * property, ShouldSerialize method and Reset method report and clear presence. The serializer asks
 * ShouldSerialize before writing, so only values that were assigned or read from the wire are
 * emitted.
 */
namespace Shark
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;
    using System;
    
    [Serializable, ProtoContract(Name="GC_ENTER_SCENE")]
    public class GC_ENTER_SCENE : IExtensible
    {
        
        private int _sceneclass;
        
        private int _sceneinst;
        
        private int _mainplayerserverid;
        
        private float _posX;
        
        private float _posZ;

        /// <summary>
        /// Null means absent: the value was never set or has been cleared, and then nothing is
        /// written for field 6.
        /// </summary>
        private int? _defaultpkmode;

        private bool? _allowpkchange;

        private int? _pkvalue;

        private int? _CopySceneId;
        
        /// <summary>
        /// The list is created once and is readonly, so it starts empty rather than null, and
        /// callers fill it through the getter instead of replacing it.
        /// </summary>
        private readonly List<int> _CopySceneParam = new List<int>();

        private int _sceneeffecttype;

        private bool _isFlying;

        private float? _posY;
        
        private long? _Hp;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// Fields 1 to 5 are required, so they go out on every write, even at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="sceneclass", DataFormat=DataFormat.TwosComplement)]
        public int sceneclass
        {
            get
            {
                return this._sceneclass;
            }
            set
            {
                this._sceneclass = value;
            }
        }
        
        [ProtoMember(2, IsRequired = true, Name="sceneinst", DataFormat=DataFormat.TwosComplement)]
        public int sceneinst
        {
            get
            {
                return this._sceneinst;
            }
            set
            {
                this._sceneinst = value;
            }
        }
        
        [ProtoMember(3, IsRequired = true, Name="mainplayerserverid", DataFormat=DataFormat.TwosComplement)]
        public int mainplayerserverid
        {
            get
            {
                return this._mainplayerserverid;
            }
            set
            {
                this._mainplayerserverid = value;
            }
        }
        
        [ProtoMember(4, IsRequired = true, Name="posX", DataFormat=DataFormat.FixedSize)]
        public float posX
        {
            get
            {
                return this._posX;
            }
            set
            {
                this._posX = value;
            }
        }
        
        [ProtoMember(5, IsRequired = true, Name="posZ", DataFormat=DataFormat.FixedSize)]
        public float posZ
        {
            get
            {
                return this._posZ;
            }
            set
            {
                this._posZ = value;
            }
        }
                
        /// <summary>
        /// While unset, reading returns 0, which cannot be told apart from an explicit 0 without
        /// defaultpkmodeSpecified. Any assignment, including 0, marks the field present.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name="defaultpkmode", DataFormat=DataFormat.TwosComplement)]
        public int defaultpkmode
        {
            get
            {
                return this._defaultpkmode.GetValueOrDefault();
            }
            set
            {
                this._defaultpkmode = value;
            }
        }
        
        [XmlIgnore, Browsable(false)]
        public bool defaultpkmodeSpecified
        {
            get
            {
                return this._defaultpkmode != null;
            }
            set
            {
                // The setter acts only when the requested state differs from the current one.
                // Setting true while the field is null stores the getter's 0 as a present value,
                // and setting false while it is set clears it to null. For example, with 7 stored,
                // setting true keeps 7, and setting false drops it.
                if (value == (this._defaultpkmode == null))
                {
                    this._defaultpkmode = value ? this.defaultpkmode : ((int?) null);
                }
            }
        }
        
        /// <summary>
        /// protobuf-net finds this private method by name and calls it before writing field 6, so
        /// the field is emitted exactly when the backing value is non-null.
        /// </summary>
        private bool ShouldSerializedefaultpkmode()
        {
            return this.defaultpkmodeSpecified;
        }
        
        /// <summary>
        /// Reset goes through the Specified setter rather than assigning null directly, so the
        /// presence rule lives in one place.
        /// </summary>
        private void Resetdefaultpkmode()
        {
            this.defaultpkmodeSpecified = false;
        }
        
        [ProtoMember(7, IsRequired = false, Name="allowpkchange", DataFormat=DataFormat.Default)]
        public bool allowpkchange
        {
            get
            {
                return this._allowpkchange.GetValueOrDefault();
            }
            set
            {
                this._allowpkchange = value;
            }
        }
        
        [Browsable(false), XmlIgnore]
        public bool allowpkchangeSpecified
        {
            get
            {
                return this._allowpkchange != null;
            }
            // Setting true on an absent flag stores false as a present value, so field 7 is then
            // written as a varint 0.
            set
            {
                if (value == (this._allowpkchange == null))
                {
                    this._allowpkchange = value ? this.allowpkchange : ((bool?) null);
                }
            }
        }
        
        private bool ShouldSerializeallowpkchange()
        {
            return this.allowpkchangeSpecified;
        }
        
        private void Resetallowpkchange()
        {
            this.allowpkchangeSpecified = false;
        }
        
        /// <summary>
        /// A negative pkvalue such as -1 costs ten payload bytes as a two's-complement varint.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name="pkvalue", DataFormat=DataFormat.TwosComplement)]
        public int pkvalue
        {
            get
            {
                return this._pkvalue.GetValueOrDefault();
            }
            set
            {
                this._pkvalue = value;
            }
        }
        
        [XmlIgnore, Browsable(false)]
        public bool pkvalueSpecified
        {
            get
            {
                return this._pkvalue != null;
            }
            set
            {
                if (value == (this._pkvalue == null))
                {
                    this._pkvalue = value ? this.pkvalue : ((int?) null);
                }
            }
        }
        
        private bool ShouldSerializepkvalue()
        {
            return this.pkvalueSpecified;
        }
        
        private void Resetpkvalue()
        {
            this.pkvalueSpecified = false;
        }
        
        /// <summary>
        /// CopySceneParam below has no presence flag of its own, and nothing in this class ties it
        /// to whether CopySceneId is set.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name="CopySceneId", DataFormat=DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get
            {
                return this._CopySceneId.GetValueOrDefault();
            }
            set
            {
                this._CopySceneId = value;
            }
        }
        
        [Browsable(false), XmlIgnore]
        public bool CopySceneIdSpecified
        {
            get
            {
                return this._CopySceneId != null;
            }
            set
            {
                if (value == (this._CopySceneId == null))
                {
                    this._CopySceneId = value ? this.CopySceneId : ((int?) null);
                }
            }
        }
        
        private bool ShouldSerializeCopySceneId()
        {
            return this.CopySceneIdSpecified;
        }
        
        private void ResetCopySceneId()
        {
            this.CopySceneIdSpecified = false;
        }
        
        /// <summary>
        /// The list is repeated and not packed, so each element is written with its own tag 0x50
        /// (field 10, varint), and an empty list writes nothing. Deserializing into an instance
        /// that already holds items appends to them.
        /// </summary>
        [ProtoMember(10, Name="CopySceneParam", DataFormat=DataFormat.TwosComplement)]
        public List<int> CopySceneParam
        {
            get
            {
                return this._CopySceneParam;
            }
        }
        
        /// <summary>
        /// Fields 11 and 12 are required even though they follow optional ones; on the wire, field
        /// numbers rather than declaration order place them after field 10.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name="sceneeffecttype", DataFormat=DataFormat.TwosComplement)]
        public int sceneeffecttype
        {
            get
            {
                return this._sceneeffecttype;
            }
            set
            {
                this._sceneeffecttype = value;
            }
        }
        
        /// <summary>
        /// DataFormat.Default writes the bool as a varint 0 or 1 after tag 0x60.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name="isFlying", DataFormat=DataFormat.Default)]
        public bool isFlying
        {
            get
            {
                return this._isFlying;
            }
            set
            {
                this._isFlying = value;
            }
        }
        
        /// <summary>
        /// Unlike the required posX and posZ, posY is optional and reads as 0f when absent, so
        /// posYSpecified must be checked to tell absence from a real 0.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name="posY", DataFormat=DataFormat.FixedSize)]
        public float posY
        {
            get
            {
                return this._posY.GetValueOrDefault();
            }
            set
            {
                this._posY = value;
            }
        }
        
        [XmlIgnore, Browsable(false)]
        public bool posYSpecified
        {
            get
            {
                return this._posY != null;
            }
            set
            {
                if (value == (this._posY == null))
                {
                    this._posY = value ? this.posY : ((float?) null);
                }
            }
        }
        
        private bool ShouldSerializeposY()
        {
            return this.posYSpecified;
        }
        
        private void ResetposY()
        {
            this.posYSpecified = false;
        }
        
        /// <summary>
        /// As a varint, an Hp of 1000 takes two bytes, and any negative value takes ten.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name="Hp", DataFormat=DataFormat.TwosComplement)]
        public long Hp
        {
            get
            {
                return this._Hp.GetValueOrDefault();
            }
            set
            {
                this._Hp = value;
            }
        }
        
        [XmlIgnore, Browsable(false)]
        public bool HpSpecified
        {
            get
            {
                return this._Hp != null;
            }
            set
            {
                if (value == (this._Hp == null))
                {
                    this._Hp = value ? this.Hp : ((long?) null);
                }
            }
        }
        
        private bool ShouldSerializeHp()
        {
            return this.HpSpecified;
        }
        
        private void ResetHp()
        {
            this.HpSpecified = false;
        }
        
        /// <summary>
        /// Fields read from the wire that are not declared here land in this lazily created object
        /// and are written back out on re-serialization.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
