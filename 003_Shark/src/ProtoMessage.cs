/*
 * Defines protobuf-net message contracts for a ping/pong exchange, a login request, a drop-effect
 * notice, a suggestion submission and a character list. Each class maps public properties to
 * numbered protobuf fields through ProtoMember attributes. The field numbers and formats, not the
 * property names, decide the wire layout, so changing a number or a DataFormat breaks
 * compatibility with the peer, while renaming a property does not. Required fields sit in plain
 * backing fields and are written on every serialization. Optional fields use a nullable backing
 * field plus a Specified, ShouldSerialize and Reset trio that tells the serializer whether the
 * field is present. Every class implements IExtensible, so fields with unknown numbers are kept in
 * a lazily created extension object and survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// Carries a single 64-bit timestamp in field 1. The unit and the clock come from whoever fills
	/// it, because nothing here converts the value.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "Msg_Ping")]
	public class Msg_Ping : IExtensible
	{
		
		/// <summary>
		/// Required, so it is written even when it is 0. TwosComplement selects the plain varint
		/// encoding: a small positive number takes one or a few bytes, but any negative value takes
		/// the full ten bytes. Switching to ZigZag would change the bytes and break a peer that
		/// expects this format.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "send_ping_time", DataFormat = DataFormat.TwosComplement)]
		public long send_ping_time
		{
			get
			{
				return this._send_ping_time;
			}
			set
			{
				this._send_ping_time = value;
			}
		}
	
	
		/// <summary>
		/// Explicit interface implementation used by protobuf-net. Extensible.GetExtensionObject
		/// creates the store in extensionObject only when createIfMissing is true and none exists
		/// yet, so a message without unknown fields allocates nothing.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	
	
	
		
		private long _send_ping_time;
		/// <summary>
		/// Holds fields read from the wire whose numbers this class does not declare. It stays null
		/// until the serializer first needs it.
		/// </summary>
		private IExtension extensionObject;
	}


	/// <summary>
	/// Field 1 has the same number, name and format as in Msg_Ping, so its bytes are laid out
	/// identically. Field 2 adds a second timestamp with the same encoding.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "Msg_Pong")]
	public class Msg_Pong : IExtensible
	{
		
		[ProtoMember(1, IsRequired = true, Name = "send_ping_time", DataFormat = DataFormat.TwosComplement)]
		public long send_ping_time
		{
			get
			{
				return this._send_ping_time;
			}
			set
			{
				this._send_ping_time = value;
			}
		}
	
		
		/// <summary>
		/// Also required, so a pong always carries both timestamps, zeros included.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "send_pong_time", DataFormat = DataFormat.TwosComplement)]
		public long send_pong_time
		{
			get
			{
				return this._send_pong_time;
			}
			set
			{
				this._send_pong_time = value;
			}
		}
	
	
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	
	
	
		
		private long _send_ping_time;
		
		private long _send_pong_time;
		private IExtension extensionObject;
	}
	
	
	/// <summary>
	/// Fields 1 to 29 are required and are written on every serialization. Fields 30 to 37 are
	/// optional and carry presence through nullable backing fields, so a sender can omit them and a
	/// reader can tell an absent value from an empty one.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "Msg_CS_Ask_Login")]
	public class Msg_CS_Ask_Login : IExtensible
	{
		
		/// <summary>
		/// Strings in DataFormat.Default are written as length-prefixed UTF-8.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "strAccount", DataFormat = DataFormat.Default)]
		public string strAccount
		{
			get
			{
				return this._strAccount;
			}
			set
			{
				this._strAccount = value;
			}
		}
		
		[ProtoMember(2, IsRequired = true, Name = "sessionId", DataFormat = DataFormat.Default)]
		public string sessionId
		{
			get
			{
				return this._sessionId;
			}
			set
			{
				this._sessionId = value;
			}
		}
		
		/// <summary>
		/// Stored as an int in field 3, unlike the string channelId2 in field 11. The two are
		/// separate fields, and nothing here keeps them in step.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "channelId", DataFormat = DataFormat.TwosComplement)]
		public int channelId
		{
			get
			{
				return this._channelId;
			}
			set
			{
				this._channelId = value;
			}
		}
		
		[ProtoMember(4, IsRequired = true, Name = "channelData", DataFormat = DataFormat.Default)]
		public string channelData
		{
			get 
			{
				return this._channelData;
			}
			set 
			{
				this._channelData = value;
			}
		}

		
		[ProtoMember(5, IsRequired = true, Name = "strSign", DataFormat = DataFormat.Default)]
		public string strSign
		{
			get
			{
				return this._strSign;
			}
			set
			{
				this._strSign = value;
			}
		}
		
		[ProtoMember(6, IsRequired = true, Name = "strGameId", DataFormat = DataFormat.Default)]
		public string strGameId
		{
			get
			{
				return this._strGameId;
			}
			set
			{
				this._strGameId = value;
			}
		}
		
		[ProtoMember(7, IsRequired = true, Name = "strGameKey", DataFormat = DataFormat.Default)]
		public string strGameKey
		{
			get
			{
				return this._strGameKey;
			}
			set
			{
				this._strGameKey = value;
			}
		}
		
		[ProtoMember(8, IsRequired = true, Name = "strPlatform", DataFormat = DataFormat.Default)]
		public string strPlatform
		{
			get
			{
				return this._strPlatform;
			}
			set
			{
				this._strPlatform = value;
			}
		}
		
		[ProtoMember(9, IsRequired = true, Name = "platformId", DataFormat = DataFormat.Default)]
		public string platformId
		{
			get
			{
				return this._platformId;
			}
			set
			{
				this._platformId = value;
			}
		}
		
		[ProtoMember(10, IsRequired = true, Name = "platformName", DataFormat = DataFormat.Default)]
		public string platformName
		{
			get
			{
				return this._platformName;
			}
			set
			{
				this._platformName = value;
			}
		}
		
		[ProtoMember(11, IsRequired = true, Name = "channelId2", DataFormat = DataFormat.Default)]
		public string channelId2
		{
			get
			{
				return this._channelId2;
			}
			set
			{
				this._channelId2 = value;
			}
		}
		
		[ProtoMember(12, IsRequired = true, Name = "channelName", DataFormat = DataFormat.Default)]
		public string channelName
		{
			get
			{
				return this._channelName;
			}
			set
			{
				this._channelName = value;
			}
		}
		
		[ProtoMember(13, IsRequired = true, Name = "deviceId", DataFormat = DataFormat.Default)]
		public string deviceId
		{
			get
			{
				return this._deviceId;
			}
			set
			{
				this._deviceId = value;
			}
		}
		
		[ProtoMember(14, IsRequired = true, Name = "deviceName", DataFormat = DataFormat.Default)]
		public string deviceName
		{
			get
			{
				return this._deviceName;
			}
			set
			{
				this._deviceName = value;
			}
		}
		
		[ProtoMember(15, IsRequired = true, Name = "provinceId", DataFormat = DataFormat.Default)]
		public string provinceId
		{
			get
			{
				return this._provinceId;
			}
			set
			{
				this._provinceId = value;
			}
		}
		
		[ProtoMember(16, IsRequired = true, Name = "provinceName", DataFormat = DataFormat.Default)]
		public string provinceName
		{
			get
			{
				return this._provinceName;
			}
			set
			{
				this._provinceName = value;
			}
		}
		
		[ProtoMember(17, IsRequired = true, Name = "cityId", DataFormat = DataFormat.Default)]
		public string cityId
		{
			get
			{
				return this._cityId;
			}
			set
			{
				this._cityId = value;
			}
		}
		
		[ProtoMember(18, IsRequired = true, Name = "cityName", DataFormat = DataFormat.Default)]
		public string cityName
		{
			get
			{
				return this._cityName;
			}
			set
			{
				this._cityName = value;
			}
		}
		
		[ProtoMember(19, IsRequired = true, Name = "token", DataFormat = DataFormat.Default)]
		public string token
		{
			get
			{
				return this._token;
			}
			set
			{
				this._token = value;
			}
		}
		
		[ProtoMember(20, IsRequired = true, Name = "verifyUrl", DataFormat = DataFormat.Default)]
		public string verifyUrl
		{
			get
			{
				return this._verifyUrl;
			}
			set
			{
				this._verifyUrl = value;
			}
		}

		/// <summary>
		/// A required bool is always written, so false goes on the wire as an explicit value rather
		/// than being left out.
		/// </summary>
		[ProtoMember(21, IsRequired = true, Name = "isYSDK", DataFormat = DataFormat.Default)]
		public bool isYSDK
		{
			get
			{
				return this._isYSDK;
			}
			set
			{
				this._isYSDK = value;
			}
		}


		[ProtoMember(22, IsRequired = true, Name = "pf", DataFormat = DataFormat.Default)]
		public string pf
		{
			get
			{
				return this._pf;
			}
			set
			{
				this._pf = value;
			}
		}
		
		[ProtoMember(23, IsRequired = true, Name = "pfKey", DataFormat = DataFormat.Default)]
		public string pfKey
		{
			get
			{
				return this._pfKey;
			}
			set
			{
				this._pfKey = value;
			}
		}
		
		/// <summary>
		/// Required int with the same varint encoding as the timestamps; a value of 0 is still
		/// written.
		/// </summary>
		[ProtoMember(24, IsRequired = true, Name = "ysdkLoginType", DataFormat = DataFormat.TwosComplement)]
		public int ysdkLoginType
		{
			get
			{
				return this._ysdkLoginType;
			}
			set
			{
				this._ysdkLoginType = value;
			}
		}
	
	
		[ProtoMember(25, IsRequired = true, Name = "MacAddress", DataFormat = DataFormat.Default)]
		public string MacAddress
		{
			get
			{
				return this._MacAddress;
			}
			set
			{
				this._MacAddress = value;
			}
		}
	
		
		[ProtoMember(26, IsRequired = true, Name = "IMEI", DataFormat = DataFormat.Default)]
		public string IMEI
		{
			get
			{
				return this._IMEI;
			}
			set
			{
				this._IMEI = value;
			}
		}
	
	
		[ProtoMember(27, IsRequired = true, Name = "DeviceSN", DataFormat = DataFormat.Default)]
		public string DeviceSN
		{
			get
			{
				return this._DeviceSN;
			}
			set
			{
				this._DeviceSN = value;
			}
		}
	
		[ProtoMember(28, IsRequired = true, Name = "IDFA", DataFormat = DataFormat.Default)]
		public string IDFA
		{
			get
			{
				return this._IDFA;
			}
			set
			{
				this._IDFA = value;
			}
		}
		
		[ProtoMember(29, IsRequired = true, Name = "accessToken", DataFormat = DataFormat.Default)]
		public string accessToken
		{
			get
			{
				return this._accessToken;
			}
			set
			{
				this._accessToken = value;
			}
		}


		/// <summary>
		/// Optional string. Assigning null removes the field, while assigning any string, including
		/// an empty one, makes it present.
		/// </summary>
		[ProtoMember(30, IsRequired = false, Name = "time", DataFormat = DataFormat.Default)]
		public string time
		{
			get
			{
				// Readers never see null here: an absent value reads as an empty string. To tell
				// absent from empty, check timeSpecified rather than the getter.
				return this._time ?? "";
			}
			set 
			{
				this._time = value;
			}

		}

		/// <summary>
		/// Presence flag for field 30. The attributes hide it from XML serialization and property
		/// grids, so it is not treated as data of its own.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified
		{
			get { return this._time != null; }
			// The setter acts only when the requested state differs from the current one. For
			// example, with _time null, setting true stores this.time, which is "", so the field
			// becomes present and empty. With _time "abc", setting true does nothing, and setting
			// false clears it to null.
			set { if (value == (this._time == null)) this._time = value ? this.time : null; }
		}


		/// <summary>
		/// The serializer's ShouldSerialize convention finds this method by name, so it works while
		/// private. Renaming the property without also renaming this method and Resettime breaks
		/// the link.
		/// </summary>
		private bool ShouldSerializetime()
		{
			return timeSpecified;
		}


		/// <summary>
		/// Clearing through the Specified setter sets _time to null, the same state a newly built
		/// message starts in.
		/// </summary>
		private void Resettime()
		{
			timeSpecified = false;
		}


		[ProtoMember(31, IsRequired = false, Name = "sdkUserId", DataFormat = DataFormat.Default)]
		public string sdkUserId
		{
			get
			{
				return this._sdkUserId ?? "";
			}
			set
			{
				this._sdkUserId = value;
			}
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool sdkUserIdSpecified
		{
			get { return this._sdkUserId != null; }
			set { if (value == (this._sdkUserId == null)) this._sdkUserId = value ? this.sdkUserId : null; }
		}


		private bool ShouldSerializesdkUserId()
		{
			return sdkUserIdSpecified;
		}

		private void ResetsdkUserId()
		{
			sdkUserIdSpecified = false;
		}


		[ProtoMember(32, IsRequired = false, Name = "OAID", DataFormat = DataFormat.Default)]
		public string OAID
		{
			get
			{
				return this._OAID ?? "";
			}
			set
			{
				this._OAID = value;
			}
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool OAIDSpecified
		{
			get { return this._OAID != null; }
			set { if (value == (this._OAID == null)) this._OAID = value ? this.OAID : null; }
		}


		private bool ShouldSerializeOAID()
		{
			return OAIDSpecified;
		}

		private void ResetOAID()
		{
			OAIDSpecified = false;
		}


		/// <summary>
		/// Optional int backed by int?. The getter turns absent into 0, and any assignment, even 0,
		/// marks the field present. The only ways to omit it are UnderAgeSpecified = false or
		/// ResetUnderAge.
		/// </summary>
		[ProtoMember(33, IsRequired = false, Name = "UnderAge", DataFormat = DataFormat.TwosComplement)]
		public int UnderAge
		{
			get { return this._UnderAge ?? 0; }
			set { this._UnderAge = value; }
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool UnderAgeSpecified
		{
			get { return this._UnderAge != null; }
			// Same presence logic as for the strings, except that setting true on an absent value
			// stores 0. Setting false stores a typed null, because the conditional operator needs
			// both branches to be int?.
			set { if (value == (this._UnderAge == null)) this._UnderAge = value ? this.UnderAge : (int?)null; }
		}


		private bool ShouldSerializeUnderAge()
		{
			return UnderAgeSpecified;
		}

		private void ResetUnderAge()
		{
			UnderAgeSpecified = false;
		}


		[ProtoMember(34, IsRequired = false, Name = "Umid", DataFormat = DataFormat.Default)]
		public string Umid
		{
			get
			{
				return this._Umid ?? "";
			}
			set
			{
				this._Umid = value;
			}
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool UmidSpecified
		{
			get { return this._Umid != null; }
			set { if (value == (this._Umid == null)) this._Umid = value ? this.Umid : null; }
		}


		private bool ShouldSerializeUmid()
		{
			return UmidSpecified;
		}

		private void ResetUmid()
		{
			UmidSpecified = false;
		}


		[ProtoMember(35, IsRequired = false, Name = "zxpi", DataFormat = DataFormat.Default)]
		public string zxpi
		{
			get
			{
				return this._zxpi ?? "";
			}
			set
			{
				this._zxpi = value;
			}
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool zxpiSpecified
		{
			get { return this._zxpi != null; }
			set { if (value == (this._zxpi == null)) this._zxpi = value ? this.zxpi : null; }
		}


		private bool ShouldSerializezxpi()
		{
			return zxpiSpecified;
		}

		private void Resetzxpi()
		{
			zxpiSpecified = false;
		}


		/// <summary>
		/// Field 36 follows the same optional int pattern as UnderAge: it reads 0 when absent, and
		/// assigning 0 still makes it present.
		/// </summary>
		[ProtoMember(36, IsRequired = false, Name = "ustp", DataFormat = DataFormat.TwosComplement)]
		public int ustp
		{
			get { return this._ustp ?? 0; }
			set { this._ustp = value; }
		}


		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool ustpSpecified
		{
			get { return this._ustp != null; }
			set { if (value == (this._ustp == null)) this._ustp = value ? this.ustp : (int?)null; }
		}


		private bool ShouldSerializeustp()
		{
			return ustpSpecified;
		}

		private void Resetustp()
		{
			ustpSpecified = false;
		}
	
	
		/// <summary>
		/// Field 37 uses that optional int pattern too, so code that only reads aosARMType cannot
		/// tell an unsent value from an explicit 0.
		/// </summary>
		[ProtoMember(37, IsRequired = false, Name = "aosARMType", DataFormat = DataFormat.TwosComplement)]
		public int aosARMType
		{
			get { return this._aosARMType ?? 0; }
			set { this._aosARMType = value; }
		}
	
	
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool aosARMTypeSpecified
		{
			get { return this._aosARMType != null; }
			set { if (value == (this._aosARMType == null)) this._aosARMType = value ? this.aosARMType : (int?)null; }
		}
	
	
		private bool ShouldSerializeaosARMType()
		{
			return aosARMTypeSpecified;
		}
	
	
		private void ResetaosARMType()
		{
			aosARMTypeSpecified = false;
		}
	
	

		/// <summary>
		/// Unknown field numbers from the sender land in extensionObject, so a login request that
		/// is read and then written again keeps them.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	
	
		private string _strAccount;
		
		private string _sessionId;
		
		private int _channelId;
		
		private string _channelData;

		private string _strSign;
		
		private string _strGameId;
		
		private string _strGameKey;
		
		private string _strPlatform;
		
		private string _platformId;
		
		private string _platformName;
		
		private string _channelId2;
		
		private string _channelName;
		
		private string _deviceId;
		
		private string _deviceName;
		
		private string _provinceId;
		
		private string _provinceName;
		
		private string _cityId;
		
		private string _cityName;
		
		private string _token;
		
		private string _verifyUrl;
		private bool _isYSDK;
		
		private string _pf;
		
		private string _pfKey;
		
		private int _ysdkLoginType;
	
	
		private string _MacAddress;
	
	
		private string _IMEI;
	
	
		private string _DeviceSN;
	
		private string _IDFA;
	
		private string _accessToken;

		private string _time;

		private string _sdkUserId;

		private string _OAID;

		/// <summary>
		/// Nullable so that null means the field was not sent, because a plain int could not tell 0
		/// from absent.
		/// </summary>
		private int? _UnderAge;

		private string _Umid;

		private string _zxpi;

		private int? _ustp;
	
		private int? _aosARMType;
	
		private IExtension extensionObject;
	}

	/// <summary>
	/// Field 1 is required and always written. Field 2 is optional and follows the same nullable
	/// presence pattern as the optional ints of the login request.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GC_PlayDropEff")]
	public class GC_PlayDropEff : IExtensible
	{
		
		[ProtoMember(1, IsRequired = true, Name = "MonObjId", DataFormat = DataFormat.TwosComplement)]
		public int MonObjId
		{
			get
			{
				return this._MonObjId;
			}
			set
			{
				this._MonObjId = value;
			}
		}
	
	
		[ProtoMember(2, IsRequired = false, Name = "EffId", DataFormat = DataFormat.TwosComplement)]
		public int EffId
		{
			get 
			{
				// Returns 0 when absent, so a reader cannot tell an unsent EffId from an explicit
				// 0 without checking EffIdSpecified.
				return this._EffId ?? 0;
			}
			set 
			{
				this._EffId = value;
			}
		}
	
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EffIdSpecified
		{
			get { return this._EffId != null; }
			// Setting true on an absent EffId stores 0, and setting false clears it back to null.
			// Setting the flag to the state it already has leaves the stored value alone.
			set { if (value == (this._EffId == null)) this._EffId = value ? this.EffId : (int?)null; }
		}
	
	
		private bool ShouldSerializeEffId()
		{
			return EffIdSpecified;
		}
	
		
		private void ResetEffId()
		{
			EffIdSpecified = false;
		}
	
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	
	
		
		private int _MonObjId;
	
		private int? _EffId;
		
		private IExtension extensionObject;
	}

	/// <summary>
	/// All seven fields are required strings, so each one is written on every serialization and
	/// none has a presence flag.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "CG_Suggest")]
	public class CG_Suggest : IExtensible
	{

		[ProtoMember(1, IsRequired = true, Name = "PlatformId", DataFormat = DataFormat.Default)]
		public string PlatformId
		{
			get
			{
				return this._PlatformId;
			}
			set
			{
				this._PlatformId = value;
			}
		}


		[ProtoMember(2, IsRequired = true, Name = "PlatformName", DataFormat = DataFormat.Default)]
		public string PlatformName
		{
			get
			{
				return this._PlatformName;
			}
			set
			{
				this._PlatformName = value;
			}
		}


		[ProtoMember(3, IsRequired = true, Name = "ChannelId", DataFormat = DataFormat.Default)]
		public string ChannelId
		{
			get
			{
				return this._ChannelId;
			}
			set
			{
				this._ChannelId = value;
			}
		}


		[ProtoMember(4, IsRequired = true, Name = "ChannelName", DataFormat = DataFormat.Default)]
		public string ChannelName
		{
			get
			{
				return this._ChannelName;
			}
			set
			{
				this._ChannelName = value;
			}
		}


		[ProtoMember(5, IsRequired = true, Name = "DeviceId", DataFormat = DataFormat.Default)]
		public string DeviceId
		{
			get
			{
				return this._DeviceId;
			}
			set
			{
				this._DeviceId = value;
			}
		}


		[ProtoMember(6, IsRequired = true, Name = "DeviceName", DataFormat = DataFormat.Default)]
		public string DeviceName
		{
			get
			{
				return this._DeviceName;
			}
			set
			{
				this._DeviceName = value;
			}
		}


		[ProtoMember(7, IsRequired = true, Name = "Suggestion", DataFormat = DataFormat.Default)]
		public string Suggestion
		{
			get
			{
				return this._Suggestion;
			}
			set
			{
				this._Suggestion = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private string _PlatformId;

		private string _PlatformName;

		private string _ChannelId;

		private string _ChannelName;

		private string _DeviceId;

		private string _DeviceName;

		private string _Suggestion;

		private IExtension extensionObject;
	}

	/// <summary>
	/// Pairs a flag and a server number, both required, with a repeated field of CharListUnit
	/// entries.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = "GC_CharList")]
	public class GC_CharList : IExtensible
	{

		[ProtoMember(1, IsRequired = true, Name = "IsNoChar", DataFormat = DataFormat.Default)]
		public bool IsNoChar
		{
			get
			{
				return this._IsNoChar;
			}
			set
			{
				this._IsNoChar = value;
			}
		}


		/// <summary>
		/// Repeated field with no setter. The serializer adds decoded entries to the existing list,
		/// and senders fill it through CharLst.Add. An empty list writes nothing for field 2, so it
		/// reads back as an empty list rather than null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "CharLst", DataFormat = DataFormat.Default)]
		public List<CharListUnit> CharLst
		{
			get
			{
				return this._CharLst;
			}
		}


		/// <summary>
		/// Required int with the same varint encoding used elsewhere in this file; a value of 0 is
		/// still written.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "ServerId", DataFormat = DataFormat.TwosComplement)]
		public int ServerId
		{
			get
			{
				return this._ServerId;
			}
			set
			{
				this._ServerId = value;
			}
		}

		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private bool _IsNoChar;
		
		/// <summary>
		/// Created with the object and marked readonly, so CharLst is never null and the list
		/// instance never changes. Merging data into an instance that already has entries appends
		/// to them rather than replacing them.
		/// </summary>
		private readonly List<CharListUnit> _CharLst = new List<CharListUnit>();
		
		private int _ServerId;

		private IExtension extensionObject;
	}
}
