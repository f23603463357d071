/*
 * Defines a protobuf-net message about two sides, host and guest, carrying external and internal
 * IPs, a host character id, an optional nested SMDFullUserData for the guest, optional sessions
 * and ports, a guest server name and optional LadderGuildData. Five fields are required: tags 1,
 * 2, 3, 9 and 10. The optional scalars and strings track presence by nullness through the
 * Specified/ShouldSerialize/Reset members, while the two nested messages are absent when null. Tag
 * numbers, not declaration order, fix the wire layout.
 */
namespace Shark
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	[global::System.Serializable, ProtoContract(Name=@"LG_SoloMatchStart")]
	public class LG_SoloMatchStart : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Required strings (_HostIp, _GuestIp, _HostInternalIp, _GuestInternalIp) have no
		/// Specified members, while the optional ones below use null for absence.
		/// </summary>
		private string _HostIp;
		private string _GuestIp;
		private long _HostCharguid;
		private string _HostSession;
		private string _GuestSession;
		private int? _HostPort;
		private int? _guestPort;
		private string _HostInternalIp;
		private string _GuestInternalIp;
		private string _GuestServerName;
		/// <summary>
		/// Unlike the optional strings, this getter has no "" fallback, so it returns null until a
		/// value is assigned or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HostIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string HostIp
		{
			get { return _HostIp; }
			set { _HostIp = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuestIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuestIp
		{
			get { return _GuestIp; }
			set { _GuestIp = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HostCharguid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long HostCharguid
		{
			get { return _HostCharguid; }
			set { _HostCharguid = value; }
		}
		/// <summary>
		/// Null means no guest data is sent.
		/// </summary>
		private SMDFullUserData _GuestData = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GuestData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDFullUserData GuestData
		{
			get { return _GuestData; }
			set { _GuestData = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"HostSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string HostSession
		{
			get { return _HostSession?? ""; }
			set { _HostSession = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HostSessionSpecified
		{
			get { return _HostSession != null; }
			// Setting true on an absent session stores "", and setting false discards any text
			// already held.
			set { if (value == (_HostSession == null)) _HostSession = value ? this.HostSession : (string)null; }
		}
		private bool ShouldSerializeHostSession() { return HostSessionSpecified; }
		private void ResetHostSession() { HostSessionSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GuestSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuestSession
		{
			get { return _GuestSession?? ""; }
			set { _GuestSession = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuestSessionSpecified
		{
			get { return _GuestSession != null; }
			set { if (value == (_GuestSession == null)) _GuestSession = value ? this.GuestSession : (string)null; }
		}
		private bool ShouldSerializeGuestSession() { return GuestSessionSpecified; }
		private void ResetGuestSession() { GuestSessionSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"HostPort", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int HostPort
		{
			// Gives 0 when no host port was supplied. Check HostPortSpecified before treating 0 as
			// a real port.
			get { return _HostPort?? default(int); }
			set { _HostPort = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HostPortSpecified
		{
			get { return _HostPort != null; }
			set { if (value == (_HostPort == null)) _HostPort = value ? this.HostPort : (int?)null; }
		}
		private bool ShouldSerializeHostPort() { return HostPortSpecified; }
		private void ResetHostPort() { HostPortSpecified = false; }

		/// <summary>
		/// Tag 8. The property name has no bearing on the wire format, but the tag must stay 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guestPort", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int guestPort
		{
			get { return _guestPort?? default(int); }
			set { _guestPort = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guestPortSpecified
		{
			get { return _guestPort != null; }
			set { if (value == (_guestPort == null)) _guestPort = value ? this.guestPort : (int?)null; }
		}
		private bool ShouldSerializeguestPort() { return guestPortSpecified; }
		private void ResetguestPort() { guestPortSpecified = false; }

		/// <summary>
		/// Tags 9 and 10 are required even though they follow optional members, because each
		/// field's own IsRequired flag decides this, not its position.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"HostInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string HostInternalIp
		{
			get { return _HostInternalIp; }
			set { _HostInternalIp = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"GuestInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuestInternalIp
		{
			get { return _GuestInternalIp; }
			set { _GuestInternalIp = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"GuestServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuestServerName
		{
			// Returns "" when absent. Assigning null marks the guest server name absent.
			get { return _GuestServerName?? ""; }
			set { _GuestServerName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuestServerNameSpecified
		{
			get { return _GuestServerName != null; }
			set { if (value == (_GuestServerName == null)) _GuestServerName = value ? this.GuestServerName : (string)null; }
		}
		private bool ShouldSerializeGuestServerName() { return GuestServerNameSpecified; }
		private void ResetGuestServerName() { GuestServerNameSpecified = false; }

		/// <summary>
		/// Optional nested message at tag 12. Null means it is not written.
		/// </summary>
		private LadderGuildData _GuildData = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"GuildData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public LadderGuildData GuildData
		{
			get { return _GuildData; }
			set { _GuildData = value; }
		}
		/// <summary>
		/// Holds tags this class does not declare, so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
