/*
 * Describes a scene change for protobuf-net as six required fields: four varint integers (ctype,
 * teleportid, sceneclassid, sceneinstid) and two fixed 4-byte floats for an X/Z position. Every
 * field is written on each serialization, so unused ones go out as 0. The nested CHANGETYPE enum
 * lists named values from 0 to 4. ctype itself is a plain int, so using the enum with it takes a
 * cast in either direction.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="CG_REQ_CHANGE_SCENE")]
    public class CG_REQ_CHANGE_SCENE : IExtensible
    {
        
        private int _ctype;
        
        private int _teleportid;
        
        private int _sceneclassid;
        
        private int _sceneinstid;
        
        private float _posX;
        
        private float _posZ;
        
        private IExtension extensionObject;
        
        /// <summary>
        /// The tag byte is 0x08 (field 1, varint), so a ctype of 4 encodes as 08 04, while a
        /// negative value expands to ten payload bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="ctype", DataFormat=DataFormat.TwosComplement)]
        public int ctype
        {
            get
            {
                return this._ctype;
            }
            set
            {
                this._ctype = value;
            }
        }
        
        [ProtoMember(2, IsRequired = true, Name="teleportid", DataFormat=DataFormat.TwosComplement)]
        public int teleportid
        {
            get
            {
                return this._teleportid;
            }
            set
            {
                this._teleportid = value;
            }
        }
        
        [ProtoMember(3, IsRequired = true, Name="sceneclassid", DataFormat=DataFormat.TwosComplement)]
        public int sceneclassid
        {
            get
            {
                return this._sceneclassid;
            }
            set
            {
                this._sceneclassid = value;
            }
        }
        
        [ProtoMember(4, IsRequired = true, Name="sceneinstid", DataFormat=DataFormat.TwosComplement)]
        public int sceneinstid
        {
            get
            {
                return this._sceneinstid;
            }
            set
            {
                this._sceneinstid = value;
            }
        }
        
        /// <summary>
        /// FixedSize stores the float as 4 little-endian IEEE bytes after tag 0x2D (field 5, wire
        /// type 5), so posX always costs five bytes whatever its value.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name="posX", DataFormat=DataFormat.FixedSize)]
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
        
        [ProtoMember(6, IsRequired = true, Name="posZ", DataFormat=DataFormat.FixedSize)]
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
        /// The field is passed by ref so the helper can create and store the extension object on
        /// first demand when createIfMissing is true; with false, it returns null until an
        /// extension object has been created.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
        
        /// <summary>
        /// Each number from 0 to 4 carries two names, so value comparisons treat TELEPORT and
        /// CHANGETYPE_NORMAL as equal, and ToString on such a value may give either name.
        /// </summary>
        [ProtoContract(Name="CHANGETYPE")]
        public enum CHANGETYPE
        {
            
            [ProtoEnum(Name="TELEPORT", Value=0)]
            TELEPORT = 0,
            
            [ProtoEnum(Name="WORLDMAP", Value=1)]
            WORLDMAP = 1,
            
            [ProtoEnum(Name="TRAIL", Value=2)]
            TRAIL = 2,
            
            [ProtoEnum(Name="POINT", Value=3)]
            POINT = 3,
            
            [ProtoEnum(Name="TEAMFOLLOW", Value=4)]
            TEAMFOLLOW = 4,
            // The serializer names the same wire values as follows.
            CHANGETYPE_NORMAL = 0,
            CHANGETYPE_TELEPORT = 1,
            CHANGETYPE_PATHING = 2,
            CHANGETYPE_ALLIANCE = 3,
            CHANGETYPE_INSTANCE = 4
        }
    }
}
