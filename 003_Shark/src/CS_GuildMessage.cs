/*
 * Defines the protobuf-net wire contracts for guild messages, each a plain data class whose tagged
 * properties protobuf-net writes and reads by reflection. Most CG_ classes have a matching GC_
 * class with the _Ret suffix, which puts an int Result at tag 1 and may repeat the request's
 * fields at later tags, as the delete and change-position pairs do. Integer fields use ZigZag
 * encoding, repeated fields are get-only lists, and the optional strings follow a pattern in which
 * a null backing field means the field is absent. Every class keeps an extension slot so that
 * fields it does not declare survive being read and written again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark 
{
	/// <summary>
	/// The tag numbers, not the property names, identify fields on the wire, so changing a tag or a
	/// DataFormat breaks compatibility with peers built from the same schema, while renaming a
	/// property does not.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_RefusePlayerGuild_Ret")]
	public  class GC_RefusePlayerGuild_Ret : IExtensible
	{
		public GC_RefusePlayerGuild_Ret() {}
		
		private int _Result;
		/// <summary>
		/// ZigZag maps signed values to small unsigned varints so that negative numbers stay short:
		/// 0 becomes 0, -1 becomes 1, 1 becomes 2 and -2 becomes 3. IsRequired makes protobuf-net
		/// write the field even when it holds the default value 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// A long in ZigZag format takes the same encoding as the int fields, widened to 64 bits.
		/// </summary>
		private long _RefusedPlayerId;
		[ProtoMember(2, IsRequired = true, Name=@"RefusedPlayerId", DataFormat = DataFormat.ZigZag)]
		public long RefusedPlayerId
		{
			get { return _RefusedPlayerId; }
			set { _RefusedPlayerId = value; }
		}
		/// <summary>
		/// The list is created once and never replaced, so Proposers is never null. Deserialization
		/// adds the incoming items to this list, and an empty list writes nothing at all for tag 3.
		/// </summary>
		private readonly List<SMDGuildProposer> _Proposers = new List<SMDGuildProposer>();
		[ProtoMember(3, Name=@"Proposers", DataFormat = DataFormat.Default)]
		public List<SMDGuildProposer> Proposers
		{
			get { return _Proposers; }
		}
		/// <summary>
		/// Holds any fields read from the wire that this class does not declare, so a
		/// read-then-write round trip keeps them.
		/// </summary>
		IExtension extensionObject;
		/// <summary>
		/// Returns the stored extension, creating it on first use only when createIfMissing is
		/// true; otherwise it may return null while nothing has been stored yet.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only ids. Both fields are required, so a zero id is still sent explicitly rather
	/// than left out.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_DeletePlayerGuild")]
	public  class CG_DeletePlayerGuild : IExtensible
	{
		public CG_DeletePlayerGuild() {}
		private long _GuildId;
		[ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private long _DeletedPlayerId;
		[ProtoMember(2, IsRequired = true, Name=@"DeletedPlayerId", DataFormat = DataFormat.ZigZag)]
		public long DeletedPlayerId
		{
			get { return _DeletedPlayerId; }
			set { _DeletedPlayerId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Repeats GuildId and DeletedPlayerId from the request at tags 2 and 4, and puts Result at tag
	/// 1 and GuildData at tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_DeletePlayerGuild_Ret")]
	public  class GC_DeletePlayerGuild_Ret : IExtensible
	{
		public GC_DeletePlayerGuild_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private long _GuildId;
		[ProtoMember(2, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		/// <summary>
		/// A nested message written with SMDGuildData's own contract. Marking it required means it
		/// is expected in every reply, not only on success.
		/// </summary>
		private SMDGuildData _GuildData;
		[ProtoMember(3, IsRequired = true, Name=@"GuildData", DataFormat = DataFormat.Default)]
		public SMDGuildData GuildData
		{
			get { return _GuildData; }
			set { _GuildData = value; }
		}
		private long _DeletedPlayerId;
		[ProtoMember(4, IsRequired = true, Name=@"DeletedPlayerId", DataFormat = DataFormat.ZigZag)]
		public long DeletedPlayerId
		{
			get { return _DeletedPlayerId; }
			set { _DeletedPlayerId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// GuildPosition is an int while both player fields are longs, each encoded with ZigZag.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_ChangePositionGuild")]
	public  class CG_ChangePositionGuild : IExtensible
	{
		public CG_ChangePositionGuild() {}
		private long _GuildId;
		[ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		/// <summary>
		/// The position is carried as a bare int with no range checked here, so any interpretation
		/// of the value belongs to the code that handles the message.
		/// </summary>
		private int _GuildPosition;
		[ProtoMember(2, IsRequired = true, Name=@"GuildPosition", DataFormat = DataFormat.ZigZag)]
		public int GuildPosition
		{
			get { return _GuildPosition; }
			set { _GuildPosition = value; }
		}
		private long _UpPlayerId;
		[ProtoMember(3, IsRequired = true, Name=@"UpPlayerId", DataFormat = DataFormat.ZigZag)]
		public long UpPlayerId
		{
			get { return _UpPlayerId; }
			set { _UpPlayerId = value; }
		}
		private long _DownPlayerId;
		[ProtoMember(4, IsRequired = true, Name=@"DownPlayerId", DataFormat = DataFormat.ZigZag)]
		public long DownPlayerId
		{
			get { return _DownPlayerId; }
			set { _DownPlayerId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds the same four fields as CG_ChangePositionGuild, each moved up one tag so that Result
	/// can sit at tag 1. For example, UpPlayerId is tag 3 in the request but tag 4 here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_ChangePositionGuild_Ret")]
	public  class GC_ChangePositionGuild_Ret : IExtensible
	{
		public GC_ChangePositionGuild_Ret() {}
		/// <summary>
		/// Result is only an int on the wire, and this class gives no meaning to any of its values.
		/// </summary>
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private long _GuildId;
		[ProtoMember(2, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private int _GuildPosition;
		[ProtoMember(3, IsRequired = true, Name=@"GuildPosition", DataFormat = DataFormat.ZigZag)]
		public int GuildPosition
		{
			get { return _GuildPosition; }
			set { _GuildPosition = value; }
		}
		private long _UpPlayerId;
		[ProtoMember(4, IsRequired = true, Name=@"UpPlayerId", DataFormat = DataFormat.ZigZag)]
		public long UpPlayerId
		{
			get { return _UpPlayerId; }
			set { _UpPlayerId = value; }
		}
		private long _DownPlayerId;
		[ProtoMember(5, IsRequired = true, Name=@"DownPlayerId", DataFormat = DataFormat.ZigZag)]
		public long DownPlayerId
		{
			get { return _DownPlayerId; }
			set { _DownPlayerId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Sends only the guild id; no requested on or off value travels with it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_SetGuildAutoAccept")]
	public  class CG_SetGuildAutoAccept : IExtensible
	{
		public CG_SetGuildAutoAccept() {}
		private long _GuildId;
		[ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The reply carries the resulting auto-accept state in IsAutoAccept alongside Result.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_SetGuildAutoAccept_Ret")]
	public  class GC_SetGuildAutoAccept_Ret : IExtensible
	{
		public GC_SetGuildAutoAccept_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// A bool with the default format is written as a varint 0 or 1. Because the field is
		/// required, false is still sent.
		/// </summary>
		private bool _IsAutoAccept;
		[ProtoMember(2, IsRequired = true, Name=@"IsAutoAccept", DataFormat = DataFormat.Default)]
		public bool IsAutoAccept
		{
			get { return _IsAutoAccept; }
			set { _IsAutoAccept = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Both the text and the type selector are required, so SearchType 0 is sent explicitly and can
	/// be told apart from a field that was never sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_SearchGuild")]
	public  class CG_SearchGuild : IExtensible
	{
		public CG_SearchGuild() {}
		/// <summary>
		/// The string is written as length-prefixed UTF-8.
		/// </summary>
		private string _SearchString;
		[ProtoMember(1, IsRequired = true, Name=@"SearchString", DataFormat = DataFormat.Default)]
		public string SearchString
		{
			get { return _SearchString; }
			set { _SearchString = value; }
		}
		private int _SearchType;
		[ProtoMember(2, IsRequired = true, Name=@"SearchType", DataFormat = DataFormat.ZigZag)]
		public int SearchType
		{
			get { return _SearchType; }
			set { _SearchType = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Returns matching guilds only as a list of ids.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_SearchGuild_Ret")]
	public  class GC_SearchGuild_Ret : IExtensible
	{
		public GC_SearchGuild_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// Each id is ZigZag-encoded and, with no IsPacked set, written as its own tag-2 entry.
		/// Three ids therefore produce three separate tag-2 fields, and no matches produces none.
		/// </summary>
		private readonly List<long> _GuildId = new List<long>();
		[ProtoMember(2, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public List<long> GuildId
		{
			get { return _GuildId; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The message has only one optional field, so an instance with blank unset serializes to an
	/// empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_QuickApplyGuild")]
	public  class CG_QuickApplyGuild : IExtensible
	{
		public CG_QuickApplyGuild() {}

		/// <summary>
		/// A null value means "not present". The getter hides the null, so callers reading blank
		/// cannot tell an unset field from an empty one without checking blankSpecified.
		/// </summary>
		private string _blank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"blank", DataFormat = DataFormat.Default)]
		public string blank
		{
			// Reading an unset field gives "" instead of null, so callers never have to check for
			// null.
			get { return _blank ?? ("");}
			set { _blank = value;}
		}
		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing the flag as its own element, and
		/// Browsable(false) hides it from property grids. protobuf-net still finds it by its name
		/// ending in Specified.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool blankSpecified
		{
			get { return _blank != null; }
			// The setter acts only when the requested state differs from the current one. Setting
			// true while the field is null stores the getter's "", so "" is then sent; setting
			// false while a value is held stores null, so nothing is sent. Setting true on a field
			// that already holds a value leaves it unchanged.
			set { if(value == (_blank == null))_blank = value ? this.blank : (string)null;}
		}

		/// <summary>
		/// protobuf-net finds this private method by its ShouldSerialize name and skips field 1
		/// when it returns false. Assigning "" therefore sends an empty string, while assigning
		/// null sends nothing.
		/// </summary>
		private bool ShouldSerializeblank() { return blankSpecified; }
		/// <summary>
		/// Reset clears the field back to unset through the Specified setter, so the field is left
		/// null rather than "".
		/// </summary>
		private void Resetblank() { blankSpecified = false; }

		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Combines a repeated GuildId list, written like the search reply, with an optional GuildName,
	/// so a reply can carry ids without a name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_QuickApplyGuild_Ret")]
	public  class GC_QuickApplyGuild_Ret : IExtensible
	{
		public GC_QuickApplyGuild_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private readonly List<long> _GuildId = new List<long>();
		[ProtoMember(2, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public List<long> GuildId
		{
			get { return _GuildId; }
		}
		
		/// <summary>
		/// GuildName uses the same optional-string pattern as blank: it is null while unset, read
		/// back as "", and written only when GuildNameSpecified is true.
		/// </summary>
		private string _GuildName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuildName", DataFormat = DataFormat.Default)]
		public string GuildName
		{
			get { return _GuildName ?? ("");}
			set { _GuildName = value;}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified
		{
			get { return _GuildName != null; }
			// Setting GuildNameSpecified to true on a missing name turns it into an explicit ""
			// that will be serialized.
			set { if(value == (_GuildName == null))_GuildName = value ? this.GuildName : (string)null;}
		}

		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }

		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Requests data for one guild by id, which is always written because it is required.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_GetGuildInheritor")]
	public  class CG_GetGuildInheritor : IExtensible
	{
		public CG_GetGuildInheritor() {}
		private long _GuildId;
		[ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Result is required, but InheritorName may be left out entirely, so a reply can carry only
	/// Result.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_GetGuildInheritor_Ret")]
	public  class GC_GetGuildInheritor_Ret : IExtensible
	{
		public GC_GetGuildInheritor_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		
		/// <summary>
		/// When no name is sent, InheritorName reads as "" and InheritorNameSpecified reads false;
		/// check the flag to tell a missing name from an empty one.
		/// </summary>
		private string _InheritorName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"InheritorName", DataFormat = DataFormat.Default)]
		public string InheritorName
		{
			get { return _InheritorName ?? ("");}
			set { _InheritorName = value;}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool InheritorNameSpecified
		{
			get { return _InheritorName != null; }
			set { if(value == (_InheritorName == null))_InheritorName = value ? this.InheritorName : (string)null;}
		}

		private bool ShouldSerializeInheritorName() { return InheritorNameSpecified; }
		private void ResetInheritorName() { InheritorNameSpecified = false; }

		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only the guild id, sent even when it is zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_QuitGuild")]
	public  class CG_QuitGuild : IExtensible
	{
		public CG_QuitGuild() {}
		private long _GuildId;
		[ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The reply holds nothing but Result.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GC_QuitGuild_Ret")]
	public  class GC_QuitGuild_Ret : IExtensible
	{
		public GC_QuitGuild_Ret() {}
		private int _Result;
		[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has the same single optional blank field as CG_QuickApplyGuild, so its shape on the wire
	/// matches that request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CG_GetAllGuildData")]
	public  class CG_GetAllGuildData : IExtensible
	{
		public CG_GetAllGuildData() {}

		/// <summary>
		/// The field follows the optional-string pattern: null means absent, and the getter reads
		/// it back as "".
		/// </summary>
		private string _blank;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"blank", DataFormat = DataFormat.Default)]
		public string blank
		{
			get { return _blank ?? ("");}
			set { _blank = value;}
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool blankSpecified
		{
			get { return _blank != null; }
			set { if(value == (_blank == null))_blank = value ? this.blank : (string)null;}
		}

		private bool ShouldSerializeblank() { return blankSpecified; }
		private void Resetblank() { blankSpecified = false; }

		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
