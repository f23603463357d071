/*
 * Serializes a set of Shark request messages with protobuf-net, using one static Write and one
 * static Read for each message type. Write first checks that the object is exactly the expected
 * type. It then emits field 1 as a varint when the message declares a field, and finally writes
 * back any unknown fields the object has stored. Read loops over field headers until the reader
 * reports the end of the message. It assigns field 1 and passes every other field to the object's
 * extension store, creating the object and registering it with the reader the first time any field
 * arrives. Messages that declare no fields send every incoming field to the extension store, and
 * an empty payload still produces a new default instance.
 */
using Shark;
using System;
using ProtoBuf;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// The caller must pass a non-null instance, because calling GetType on null throws
  /// NullReferenceException before any bytes are written.
  /// </summary>
  private static void Write(global::Shark.CG_GetAuctionItemPirce_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    // This is exact type equality, not an is-check, so an instance of a derived class goes to
    // ThrowUnexpectedSubtype instead of being written with only its base members.
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetAuctionItemPirce_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetAuctionItemPirce_Ask), ((object)__instance).GetType());
    }
    // ItemId is written even when it is zero, so the payload always contains field 1. For ItemId =
    // 300 the bytes are the tag 0x08 (field 1 shifted left by three, wire type 0) followed by the
    // varint 0xAC 0x02.
    int val = __instance.ItemId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    // Fields that Read could not match were kept on the instance as extension data, and here they
    // are written after the known field. A message received with extra fields therefore keeps them
    // when it is serialized again.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// If the caller passes an instance, Read merges the stream into it, and fields missing from the
  /// stream keep their current values. If the caller passes null, a new object is created only once
  /// it is needed.
  /// </summary>
  private static global::Shark.CG_GetAuctionItemPirce_Ask Read(global::Shark.CG_GetAuctionItemPirce_Ask __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the next field number, or zero when the message or its
    // length-limited region ends, and that zero ends the loop.
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          // The object is created inside the case rather than before the loop, so NoteObject
          // registers it with the reader at the moment the first field arrives.
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetAuctionItemPirce_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          // If field 1 appears more than once, each read overwrites the last, so the final
          // occurrence wins. For the stream 08 05 08 07, ItemId ends up as 7.
          int val = reader.ReadInt32();
          __instance.ItemId = val;
          break;
        // Field numbers other than 1 are not skipped. AppendExtensionData keeps their raw data on
        // the instance so that Write can emit it again.
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetAuctionItemPirce_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    // This branch runs when the stream held no fields at all, such as a zero-length payload, and
    // it returns a default instance instead of null.
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetAuctionItemPirce_Ask();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetBaoLunData declares no fields, so its serialized form holds only the extension data it
  /// carries, and an instance with none writes zero bytes.
  /// </summary>
  private static void Write(global::Shark.CG_GetBaoLunData __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetBaoLunData))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetBaoLunData), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// With no declared fields there is no switch here; every field header, whatever its number, goes
  /// straight to the extension store.
  /// </summary>
  private static global::Shark.CG_GetBaoLunData Read(global::Shark.CG_GetBaoLunData __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetBaoLunData();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    // For an empty message this is the only place the object gets created, so the caller still
    // receives a non-null result.
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetBaoLunData();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// Follows the same pattern as the ItemId writer, with BossId as field 1 encoded as a 32-bit
  /// varint.
  /// </summary>
  private static void Write(global::Shark.CG_GetBossFirstKillReward_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetBossFirstKillReward_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetBossFirstKillReward_Ask), ((object)__instance).GetType());
    }
    // A negative BossId is still written. WriteInt32 with wire type Variant sign-extends negative
    // values, so -1 takes ten bytes after the tag where 1 takes one.
    int val = __instance.BossId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Sets BossId from field 1. If an existing instance is passed and the stream lacks field 1, the
  /// instance keeps its old BossId.
  /// </summary>
  private static global::Shark.CG_GetBossFirstKillReward_Ask Read(global::Shark.CG_GetBossFirstKillReward_Ask __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetBossFirstKillReward_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.BossId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetBossFirstKillReward_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    // An empty stream gives a fresh object whose BossId is the type's default rather than a value
    // from the wire.
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetBossFirstKillReward_Ask();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// Param1 is written as field 1 in the same way as the other single-int32 messages in this class.
  /// </summary>
  private static void Write(global::Shark.CG_GetBrawlReward __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetBrawlReward))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetBrawlReward), ((object)__instance).GetType());
    }
    // No range check is applied to Param1; any int value, including zero and negatives, is written
    // as-is.
    int val = __instance.Param1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Reads Param1 back from field 1 with ReadInt32, the counterpart of the WriteInt32 call in the
  /// writer above.
  /// </summary>
  private static global::Shark.CG_GetBrawlReward Read(global::Shark.CG_GetBrawlReward __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetBrawlReward();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.Param1 = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetBrawlReward();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          // Unknown fields are appended one at a time, so several unknown fields in one message
          // are all kept.
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetBrawlReward();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetCardRank declares no fields, so writing it only copies back any extension data the
  /// instance holds.
  /// </summary>
  private static void Write(global::Shark.CG_GetCardRank __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetCardRank))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetCardRank), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Every incoming field is kept as extension data, so fields added by a sender are not lost when
  /// the object is serialized again here.
  /// </summary>
  private static global::Shark.CG_GetCardRank Read(global::Shark.CG_GetCardRank __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetCardRank();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetCardRank();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// MissionId is the single declared field and is sent as field 1.
  /// </summary>
  private static void Write(global::Shark.CG_GetChangeJob8MissionRewared_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetChangeJob8MissionRewared_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetChangeJob8MissionRewared_Ask), ((object)__instance).GetType());
    }
    // MissionId = 1 becomes the two bytes 0x08 0x01: the tag followed by a one-byte varint.
    int val = __instance.MissionId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// When the stream starts with an unknown field, the default branch creates the object, and a
  /// later field 1 then fills MissionId on that same instance.
  /// </summary>
  private static global::Shark.CG_GetChangeJob8MissionRewared_Ask Read(global::Shark.CG_GetChangeJob8MissionRewared_Ask __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetChangeJob8MissionRewared_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.MissionId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetChangeJob8MissionRewared_Ask();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetChangeJob8MissionRewared_Ask();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetDividend differs from the int32 messages because its field 1, GuildId, is a long written
  /// with WriteInt64.
  /// </summary>
  private static void Write(global::Shark.CG_GetDividend __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetDividend))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetDividend), ((object)__instance).GetType());
    }
    // Varint encoding keeps small ids short. GuildId = 1 takes one byte after the tag,
    // long.MaxValue takes nine bytes and any negative value takes ten.
    long val = __instance.GuildId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  private static global::Shark.CG_GetDividend Read(global::Shark.CG_GetDividend __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetDividend();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          // ReadInt64 covers the full 64-bit range, so a GuildId written by the method above reads
          // back unchanged.
          long val = reader.ReadInt64();
          __instance.GuildId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetDividend();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetDividend();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetExpGlobe is the only message in this class whose field is optional; the TypeSpecified
  /// flag decides whether field 1 is written at all.
  /// </summary>
  private static void Write(global::Shark.CG_GetExpGlobe __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetExpGlobe))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetExpGlobe), ((object)__instance).GetType());
    }
    // When TypeSpecified is false, nothing is written for Type even if Type is non-zero, so a
    // reader treats the field as absent and leaves its own Type alone.
    if(__instance.TypeSpecified)
    {
      int val = __instance.Type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  private static global::Shark.CG_GetExpGlobe Read(global::Shark.CG_GetExpGlobe __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetExpGlobe();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          // Setting TypeSpecified right after Type keeps the two in step, so an object that has
          // been through Read writes field 1 again, even when the value read was zero.
          int val = reader.ReadInt32();
          __instance.Type = val;
          __instance.TypeSpecified = true;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetExpGlobe();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    // If the stream had no field 1, TypeSpecified is never touched here and keeps whatever value
    // the instance already held.
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetExpGlobe();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetFirstLoginReward declares no fields, so only extension data is written.
  /// </summary>
  private static void Write(global::Shark.CG_GetFirstLoginReward __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetFirstLoginReward))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetFirstLoginReward), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Every header is handed to AppendExtensionData, which consumes that field's data so the next
  /// ReadFieldHeader starts at the following field.
  /// </summary>
  private static global::Shark.CG_GetFirstLoginReward Read(global::Shark.CG_GetFirstLoginReward __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetFirstLoginReward();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetFirstLoginReward();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetFreeOCTime_Ask declares no fields and is written only as its extension data.
  /// </summary>
  private static void Write(global::Shark.CG_GetFreeOCTime_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetFreeOCTime_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetFreeOCTime_Ask), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// An empty payload yields a new CG_GetFreeOCTime_Ask from the check after the loop.
  /// </summary>
  private static global::Shark.CG_GetFreeOCTime_Ask Read(global::Shark.CG_GetFreeOCTime_Ask __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetFreeOCTime_Ask();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetFreeOCTime_Ask();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// VipLvl is the single declared field and is sent as field 1.
  /// </summary>
  private static void Write(global::Shark.CG_GetFreeVip __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetFreeVip))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetFreeVip), ((object)__instance).GetType());
    }
    // VipLvl is written without any bounds check, so whatever the caller stored, including values
    // below zero, goes out on the wire.
    int val = __instance.VipLvl;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Reads VipLvl from field 1 and keeps any other field as extension data.
  /// </summary>
  private static global::Shark.CG_GetFreeVip Read(global::Shark.CG_GetFreeVip __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetFreeVip();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.VipLvl = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetFreeVip();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetFreeVip();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetGongChengBossInfo_Ask declares no fields, so its output is only stored extension data.
  /// </summary>
  private static void Write(global::Shark.CG_GetGongChengBossInfo_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGongChengBossInfo_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGongChengBossInfo_Ask), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// All fields are routed to the extension store, and an empty stream still returns a new
  /// instance.
  /// </summary>
  private static global::Shark.CG_GetGongChengBossInfo_Ask Read(global::Shark.CG_GetGongChengBossInfo_Ask __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetGongChengBossInfo_Ask();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGongChengBossInfo_Ask();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// The field is the lower-case member type, written as field 1 with a 32-bit varint.
  /// </summary>
  private static void Write(global::Shark.CG_GetGreetingCardReward __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGreetingCardReward))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGreetingCardReward), ((object)__instance).GetType());
    }
    int val = __instance.type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Assigns the lower-case type member from field 1. Repeated occurrences overwrite each other, so
  /// the last one is kept.
  /// </summary>
  private static global::Shark.CG_GetGreetingCardReward Read(global::Shark.CG_GetGreetingCardReward __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGreetingCardReward();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.type = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGreetingCardReward();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGreetingCardReward();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// GuildId is a long, so this uses WriteInt64 like CG_GetDividend; only the message type differs.
  /// </summary>
  private static void Write(global::Shark.CG_GetGuildAnnouncement __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGuildAnnouncement))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGuildAnnouncement), ((object)__instance).GetType());
    }
    long val = __instance.GuildId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Reads GuildId with ReadInt64 to match the 64-bit writer.
  /// </summary>
  private static global::Shark.CG_GetGuildAnnouncement Read(global::Shark.CG_GetGuildAnnouncement __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildAnnouncement();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          long val = reader.ReadInt64();
          __instance.GuildId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildAnnouncement();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGuildAnnouncement();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// Param1 is written as field 1 with no special handling for zero.
  /// </summary>
  private static void Write(global::Shark.CG_GetGuildBossData __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGuildBossData))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGuildBossData), ((object)__instance).GetType());
    }
    int val = __instance.Param1;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// A Param1 of zero in the stream and a missing field 1 both leave a fresh object at zero, so the
  /// two cases look the same after reading.
  /// </summary>
  private static global::Shark.CG_GetGuildBossData Read(global::Shark.CG_GetGuildBossData __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildBossData();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          int val = reader.ReadInt32();
          __instance.Param1 = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildBossData();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGuildBossData();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// GuildId is sent as a 64-bit varint in field 1.
  /// </summary>
  private static void Write(global::Shark.CG_GetGuildInheritor __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGuildInheritor))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGuildInheritor), ((object)__instance).GetType());
    }
    long val = __instance.GuildId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Merges GuildId into a passed-in instance, or into a new one created on the first field.
  /// </summary>
  private static global::Shark.CG_GetGuildInheritor Read(global::Shark.CG_GetGuildInheritor __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildInheritor();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          long val = reader.ReadInt64();
          __instance.GuildId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildInheritor();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGuildInheritor();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetGuildLuckyPacket declares no fields; writing it emits only stored extension data.
  /// </summary>
  private static void Write(global::Shark.CG_GetGuildLuckyPacket __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGuildLuckyPacket))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGuildLuckyPacket), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Every field read here becomes extension data on the instance.
  /// </summary>
  private static global::Shark.CG_GetGuildLuckyPacket Read(global::Shark.CG_GetGuildLuckyPacket __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetGuildLuckyPacket();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGuildLuckyPacket();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// GuildId is written as field 1 using the 64-bit writer.
  /// </summary>
  private static void Write(global::Shark.CG_GetGuildProposers __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetGuildProposers))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetGuildProposers), ((object)__instance).GetType());
    }
    long val = __instance.GuildId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// Reads GuildId with ReadInt64, and any other field number is kept for re-emission.
  /// </summary>
  private static global::Shark.CG_GetGuildProposers Read(global::Shark.CG_GetGuildProposers __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildProposers();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          long val = reader.ReadInt64();
          __instance.GuildId = val;
          break;
        default:
          if(__instance == null)
          {
            __instance = new global::Shark.CG_GetGuildProposers();
            global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
          }
          reader.AppendExtensionData(__instance);
          break;
      }
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetGuildProposers();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// CG_GetHuanYingReward declares no fields, so only extension data is written.
  /// </summary>
  private static void Write(global::Shark.CG_GetHuanYingReward __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetHuanYingReward))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetHuanYingReward), ((object)__instance).GetType());
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
  /// <summary>
  /// With no known fields, the only state the returned object gains from the stream is its
  /// extension data.
  /// </summary>
  private static global::Shark.CG_GetHuanYingReward Read(global::Shark.CG_GetHuanYingReward __instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0)
    {
      if(__instance == null)
      {
        __instance = new global::Shark.CG_GetHuanYingReward();
        global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
      }
      reader.AppendExtensionData(__instance);
    }
    if(__instance == null)
    {
      __instance = new global::Shark.CG_GetHuanYingReward();
      global::ProtoBuf.ProtoReader.NoteObject(__instance, reader);
    }
    return __instance;
  }
  /// <summary>
  /// RankId is the single declared field and is sent as field 1.
  /// </summary>
  private static void Write(global::Shark.CG_GetKaiFuPaiHang_Ask __instance, global::ProtoBuf.ProtoWriter writer)
  {
    if(((object)__instance).GetType() != typeof(global::Shark.CG_GetKaiFuPaiHang_Ask))
    {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_GetKaiFuPaiHang_Ask), ((object)__instance).GetType());
    }
    // RankId is written even when it is zero, so the field is always present in the output.
    int val = __instance.RankId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    // Extension data is appended last, after the known field, as in every other writer in this
    // class.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(__instance, writer);
  }
}
