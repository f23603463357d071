/*
 * Defines movement message contracts for protobuf-net: a multi-point ground path, a single stop
 * point, a server move with two x/z pairs, a teleport, and fly state, move, stop and animation
 * messages. Each class only holds data. protobuf-net reads the ProtoMember tags and formats by
 * reflection to encode and decode these classes, so the tag numbers define the wire layout, not
 * the property names or their order. Required members are written on every serialize. Each
 * optional member pairs a nullable field with a Specified flag and a ShouldSerialize method, so
 * unset values are left out. Each class also keeps an extension object, so undeclared fields
 * survive a read and re-write.
 */
namespace Shark
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  /// <summary>
  /// "CG_MOVE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_MOVE")]
  [global::System.Serializable]
  public class CG_MOVE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1 is marked required, so protobuf-net writes it even when it is 0. TwosComplement makes
    /// it a plain varint: a count of 0 to 127 takes one byte, but a negative value takes ten bytes
    /// because it is sign-extended to 64 bits.
    /// </summary>
    private int  _poscount;
		/// <summary>
		/// "poscount"				[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"poscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int poscount
    {
      // These are bare accessors with no validation. Nothing in the class ties poscount to the
      // number of entries in posx or posz.
      get { return _poscount; }
      set { _poscount = value; }
    }

    /// <summary>
    /// The list is created once per instance and is read-only. protobuf-net adds decoded elements
    /// to this existing list, so deserializing into an object that already holds points appends to
    /// them. The member is not marked packed, so each float is written with its own tag plus four
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _posx = new global::System.Collections.Generic.List<float>();
		/// <summary>
		/// "posx"
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> posx
    {
      // There is no setter, so callers fill the path with Add or Clear on the returned list. An
      // empty list writes nothing for tag 2.
      get { return _posx; }
    }
  

    /// <summary>
    /// Encoded like posx, under tag 3. An x list of three points and a z list of two would still
    /// serialize without error, so any pairing by index is left to the reader.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _posz = new global::System.Collections.Generic.List<float>();
		/// <summary>
		/// "posz"
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public global::System.Collections.Generic.List<float> posz
    {
      get { return _posz; }
    }
  
    /// <summary>
    /// Required varint under tag 4, so a SceneId of 0 is still sent as two bytes.
    /// </summary>
    private int  _SceneId;
		/// <summary>
		///SceneId..
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneId
    {
      get { return _SceneId; }
      set { _SceneId = value; }
    }

    /// <summary>
    /// Required varint under tag 5. It is written and read independently of SceneId, and the class
    /// never checks the pair.
    /// </summary>
    private int  _SceneInstId;
		/// <summary>
		///场景实例id
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SceneInstId
    {
      get { return _SceneInstId; }
      set { _SceneInstId = value; }
    }

    /// <summary>
    /// A FixedSize float is always four bytes on the wire, so this required tag 6 costs five bytes
    /// per message including its key.
    /// </summary>
    private float  _stoprange;
		/// <summary>
		/// "stoprange"				[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"stoprange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float stoprange
    {
      get { return _stoprange; }
      set { _stoprange = value; }
    }

    /// <summary>
    /// Holds any fields in the stream whose tags this class does not declare, so a message that is
    /// read and written again keeps them. It stays null until protobuf-net asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through IExtensible.
    /// Extensible.GetExtensionObject fills the ref field only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "CG_StopMove"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_StopMove")]
  [global::System.Serializable]
  public class CG_StopMove : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single point rather than a path: two required floats under tags 1 and 2, both sent even
    /// when they are 0.
    /// </summary>
    private float  _posx;
		/// <summary>
		/// "posx"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posx
    {
      get { return _posx; }
      set { _posx = value; }
    }

    private float  _posz;
		/// <summary>
		/// "posz"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posz
    {
      get { return _posz; }
      set { _posz = value; }
    }

    /// <summary>
    /// The same unknown-field store as in CG_MOVE. Each message instance keeps its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "GC_MOVE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"GC_MOVE")]
  [global::System.Serializable]
  public class GC_MOVE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required varint under tag 1. A negative serverid encodes as ten bytes.
    /// </summary>
    private int  _serverid;
		/// <summary>
		/// "serverid"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }

    /// <summary>
    /// posx and posz (tags 2 and 3) are required, so both are sent alongside curx and curz on every
    /// message.
    /// </summary>
    private float  _posx;
		/// <summary>
		/// "posx"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posx
    {
      get { return _posx; }
      set { _posx = value; }
    }

    private float  _posz;
		/// <summary>
		/// "posz"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posz
    {
      get { return _posz; }
      set { _posz = value; }
    }

    /// <summary>
    /// curx and curz (tags 4 and 5) form a second x/z pair next to posx/posz. The class does not
    /// relate or compare the two pairs.
    /// </summary>
    private float  _curx;
		/// <summary>
		/// "curx"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"curx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float curx
    {
      get { return _curx; }
      set { _curx = value; }
    }

    private float  _curz;
		/// <summary>
		/// "curz"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float curz
    {
      get { return _curz; }
      set { _curz = value; }
    }

    /// <summary>
    /// Tag 6 has the same number and format as stoprange in CG_MOVE. Tags are scoped to their
    /// message, though, so the two are unrelated on the wire.
    /// </summary>
    private float  _stoprange;
		/// <summary>
		/// "stoprange"				[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"stoprange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float stoprange
    {
      get { return _stoprange; }
      set { _stoprange = value; }
    }

    /// <summary>
    /// Unknown-field store for GC_MOVE, kept per instance and created on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "GC_TELEMOVE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"GC_TELEMOVE")]
  [global::System.Serializable]
  public class GC_TELEMOVE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required varint under tag 1, sent even when it is 0.
    /// </summary>
    private int  _objId;
		/// <summary>
		/// "objId"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"objId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int objId
    {
      get { return _objId; }
      set { _objId = value; }
    }

    /// <summary>
    /// targetPosX and targetPosZ are required four-byte floats under tags 2 and 3.
    /// </summary>
    private float  _targetPosX;
		/// <summary>
		/// "targetPosX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetPosX
    {
      get { return _targetPosX; }
      set { _targetPosX = value; }
    }

    private float  _targetPosZ;
		/// <summary>
		/// "targetPosZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetPosZ
    {
      get { return _targetPosZ; }
      set { _targetPosZ = value; }
    }

    /// <summary>
    /// Declared as an int, not a bool, and written as a varint. Any int value passes through
    /// unchanged, because the class does not limit it to 0 or 1.
    /// </summary>
    private int  _needChangeFaceto;
		/// <summary>
		///是否需要转向 
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needChangeFaceto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needChangeFaceto
    {
      get { return _needChangeFaceto; }
      set { _needChangeFaceto = value; }
    }

    /// <summary>
    /// First optional member. The nullable field keeps "never set" (null) apart from "set to 0",
    /// and only the non-null state is written under tag 5.
    /// </summary>
    private int? _animaId;
		/// <summary>
		/// "animaId"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"animaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int animaId
    {
      // The getter turns null into 0, so reading animaId alone cannot tell an absent field from an
      // explicit 0. Check animaIdSpecified for that.
      get { return _animaId ?? default(int); }
      // Any assignment, including 0, marks the field as present.
      set { _animaId = value; }
    }
    /// <summary>
    /// Both attributes hide this flag from XmlSerializer output and from property grids. It is a
    /// view of _animaId, not separate state.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool animaIdSpecified
    {
      // Becomes true once the setter has run or once tag 5 was read from the stream.
      get { return _animaId != null; }
      // The setter acts only when the requested flag differs from the current state. If _animaId
      // is null, setting true stores this.animaId, which is 0. If _animaId is 7, setting true
      // changes nothing, while setting false makes it null and drops the 7.
      set { if (value == (_animaId == null)) _animaId = value ? this.animaId : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its name and skips tag 5 when it returns false.
    /// </summary>
    private bool ShouldSerializeanimaId() { return animaIdSpecified; }
    /// <summary>
    /// The Reset method for this member. It clears the value back to null through the Specified
    /// setter.
    /// </summary>
    private void ResetanimaId() { animaIdSpecified = false; }

    /// <summary>
    /// Optional float under tag 6, using the same nullable pattern. When present it costs five
    /// bytes.
    /// </summary>
    private float? _angle;
		/// <summary>
		/// "angle"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"angle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float angle
    {
      // An absent angle reads as 0f, the same as a real 0. Only angleSpecified tells the two
      // apart.
      get { return _angle ?? default(float); }
      set { _angle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool angleSpecified
    {
      get { return _angle != null; }
      // Marking an unset angle as specified stores 0f. Clearing the flag discards the value.
      set { if (value == (_angle == null)) _angle = value ? this.angle : (float?)null; }
    }
    private bool ShouldSerializeangle() { return angleSpecified; }
    private void Resetangle() { angleSpecified = false; }

    /// <summary>
    /// Optional bool under tag 7. DataFormat.Default writes a bool as a one-byte varint, 0 or 1.
    /// </summary>
    private bool? _resetCamera;
		/// <summary>
		/// "resetCamera"			[default = false]
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resetCamera", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool resetCamera
    {
      // Reads false both when the field is absent and when false was sent explicitly.
      // resetCameraSpecified separates the two cases.
      get { return _resetCamera ?? default(bool); }
      set { _resetCamera = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool resetCameraSpecified
    {
      get { return _resetCamera != null; }
      set { if (value == (_resetCamera == null)) _resetCamera = value ? this.resetCamera : (bool?)null; }
    }
    /// <summary>
    /// Tag 7 is omitted while the field is null, so a message that carries false differs on the
    /// wire from one that carries nothing.
    /// </summary>
    private bool ShouldSerializeresetCamera() { return resetCameraSpecified; }
    private void ResetresetCamera() { resetCameraSpecified = false; }

    /// <summary>
    /// Per-instance unknown-field store for GC_TELEMOVE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "CG_FLYSTATE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_FLYSTATE")]
  [global::System.Serializable]
  public class CG_FLYSTATE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required bool under tag 1, written as a 0 or 1 varint even when false.
    /// </summary>
    private bool  _isFly;
		/// <summary>
		/// "isFly"			[default = false]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isFly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFly
    {
      get { return _isFly; }
      set { _isFly = value; }
    }

    /// <summary>
    /// Position tags run X, Z, Y (2, 3, 4), and the face tags follow the same X, Z, Y order (5, 6,
    /// 7). Any peer decoding by tag must keep this mapping.
    /// </summary>
    private float  _posX;
		/// <summary>
		/// "posX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }

    private float  _posZ;
		/// <summary>
		/// "posZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }

    private float  _posY;
		/// <summary>
		/// "posY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      get { return _posY; }
      set { _posY = value; }
    }

    private float  _faceX;
		/// <summary>
		/// "faceX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"faceX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceX
    {
      get { return _faceX; }
      set { _faceX = value; }
    }

    private float  _faceZ;
		/// <summary>
		/// "faceZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"faceZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceZ
    {
      get { return _faceZ; }
      set { _faceZ = value; }
    }

    private float  _faceY;
		/// <summary>
		/// "faceY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"faceY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceY
    {
      get { return _faceY; }
      set { _faceY = value; }
    }

    /// <summary>
    /// Required here under tag 8, unlike the optional targetY in CG_FLYMOVE. It is sent as 0 when
    /// never set.
    /// </summary>
    private float  _targetY;
		/// <summary>
		/// "targetY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"targetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetY
    {
      get { return _targetY; }
      set { _targetY = value; }
    }

    /// <summary>
    /// The only optional member in CG_FLYSTATE. It is null until assigned and left out of the
    /// stream while null.
    /// </summary>
    private bool? _isDownStop;
		/// <summary>
		//是不是落地 起跳不需要判断，世界boss用
		/// "isDownStop"			[default = false]
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isDownStop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isDownStop
    {
      // Reads false when absent. Use isDownStopSpecified to tell an absent value from an explicit
      // false.
      get { return _isDownStop ?? default(bool); }
      set { _isDownStop = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isDownStopSpecified
    {
      get { return _isDownStop != null; }
      // Setting true on an unset value stores false, and setting false on a set value clears it to
      // null. Every other combination changes nothing.
      set { if (value == (_isDownStop == null)) _isDownStop = value ? this.isDownStop : (bool?)null; }
    }
    /// <summary>
    /// protobuf-net consults this method by its name to decide whether to write tag 9.
    /// </summary>
    private bool ShouldSerializeisDownStop() { return isDownStopSpecified; }
    private void ResetisDownStop() { isDownStopSpecified = false; }

    /// <summary>
    /// Per-instance unknown-field store for CG_FLYSTATE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "CG_FLYMOVE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_FLYMOVE")]
  [global::System.Serializable]
  public class CG_FLYMOVE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Positions use tags 1 to 3 in X, Z, Y order, but the vertDir tags 4 to 6 run X, Y, Z. Keep
    /// each tag bound to its own axis when adding fields.
    /// </summary>
    private float  _posX;
		/// <summary>
		/// "posX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }

    private float  _posZ;
		/// <summary>
		/// "posZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }

    private float  _posY;
		/// <summary>
		/// "posY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      get { return _posY; }
      set { _posY = value; }
    }

    /// <summary>
    /// vertDirX, vertDirY and vertDirZ are three independent required floats. Nothing normalizes
    /// the vector or checks its length.
    /// </summary>
    private float  _vertDirX;
		/// <summary>
		/// "vertDirX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vertDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirX
    {
      get { return _vertDirX; }
      set { _vertDirX = value; }
    }

    private float  _vertDirY;
		/// <summary>
		/// "vertDirY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"vertDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirY
    {
      get { return _vertDirY; }
      set { _vertDirY = value; }
    }

    private float  _vertDirZ;
		/// <summary>
		/// "vertDirZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"vertDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float vertDirZ
    {
      get { return _vertDirZ; }
      set { _vertDirZ = value; }
    }

    /// <summary>
    /// Required float under tag 7, passed through with no bounds or sign check.
    /// </summary>
    private float  _speed;
		/// <summary>
		/// "speed"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Required varint under tag 8. A negative id encodes as ten bytes.
    /// </summary>
    private int  _animId;
		/// <summary>
		/// "animId"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"animId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int animId
    {
      get { return _animId; }
      set { _animId = value; }
    }

    /// <summary>
    /// Required bool under tag 9, sent as 0 or 1 every time.
    /// </summary>
    private bool  _isFaceTo;
		/// <summary>
		/// "isFaceTo"			[default = false]
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"isFaceTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFaceTo
    {
      get { return _isFaceTo; }
      set { _isFaceTo = value; }
    }

    /// <summary>
    /// A long under tag 10 written as a varint. Large positive values take up to nine bytes, and
    /// any negative value takes ten.
    /// </summary>
    private long  _serverTime;
		/// <summary>
		/// "serverTime"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }

    /// <summary>
    /// Tags 11 to 16 are optional, and each has its own nullable field and Specified flag. Setting
    /// horDirX alone therefore sends only tag 11, and the receiver reads horDirY and horDirZ as 0
    /// with their Specified flags false.
    /// </summary>
    private float? _horDirX;
		/// <summary>
		///水平方向 
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"horDirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirX
    {
      // Returns 0f when tag 11 is absent, the same as an explicit 0.
      get { return _horDirX ?? default(float); }
      set { _horDirX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirXSpecified
    {
      get { return _horDirX != null; }
      // Marking the flag on an unset value stores 0f. Clearing the flag drops any stored value.
      set { if (value == (_horDirX == null)) _horDirX = value ? this.horDirX : (float?)null; }
    }
    /// <summary>
    /// When this returns false, protobuf-net skips tag 11.
    /// </summary>
    private bool ShouldSerializehorDirX() { return horDirXSpecified; }
    private void ResethorDirX() { horDirXSpecified = false; }

    /// <summary>
    /// Optional float under tag 12. It is independent of the other two horizontal components.
    /// </summary>
    private float? _horDirY;
		/// <summary>
		/// "horDirY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"horDirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirY
    {
      get { return _horDirY ?? default(float); }
      set { _horDirY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirYSpecified
    {
      get { return _horDirY != null; }
      set { if (value == (_horDirY == null)) _horDirY = value ? this.horDirY : (float?)null; }
    }
    private bool ShouldSerializehorDirY() { return horDirYSpecified; }
    private void ResethorDirY() { horDirYSpecified = false; }

    /// <summary>
    /// Optional float under tag 13. Its presence is tracked separately from horDirX and horDirY.
    /// </summary>
    private float? _horDirZ;
		/// <summary>
		/// "horDirZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"horDirZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float horDirZ
    {
      get { return _horDirZ ?? default(float); }
      set { _horDirZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool horDirZSpecified
    {
      get { return _horDirZ != null; }
      set { if (value == (_horDirZ == null)) _horDirZ = value ? this.horDirZ : (float?)null; }
    }
    private bool ShouldSerializehorDirZ() { return horDirZSpecified; }
    private void ResethorDirZ() { horDirZSpecified = false; }

    /// <summary>
    /// targetX, targetY and targetZ (tags 14 to 16) are an optional triple, but each part is sent
    /// only when its own field is non-null.
    /// </summary>
    private float? _targetX;
		/// <summary>
		/// "targetX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"targetX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetX
    {
      // Reads 0f when tag 14 was not received. Check targetXSpecified before relying on the value.
      get { return _targetX ?? default(float); }
      set { _targetX = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetXSpecified
    {
      get { return _targetX != null; }
      set { if (value == (_targetX == null)) _targetX = value ? this.targetX : (float?)null; }
    }
    private bool ShouldSerializetargetX() { return targetXSpecified; }
    private void ResettargetX() { targetXSpecified = false; }

    /// <summary>
    /// Optional here, while CG_FLYSTATE declares a required targetY.
    /// </summary>
    private float? _targetY;
		/// <summary>
		/// "targetY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"targetY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetY
    {
      get { return _targetY ?? default(float); }
      set { _targetY = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetYSpecified
    {
      get { return _targetY != null; }
      set { if (value == (_targetY == null)) _targetY = value ? this.targetY : (float?)null; }
    }
    private bool ShouldSerializetargetY() { return targetYSpecified; }
    private void ResettargetY() { targetYSpecified = false; }

    /// <summary>
    /// Optional float under tag 16. Like the other optional members, it is omitted while null.
    /// </summary>
    private float? _targetZ;
		/// <summary>
		/// "targetZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"targetZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float targetZ
    {
      get { return _targetZ ?? default(float); }
      set { _targetZ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool targetZSpecified
    {
      get { return _targetZ != null; }
      set { if (value == (_targetZ == null)) _targetZ = value ? this.targetZ : (float?)null; }
    }
    private bool ShouldSerializetargetZ() { return targetZSpecified; }
    private void ResettargetZ() { targetZSpecified = false; }

    /// <summary>
    /// Per-instance unknown-field store for CG_FLYMOVE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "CG_FLYSTOPMOVE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_FLYSTOPMOVE")]
  [global::System.Serializable]
  public class CG_FLYSTOPMOVE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds the same six position and face floats as CG_FLYSTATE, but numbered 1 to 6 instead of 2
    /// to 7, so the two messages cannot decode each other's bytes.
    /// </summary>
    private float  _posX;
		/// <summary>
		/// "posX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }

    private float  _posZ;
		/// <summary>
		/// "posZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }

    private float  _posY;
		/// <summary>
		/// "posY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      get { return _posY; }
      set { _posY = value; }
    }

    /// <summary>
    /// The face components again run X, Z, Y, under tags 4, 5 and 6.
    /// </summary>
    private float  _faceX;
		/// <summary>
		/// "faceX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"faceX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceX
    {
      get { return _faceX; }
      set { _faceX = value; }
    }

    private float  _faceZ;
		/// <summary>
		/// "faceZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"faceZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceZ
    {
      get { return _faceZ; }
      set { _faceZ = value; }
    }

    private float  _faceY;
		/// <summary>
		/// "faceY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"faceY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceY
    {
      get { return _faceY; }
      set { _faceY = value; }
    }

    /// <summary>
    /// Per-instance unknown-field store for CG_FLYSTOPMOVE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "CG_FLYANIMSTATE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"CG_FLYANIMSTATE")]
  [global::System.Serializable]
  public class CG_FLYANIMSTATE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The message's only declared member, a required varint under tag 1. Even an animId of 0
    /// produces two bytes, because the key and value are always written.
    /// </summary>
    private int  _animId;
		/// <summary>
		/// "animId"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"animId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int animId
    {
      get { return _animId; }
      set { _animId = value; }
    }

    /// <summary>
    /// Per-instance unknown-field store for CG_FLYANIMSTATE.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// "GC_FLYSTATE"
  /// </summary> 
  [global::ProtoBuf.ProtoContract(Name=@"GC_FLYSTATE")]
  [global::System.Serializable]
  public class GC_FLYSTATE : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// serverid takes tag 1, so isFly and the position and face members sit one tag higher than in
    /// CG_FLYSTATE (2 to 8 instead of 1 to 7). This message also declares no targetY or isDownStop.
    /// </summary>
    private int  _serverid;
		/// <summary>
		/// "serverid"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverid
    {
      get { return _serverid; }
      set { _serverid = value; }
    }

    /// <summary>
    /// Required bool under tag 2, written as 0 or 1 even when false.
    /// </summary>
    private bool  _isFly;
		/// <summary>
		/// "isFly"			[default = false]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isFly", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFly
    {
      get { return _isFly; }
      set { _isFly = value; }
    }

    /// <summary>
    /// posX, posZ and posY are required floats under tags 3, 4 and 5, in X, Z, Y order.
    /// </summary>
    private float  _posX;
		/// <summary>
		/// "posX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posX
    {
      get { return _posX; }
      set { _posX = value; }
    }

    private float  _posZ;
		/// <summary>
		/// "posZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posZ
    {
      get { return _posZ; }
      set { _posZ = value; }
    }

    private float  _posY;
		/// <summary>
		/// "posY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float posY
    {
      get { return _posY; }
      set { _posY = value; }
    }

    /// <summary>
    /// faceX, faceZ and faceY keep the same X, Z, Y order under tags 6, 7 and 8.
    /// </summary>
    private float  _faceX;
		/// <summary>
		/// "faceX"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"faceX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceX
    {
      get { return _faceX; }
      set { _faceX = value; }
    }

    private float  _faceZ;
		/// <summary>
		/// "faceZ"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"faceZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceZ
    {
      get { return _faceZ; }
      set { _faceZ = value; }
    }

    private float  _faceY;
		/// <summary>
		/// "faceY"			[default = 0]
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"faceY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float faceY
    {
      get { return _faceY; }
      set { _faceY = value; }
    }

    /// <summary>
    /// Per-instance unknown-field store for GC_FLYSTATE, created only when protobuf-net requests
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
