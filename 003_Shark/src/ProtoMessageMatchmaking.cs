/*
 * Declares protobuf-net message contracts, each a plain holder of numbered fields that the
 * ProtoBuf serializer reads and writes, with no logic beyond field access. Fields marked
 * IsRequired sit in non-nullable backing fields or plain references and are written on every
 * serialize, even when zero. Optional scalars and strings sit in nullable fields and come with a
 * Specified flag plus private ShouldSerialize and Reset methods, the naming pattern protobuf-net
 * recognises for deciding whether to write a field and for clearing it. Optional nested messages
 * are simply null when absent. Every class also keeps an extension object so that fields this
 * contract does not declare can be kept through a decode and re-encode.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
	[global::ProtoBuf.ProtoContract(Name=@"GC_OpenHunGe_Ret")]
	[global::System.Serializable]public partial class GC_OpenHunGe_Ret : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Required, so stored as a plain int: an unset Type reads as 0 and is still written as 0.
	  /// </summary>
	  private int _Type;
		/// <summary>
		/// Nullable so that "never set" (null) is distinct from an explicit 0; only a non-null
		/// value reaches the wire.
		/// </summary>
		private long? _nExp;
		/// <summary>
		/// Holder for wire fields this contract does not declare; it stays null until protobuf-net
		/// asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The field number, not the property name, is the wire identity, so renumbering breaks
		/// agreement with any peer using the old number. TwosComplement is a plain varint, so a
		/// negative Type takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nExp
		{
			// An absent nExp reads as 0, so callers must check nExpSpecified to tell "absent" from
			// an explicit zero.
			get { return _nExp ?? default(long); }
			// Any assignment, including 0, turns the nullable field non-null and so marks nExp
			// present.
			set { _nExp = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool nExpSpecified
			{
				get { return _nExp != null; }
				// Acts only when the request differs from the current state. Example: with _nExp
				// null, setting true gives true == true, so _nExp becomes this.nExp, which is 0.
				// With _nExp at 5, setting true gives true == false and nothing changes; setting
				// false gives false == false and _nExp becomes null.
				set { if (value == (_nExp== null)) _nExp = value ? this.nExp : (long?)null; }
			}
			/// <summary>
			/// Found by name; when it returns false, nExp is left out of the encoded message.
			/// </summary>
			private bool ShouldSerializenExp() { return nExpSpecified; }
			/// <summary>
			/// Clears through the flag, which sets _nExp back to null.
			/// </summary>
			private void ResetnExp() { nExpSpecified = false; }
		/// <summary>
		/// Explicit interface implementation, so the extension store is reachable only through
		/// IExtensible; the library helper fills the ref field on first demand and otherwise
		/// returns what is already there.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"CG_ApplySoloMatch")]
	[global::System.Serializable]public partial class CG_ApplySoloMatch : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// CG_ApplySoloMatch declares no fields, so its encoding is empty unless unknown fields
		/// were captured into this store while decoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name=@"GL_UpdateSoloPlayer")]
	[global::System.Serializable]public partial class GL_UpdateSoloPlayer : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Required key, always written even when 0.
	  /// </summary>
	  private long _Charguid;
		private int _Score;
		/// <summary>
		/// Null by default, and DefaultValue(null) below marks null as the value to omit, so
		/// Fulldata goes on the wire only after it is assigned.
		/// </summary>
		private SMDFullUserData _Fulldata = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Score
		{
			get { return _Score; }
			set { _Score = value; }
		}
		/// <summary>
		/// DataFormat.Default on a class-typed member encodes it as a length-prefixed nested
		/// message of SMDFullUserData.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Fulldata", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDFullUserData Fulldata
		{
			get { return _Fulldata; }
			set { _Fulldata = value; }
		}
		/// <summary>
		/// Same lazily created extension store as the other contracts here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name=@"GL_ApplySoloMatch")]
	[global::System.Serializable]public partial class GL_ApplySoloMatch : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// The required members (Charguid, Score, WS, SeasonMatch) use plain fields; every nullable
	  /// or string field below is optional and has its own Specified flag.
	  /// </summary>
	  private long _Charguid;
		private int _Score;
		private int _WS;
		private string _Session;
		private SMDFullUserData _Fulldata = null;
		private string _ServerId;
		private string _ServerIp;
		/// <summary>
		/// Optional here, while LG_ApplyMultiMatch_Ret declares port as a required plain int.
		/// </summary>
		private int? _port;
		private string _InternalServerIp;
		private string _ServerName;
		private string _PlatformName;
		private long? _CombatPower;
		private int? _CombatCount;
		private int? _LoseMatch;
		private int? _WinningStreak;
		  
	  /// <summary>
	  /// Required field 16, declared after the optional ones, so it uses a plain int with no
	  /// Specified flag and is written even when 0.
	  /// </summary>
	  private int _SeasonMatch;
		/// <summary>
		/// Optional nested message; omitted while null.
		/// </summary>
		private LadderGuildData _GuildData = null;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Score
		{
			get { return _Score; }
			set { _Score = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WS
		{
			get { return _WS; }
			set { _WS = value; }
		}
		/// <summary>
		/// The getter turns null into "", so an empty Session read back may mean "absent";
		/// SessionSpecified tells the two apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Session
		{
			get { return _Session ?? ""; }
			// Assigning "" marks Session present and writes an empty string; assigning null clears
			// it.
			set { _Session = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool SessionSpecified
		{
			get { return this._Session != null; }
			// Example: with _Session null, setting true evaluates this.Session, which is "", so
			// the field becomes an explicitly present empty string; setting false when it holds
			// text resets it to null.
			set { if (value == (this._Session== null)) this._Session = value ? this.Session : null; }
		}
		private bool ShouldSerializeSession() { return SessionSpecified; }
		private void ResetSession() { SessionSpecified = false; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Fulldata", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDFullUserData Fulldata
		{
			get { return _Fulldata; }
			set { _Fulldata = value; }
		}
		/// <summary>
		/// Same optional-string pattern as Session: reads "" when absent, presence held in
		/// ServerIdSpecified.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ServerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerId
		{
			get { return _ServerId ?? ""; }
			set { _ServerId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerIdSpecified
		{
			get { return this._ServerId != null; }
			set { if (value == (this._ServerId== null)) this._ServerId = value ? this.ServerId : null; }
		}
		private bool ShouldSerializeServerId() { return ServerIdSpecified; }
		private void ResetServerId() { ServerIdSpecified = false; }
		/// <summary>
		/// ServerIp and InternalServerIp are separate optional fields (7 and 9); each has its own
		/// presence flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			get { return _ServerIp ?? ""; }
			set { _ServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerIpSpecified
		{
			get { return this._ServerIp != null; }
			set { if (value == (this._ServerIp== null)) this._ServerIp = value ? this.ServerIp : null; }
		}
		private bool ShouldSerializeServerIp() { return ServerIpSpecified; }
		private void ResetServerIp() { ServerIpSpecified = false; }
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port
		{
			// Reads 0 when absent; portSpecified distinguishes that from an explicit 0.
			get { return _port ?? default(int); }
			set { _port = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool portSpecified
			{
				get { return _port != null; }
				set { if (value == (_port== null)) _port = value ? this.port : (int?)null; }
			}
			private bool ShouldSerializeport() { return portSpecified; }
			private void Resetport() { portSpecified = false; }
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"InternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string InternalServerIp
		{
			get { return _InternalServerIp ?? ""; }
			set { _InternalServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool InternalServerIpSpecified
		{
			get { return this._InternalServerIp != null; }
			set { if (value == (this._InternalServerIp== null)) this._InternalServerIp = value ? this.InternalServerIp : null; }
		}
		private bool ShouldSerializeInternalServerIp() { return InternalServerIpSpecified; }
		private void ResetInternalServerIp() { InternalServerIpSpecified = false; }
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerName
		{
			get { return _ServerName ?? ""; }
			set { _ServerName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerNameSpecified
		{
			get { return this._ServerName != null; }
			set { if (value == (this._ServerName== null)) this._ServerName = value ? this.ServerName : null; }
		}
		private bool ShouldSerializeServerName() { return ServerNameSpecified; }
		private void ResetServerName() { ServerNameSpecified = false; }
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PlatformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlatformName
		{
			get { return _PlatformName ?? ""; }
			set { _PlatformName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PlatformNameSpecified
		{
			get { return this._PlatformName != null; }
			set { if (value == (this._PlatformName== null)) this._PlatformName = value ? this.PlatformName : null; }
		}
		private bool ShouldSerializePlatformName() { return PlatformNameSpecified; }
		private void ResetPlatformName() { PlatformNameSpecified = false; }
		/// <summary>
		/// Optional long, 0 when absent; like the other TwosComplement fields, a negative value
		/// encodes as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CombatPower
		{
			get { return _CombatPower ?? default(long); }
			set { _CombatPower = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool CombatPowerSpecified
			{
				get { return _CombatPower != null; }
				set { if (value == (_CombatPower== null)) _CombatPower = value ? this.CombatPower : (long?)null; }
			}
			private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
			private void ResetCombatPower() { CombatPowerSpecified = false; }
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CombatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CombatCount
		{
			get { return _CombatCount ?? default(int); }
			set { _CombatCount = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool CombatCountSpecified
			{
				get { return _CombatCount != null; }
				set { if (value == (_CombatCount== null)) _CombatCount = value ? this.CombatCount : (int?)null; }
			}
			private bool ShouldSerializeCombatCount() { return CombatCountSpecified; }
			private void ResetCombatCount() { CombatCountSpecified = false; }
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"LoseMatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LoseMatch
		{
			get { return _LoseMatch ?? default(int); }
			set { _LoseMatch = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool LoseMatchSpecified
			{
				get { return _LoseMatch != null; }
				set { if (value == (_LoseMatch== null)) _LoseMatch = value ? this.LoseMatch : (int?)null; }
			}
			private bool ShouldSerializeLoseMatch() { return LoseMatchSpecified; }
			private void ResetLoseMatch() { LoseMatchSpecified = false; }
		/// <summary>
		/// CombatCount, LoseMatch and WinningStreak follow the nExp pattern, each reading 0 when
		/// never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"WinningStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinningStreak
		{
			get { return _WinningStreak ?? default(int); }
			set { _WinningStreak = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool WinningStreakSpecified
			{
				get { return _WinningStreak != null; }
				set { if (value == (_WinningStreak== null)) _WinningStreak = value ? this.WinningStreak : (int?)null; }
			}
			private bool ShouldSerializeWinningStreak() { return WinningStreakSpecified; }
			private void ResetWinningStreak() { WinningStreakSpecified = false; }
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"SeasonMatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeasonMatch
		{
			get { return _SeasonMatch; }
			set { _SeasonMatch = value; }
		}
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"GuildData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public LadderGuildData GuildData
		{
			get { return _GuildData; }
			set { _GuildData = value; }
		}
		/// <summary>
		/// Extension store for undeclared fields, created on demand.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::ProtoBuf.ProtoContract(Name=@"GL_ApplyMultiMatch")]
	[global::System.Serializable]public partial class GL_ApplyMultiMatch : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Shares field names with GL_ApplySoloMatch but numbers them differently (ServerId is 4
	  /// here, 6 there; port is 6 here, 8 there), so the two contracts cannot decode each other's
	  /// bytes.
	  /// </summary>
	  private long _Charguid;
		/// <summary>
		/// Optional here too, stored as null until assigned.
		/// </summary>
		private string _Session;
		private SMDFullUserData _Fulldata = null;
		private string _ServerId;
		private string _ServerIp;
		private int? _port;
		private string _InternalServerIp;
		private long? _CombatPower;
		private string _ServerName;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Session
		{
			get { return _Session ?? ""; }
			set { _Session = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool SessionSpecified
		{
			get { return this._Session != null; }
			set { if (value == (this._Session== null)) this._Session = value ? this.Session : null; }
		}
		private bool ShouldSerializeSession() { return SessionSpecified; }
		private void ResetSession() { SessionSpecified = false; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Fulldata", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDFullUserData Fulldata
		{
			get { return _Fulldata; }
			set { _Fulldata = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerId
		{
			get { return _ServerId ?? ""; }
			set { _ServerId = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool ServerIdSpecified
		{
			get { return this._ServerId != null; }
			set { if (value == (this._ServerId== null)) this._ServerId = value ? this.ServerId : null; }
		}
		private bool ShouldSerializeServerId() { return ServerIdSpecified; }
		private void ResetServerId() { ServerIdSpecified = false; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			get { return _ServerIp ?? ""; }
			set { _ServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerIpSpecified
		{
			get { return this._ServerIp != null; }
			set { if (value == (this._ServerIp== null)) this._ServerIp = value ? this.ServerIp : null; }
		}
		private bool ShouldSerializeServerIp() { return ServerIpSpecified; }
		private void ResetServerIp() { ServerIpSpecified = false; }
		/// <summary>
		/// Optional, unlike the required port in LG_ApplyMultiMatch_Ret.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port
		{
			get { return _port ?? default(int); }
			set { _port = value; }
		}
			[global::System.ComponentModel.Browsable(false)]
			[global::System.Xml.Serialization.XmlIgnore]
			public bool portSpecified
			{
				get { return _port != null; }
				set { if (value == (_port== null)) _port = value ? this.port : (int?)null; }
			}
			private bool ShouldSerializeport() { return portSpecified; }
			private void Resetport() { portSpecified = false; }
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"InternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string InternalServerIp
		{
			get { return _InternalServerIp ?? ""; }
			set { _InternalServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool InternalServerIpSpecified
		{
			get { return this._InternalServerIp != null; }
			set { if (value == (this._InternalServerIp== null)) this._InternalServerIp = value ? this.InternalServerIp : null; }
		}
		private bool ShouldSerializeInternalServerIp() { return InternalServerIpSpecified; }
		private void ResetInternalServerIp() { InternalServerIpSpecified = false; }
		/// <summary>
		/// Field 8 here comes before ServerName (9), the reverse of GL_ApplySoloMatch, where
		/// ServerName is 10 and CombatPower 12.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CombatPower
		{
			get { return _CombatPower ?? default(long); }
			set { _CombatPower = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool CombatPowerSpecified
			{
				get { return _CombatPower != null; }
				set { if (value == (_CombatPower== null)) _CombatPower = value ? this.CombatPower : (long?)null; }
			}
			private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
			private void ResetCombatPower() { CombatPowerSpecified = false; }
		/// <summary>
		/// Absent ServerName reads as ""; check ServerNameSpecified before treating "" as a real
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerName
		{
			get { return _ServerName ?? ""; }
			set { _ServerName = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool ServerNameSpecified
		{
			get { return this._ServerName != null; }
			set { if (value == (this._ServerName== null)) this._ServerName = value ? this.ServerName : null; }
		}
		private bool ShouldSerializeServerName() { return ServerNameSpecified; }
		private void ResetServerName() { ServerNameSpecified = false; }
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"LG_ApplySoloMatch_Ret")]
	[global::System.Serializable]public partial class LG_ApplySoloMatch_Ret : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Required string with no null fallback: unlike the optional string getters in this file,
	  /// Session here returns null if it was never set.
	  /// </summary>
	  private string _Session;
		private int _Result;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Required, so a set value is written on every serialize.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Session
		{
			get { return _Session; }
			set { _Session = value; }
		}
		/// <summary>
		/// Required int: an unset Result is written as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"LG_ApplyMultiMatch_Ret")]
	[global::System.Serializable]public partial class LG_ApplyMultiMatch_Ret : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Every field of LG_ApplyMultiMatch_Ret is required, so each uses a plain backing field, has
	  /// no Specified flag and is written even when zero.
	  /// </summary>
	  private long _Charguid;
		private int _Result;
		private int _SceneClassId;
		private int _SceneInstId;
		private int _CopySceneId;
		/// <summary>
		/// The only reference-typed field in this class; its getter has no "" fallback, so it reads
		/// null until assigned.
		/// </summary>
		private string _ServerIp;
		private int _port;
		private int _WorldId;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneClassId
		{
			get { return _SceneClassId; }
			set { _SceneClassId = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneInstId
		{
			get { return _SceneInstId; }
			set { _SceneInstId = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CopySceneId
		{
			get { return _CopySceneId; }
			set { _CopySceneId = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			get { return _ServerIp; }
			set { _ServerIp = value; }
		}
		/// <summary>
		/// Required here, so a missing port is sent as 0 rather than left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int port
		{
			get { return _port; }
			set { _port = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WorldId
		{
			get { return _WorldId; }
			set { _WorldId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"LG_CreateBattle")]
	[global::System.Serializable]public partial class LG_CreateBattle : global::ProtoBuf.IExtensible
	{
	  
	  /// <summary>
	  /// Required key; RoomId is the only optional field of LG_CreateBattle.
	  /// </summary>
	  private long _Charguid;
		private int? _RoomId;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Charguid
		{
			get { return _Charguid; }
			set { _Charguid = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoomId
		{
			// Reads 0 when absent; use RoomIdSpecified to tell a missing room from an explicit 0.
			get { return _RoomId ?? default(int); }
			set { _RoomId = value; }
		}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool RoomIdSpecified
			{
				get { return _RoomId != null; }
				// Same toggle as nExpSpecified: setting true on an unset RoomId stores 0 as
				// present, and setting false on a set one clears it to null.
				set { if (value == (_RoomId== null)) _RoomId = value ? this.RoomId : (int?)null; }
			}
			private bool ShouldSerializeRoomId() { return RoomIdSpecified; }
			private void ResetRoomId() { RoomIdSpecified = false; }
		/// <summary>
		/// Lazily created extension store, as in every contract in this file.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
