/*
 * Defines a small protobuf-net message with two optional fields, GuildName and
 * LaddermGuildPosition. Both track presence by nullness, with getters falling back to "" and 0 and
 * the Specified/ShouldSerialize/Reset members exposing that presence.
 */
namespace Shark
{
	using System;
	using System.ComponentModel;
	using ProtoBuf;

	[global::System.Serializable, ProtoContract(Name=@"LadderGuildData")]
	public class LadderGuildData : global::ProtoBuf.IExtensible
	{

		private string _GuildName;
		/// <summary>
		/// Null means absent, so a position explicitly set to 0 is still serialized.
		/// </summary>
		private int? _LaddermGuildPosition;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuildName
		{
			get { return _GuildName?? ""; }
			set { _GuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified
		{
			get { return _GuildName != null; }
			set { if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : (string)null; }
		}
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LaddermGuildPosition", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int LaddermGuildPosition
		{
			// Returns 0 when absent. Use LaddermGuildPositionSpecified to tell that from a real 0.
			get { return _LaddermGuildPosition?? default(int); }
			set { _LaddermGuildPosition = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LaddermGuildPositionSpecified
		{
			get { return _LaddermGuildPosition != null; }
			// Setting true on an absent value stores 0. Setting false clears any stored position.
			set { if (value == (_LaddermGuildPosition == null)) _LaddermGuildPosition = value ? this.LaddermGuildPosition : (int?)null; }
		}
		private bool ShouldSerializeLaddermGuildPosition() { return LaddermGuildPositionSpecified; }
		private void ResetLaddermGuildPosition() { LaddermGuildPositionSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
