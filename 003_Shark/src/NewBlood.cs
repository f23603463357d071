/*
 * Declares protobuf-net message contracts whose members are either optional ints or optional
 * references to nested records. The CG_ classes keep each int in a nullable field with Specified,
 * ShouldSerialize and Reset members, so an unset value stays off the wire. The GC_ classes wrap
 * one SMDDestinyLevelUpData or SMDNewBloodData object marked DefaultValue(null), so a null
 * reference is omitted. Classes with the same member shape still keep separate fields and tags, so
 * changing one leaves the others as they are.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UnlockDestinyPatch")]
		public partial class GC_UnlockDestinyPatch : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// A null reference is never written, and DefaultValue(null) marks null as this
			/// member's default; after reading a message without tag 1 the property stays null, so
			/// readers must check for it.
			/// </summary>
			private global::Shark.SMDDestinyLevelUpData _DestinyLevelUpData = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DestinyLevelUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(null)]
			public global::Shark.SMDDestinyLevelUpData DestinyLevelUpData
			{
				get { return _DestinyLevelUpData; }
				set { _DestinyLevelUpData = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_LevelUpDestiny")]
		public partial class CG_LevelUpDestiny : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// tabId reads as 0 when unset; tabIdSpecified is what distinguishes an absent tab from
			/// tab 0.
			/// </summary>
			private int? _tabId = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tabId
			{
				get { return _tabId ?? default(int); }
				set { _tabId = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool tabIdSpecified
			{
				get { return _tabId != null; }
				// Turning the flag on when unset stores 0; turning it off clears a stored value
				// such as 3 back to null.
				set { if (value == (_tabId == null)) _tabId = value ? this.tabId : (int?)null; }
			}
			/// <summary>
			/// The lower-case t of the property carries into ShouldSerializetabId and ResettabId,
			/// which are matched by exact name, so their casing must follow the property.
			/// </summary>
			private bool ShouldSerializetabId() { return tabIdSpecified; }
			private void ResettabId() { tabIdSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LevelUpDestiny")]
		public partial class GC_LevelUpDestiny : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Same nested type as GC_UnlockDestinyPatch but a separate member named LevelUpData;
			/// each class uses tag 1 on its own.
			/// </summary>
			private global::Shark.SMDDestinyLevelUpData _LevelUpData = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(null)]
			public global::Shark.SMDDestinyLevelUpData LevelUpData
			{
				get { return _LevelUpData; }
				set { _LevelUpData = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UnlockNewBlood")]
		public partial class CG_UnlockNewBlood : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Same optional tabId pattern as in CG_LevelUpDestiny, kept in its own field under its
			/// own tag 1.
			/// </summary>
			private int? _tabId = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tabId
			{
				get { return _tabId ?? default(int); }
				set { _tabId = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool tabIdSpecified
			{
				get { return _tabId != null; }
				set { if (value == (_tabId == null)) _tabId = value ? this.tabId : (int?)null; }
			}
			private bool ShouldSerializetabId() { return tabIdSpecified; }
			private void ResettabId() { tabIdSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UnlockNewBlood")]
		public partial class GC_UnlockNewBlood : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Carries an SMDNewBloodData rather than an SMDDestinyLevelUpData; when null, nothing
			/// but any kept extension fields is written.
			/// </summary>
			private global::Shark.SMDNewBloodData _NewBloodData = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewBloodData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(null)]
			public global::Shark.SMDNewBloodData NewBloodData
			{
				get { return _NewBloodData; }
				set { _NewBloodData = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_LevelUpBlood")]
		public partial class CG_LevelUpBlood : global::ProtoBuf.IExtensible
		{
			private int? _tabId = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tabId
			{
				get { return _tabId ?? default(int); }
				set { _tabId = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool tabIdSpecified
			{
				get { return _tabId != null; }
				set { if (value == (_tabId == null)) _tabId = value ? this.tabId : (int?)null; }
			}
			private bool ShouldSerializetabId() { return tabIdSpecified; }
			private void ResettabId() { tabIdSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LevelUpBlood")]
		public partial class GC_LevelUpBlood : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Named LevelUpData like the member of GC_LevelUpDestiny but typed SMDNewBloodData, so
			/// the same property name holds a different type in the two classes.
			/// </summary>
			private global::Shark.SMDNewBloodData _LevelUpData = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(null)]
			public global::Shark.SMDNewBloodData LevelUpData
			{
				get { return _LevelUpData; }
				set { _LevelUpData = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DestinyTemper")]
		public partial class CG_DestinyTemper : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// TemperId and Auto are independent optional ints: either, both or neither may be
			/// present, and each reads as 0 when absent.
			/// </summary>
			private int? _TemperId = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TemperId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int TemperId
			{
				get { return _TemperId ?? default(int); }
				set { _TemperId = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool TemperIdSpecified
			{
				get { return _TemperId != null; }
				set { if (value == (_TemperId == null)) _TemperId = value ? this.TemperId : (int?)null; }
			}
			private bool ShouldSerializeTemperId() { return TemperIdSpecified; }
			private void ResetTemperId() { TemperIdSpecified = false; }
				
			/// <summary>
			/// Auto is an int, not a bool; because ShouldSerializeAuto follows the flag, an Auto
			/// explicitly set to 0 is written while an unset Auto is not.
			/// </summary>
			private int? _Auto = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Auto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Auto
			{
				get { return _Auto ?? default(int); }
				set { _Auto = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool AutoSpecified
			{
				get { return _Auto != null; }
				set { if (value == (_Auto == null)) _Auto = value ? this.Auto : (int?)null; }
			}
			private bool ShouldSerializeAuto() { return AutoSpecified; }
			private void ResetAuto() { AutoSpecified = false; }
		
			/// <summary>
			/// As in the other classes, unknown fields read from the wire are kept here so that
			/// writing the object back out preserves them.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
