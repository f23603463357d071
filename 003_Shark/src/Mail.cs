/*
 * Carries mail traffic as protobuf-net messages: opening one mail by its long id, taking
 * attachments from a batch of mails, deleting a batch, and leaving a mail NPC. Each ask has a
 * reply class except the delete ask. The batch asks keep their ids in read-only lists created with
 * the object, so the list is never null and protobuf-net adds decoded ids into it. The attachment
 * reply bundles a status code, one mail data object and a list of attachment objects.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

namespace Shark
{
/// <summary>
/// 打开邮件
/// </summary>
[Serializable, ProtoContract(Name=@"CG_OpenMail")]
public class CG_OpenMail : IExtensible
{
	/// <summary>
	/// A long id keeps values beyond the int range, such as 5,000,000,000, intact. With
	/// TwosComplement a negative id would cost ten bytes on the wire.
	/// </summary>
	private long _MailGuid;
	[ProtoMember(1, IsRequired = true, Name=@"MailGuid", DataFormat = DataFormat.TwosComplement)]
	public long MailGuid
	{
		get { return _MailGuid; }
		set { _MailGuid = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 打开邮件返回
/// </summary>
[Serializable, ProtoContract(Name=@"GC_OpenMail_Ret")]
public class GC_OpenMail_Ret : IExtensible
{
	/// <summary>
	/// Result is written even when 0, so a reader always finds tag 1 in an encoded reply.
	/// </summary>
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 获取附件
/// </summary>
[Serializable, ProtoContract(Name=@"CG_GetMailAttachment")]
public class CG_GetMailAttachment : IExtensible
{
	/// <summary>
	/// The list has no setter: callers add ids with Add, and on read protobuf-net appends each
	/// decoded id to this existing list. The member is not packed, so each id is written under its
	/// own tag 1, and an empty list writes nothing.
	/// </summary>
	private readonly List<long> _MailGuid = new List<long>();
	[ProtoMember(1, Name=@"MailGuid", DataFormat = DataFormat.TwosComplement)]
	public List<long> MailGuid
	{
		get { return _MailGuid; }
	}
  
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 返回获取附件结果
/// </summary>
[Serializable, ProtoContract(Name=@"GC_GetMailAttachment_Ret")]
public class GC_GetMailAttachment_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	/// <summary>
	/// This starts null and gets a value only when assigned or read from the wire. Unlike the list
	/// below, it is not created with the object.
	/// </summary>
	private SMDMailData _MailData;
	[ProtoMember(2, IsRequired = true, Name=@"MailData", DataFormat = DataFormat.Default)]
	public SMDMailData MailData
	{
		get { return _MailData; }
		set { _MailData = value; }
	}
	/// <summary>
	/// Holds zero or more attachment objects under tag 3. A reply without tag 3 decodes to an empty
	/// list, not null.
	/// </summary>
	private readonly List<SMDMailAttachment> _MailAttachments = new List<SMDMailAttachment>();
	[ProtoMember(3, Name=@"MailAttachments", DataFormat = DataFormat.Default)]
	public List<SMDMailAttachment> MailAttachments
	{
		get { return _MailAttachments; }
	}
  
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 删除邮件
/// </summary>
[Serializable, ProtoContract(Name=@"CG_DeleteMail")]
public class CG_DeleteMail : IExtensible
{
	/// <summary>
	/// Same tag, format and list shape as CG_GetMailAttachment's ids, so both asks encode to the
	/// same bytes for the same set of ids.
	/// </summary>
	private readonly List<long> _MailGuid = new List<long>();
	[ProtoMember(1, Name=@"MailGuid", DataFormat = DataFormat.TwosComplement)]
	public List<long> MailGuid
	{
		get { return _MailGuid; }
	}
  
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 离开邮件NPC
/// </summary>
[Serializable, ProtoContract(Name=@"CG_LeaveForMailNpc")]
public class CG_LeaveForMailNpc : IExtensible
{
	private int _NpcId;
	[ProtoMember(1, IsRequired = true, Name=@"NpcId", DataFormat = DataFormat.TwosComplement)]
	public int NpcId
	{
		get { return _NpcId; }
		set { _NpcId = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_LeaveForMailNpc_Ret")]
public class GC_LeaveForMailNpc_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	/// <summary>
	/// The reply repeats the NPC id as tag 2 next to Result, so the message names its NPC without
	/// help from the ask.
	/// </summary>
	private int _NpcId;
	[ProtoMember(2, IsRequired = true, Name=@"NpcId", DataFormat = DataFormat.TwosComplement)]
	public int NpcId
	{
		get { return _NpcId; }
		set { _NpcId = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
