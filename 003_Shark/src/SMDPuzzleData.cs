/*
 * Defines a protobuf-net message of three repeated lists followed by two optional integers,
 * JoinRew and Days. The lists are created once and appended to in place. Each optional integer
 * keeps a nullable field so its Specified flag and ShouldSerialize method can report whether it
 * was ever set. Unset ones read as 0 and are left out of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDPuzzleData")]
	public class SMDPuzzleData : global::ProtoBuf.IExtensible
	{
		public SMDPuzzleData() {}
		
		private readonly System.Collections.Generic.List<int> _CompleteFlag = new System.Collections.Generic.List<int>();
		
		private readonly System.Collections.Generic.List<long> _OpenTime = new System.Collections.Generic.List<long>();
		
		private readonly System.Collections.Generic.List<long> _EndTime = new System.Collections.Generic.List<long>();
		
		[global::ProtoBuf.ProtoMember(1, Name = @"CompleteFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> CompleteFlag
		{
			get { return _CompleteFlag; }
		}
		
		[global::ProtoBuf.ProtoMember(2, Name = @"OpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<long> OpenTime
		{
			get { return _OpenTime; }
		}
		
		[global::ProtoBuf.ProtoMember(3, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<long> EndTime
		{
			get { return _EndTime; }
		}
		
		/// <summary>
		/// These are declared after the list properties but still numbered 4 and 5. The tag in each
		/// ProtoMember attribute, not declaration order, sets the wire position.
		/// </summary>
		private int? _JoinRew;
		private int? _Days;
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"JoinRew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JoinRew
		{
			get { return _JoinRew.GetValueOrDefault(0); }
			set { _JoinRew = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool JoinRewSpecified
		{
			get { return _JoinRew != null; }
		    // For example, with _JoinRew null, setting JoinRewSpecified to true stores 0 and the
		    // field is then written. Setting it to true again changes nothing.
		    set { if (value == (_JoinRew == null)) _JoinRew = value ? JoinRew : (int?)null; }
		}
		
		private void ResetJoinRew() { JoinRewSpecified = false; }
		private bool ShouldSerializeJoinRew() { return JoinRewSpecified; }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Days
		{
			get { return _Days.GetValueOrDefault(0); }
			set { _Days = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DaysSpecified
		{
			get { return _Days != null; }
		    set { if (value == (_Days == null)) _Days = value ? Days : (int?)null; }
		}
		
		private void ResetDays() { DaysSpecified = false; }
		private bool ShouldSerializeDays() { return DaysSpecified; }
		
		/// <summary>
		/// Unknown tags met while reading are kept in this lazily created extension object, so they
		/// can be written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
