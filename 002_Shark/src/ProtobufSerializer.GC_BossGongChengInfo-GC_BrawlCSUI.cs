/*
 * Converts four Shark message types to and from the protocol buffer wire format using
 * protobuf-net's ProtoWriter and ProtoReader, as one slice of a partial TypeModel. Each type has a
 * Write overload and a Read overload. Write emits the fields in ascending field-number order and
 * then any preserved unknown fields. Read loops over field headers until the reader reports none
 * left. Optional fields are written only when their matching Specified flag is set, and Read sets
 * that flag; fields without a flag are always written. Read creates its target lazily, so callers
 * pass null to get a fresh object or an existing instance to merge into, and GC_BossGongChengInfo
 * passes each rank entry to the SMDRankUnit overloads inside a length-delimited sub-item.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serialises one GC_BossGongChengInfo. A null argument fails with NullReferenceException at
    /// the type check, because GetType is called on it. Fields 1-3 and 5-10 are written only when
    /// their Specified flag is true, so an unset count costs no bytes.
    /// </summary>
    private static void Write(global::Shark.GC_BossGongChengInfo GC_BossGongChengInfo, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance would carry members this method
        // never writes, so ThrowUnexpectedSubtype is raised instead of dropping them silently.
        if(((object)GC_BossGongChengInfo).GetType() != typeof(global::Shark.GC_BossGongChengInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_BossGongChengInfo), ((object)GC_BossGongChengInfo).GetType());
        // A set flag with value 0 is still written, as the tag plus a single 0 byte, so the reader
        // can tell an explicit zero from an absent count.
        if(GC_BossGongChengInfo.NormalBossCountSpecified)
        {
            int _value = GC_BossGongChengInfo.NormalBossCount;
            // The header packs field number and wire type as (field << 3) | type, so field 1 with
            // Variant (0) becomes the single byte 0x08. WriteInt32 follows the protobuf int32
            // rule, so a negative count is sign-extended to a ten-byte varint.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossGongChengInfo.SmallBossCountSpecified)
        {
            int _value = GC_BossGongChengInfo.SmallBossCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossGongChengInfo.ImpactCountSpecified)
        {
            int _value = GC_BossGongChengInfo.ImpactCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        // A null list and an empty list produce identical output, because each entry carries its
        // own header and an empty loop writes nothing. The reader therefore cannot tell the two
        // apart.
        if(GC_BossGongChengInfo.RankList != null)
        {
            global::System.Collections.Generic.List<global::Shark.SMDRankUnit> RankList = GC_BossGongChengInfo.RankList;
            foreach(global::Shark.SMDRankUnit item in RankList)
            {
                // Each entry repeats field 4 with the length-delimited wire type, giving header
                // byte (4 << 3) | 2 = 0x22. Two entries therefore produce two separate 0x22
                // records rather than one packed block.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so its length prefix can
                // be filled in once the SMDRankUnit overload of Write has emitted its bytes. The
                // token must be handed back to EndSubItem on the same writer.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(GC_BossGongChengInfo.MyRankSpecified)
        {
            int _value = GC_BossGongChengInfo.MyRank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossGongChengInfo.MyDamageSpecified)
        {
            // MyDamage, CountDownTime, RedDamage and BlueDamage are 64-bit and go through
            // WriteInt64, so values beyond the int32 range survive the round trip.
            long _value = GC_BossGongChengInfo.MyDamage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(_value, writer);
        }
        if(GC_BossGongChengInfo.BossHpSpecified)
        {
            int _value = GC_BossGongChengInfo.BossHp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossGongChengInfo.CountDownTimeSpecified)
        {
            long _value = GC_BossGongChengInfo.CountDownTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(_value, writer);
        }
        if(GC_BossGongChengInfo.RedDamageSpecified)
        {
            long _value = GC_BossGongChengInfo.RedDamage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(_value, writer);
        }
        if(GC_BossGongChengInfo.BlueDamageSpecified)
        {
            long _value = GC_BossGongChengInfo.BlueDamage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(_value, writer);
        }
        // Fields captured by Read's default branch are re-emitted after the known ones, so unknown
        // field numbers are kept when a message is decoded and encoded again.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(GC_BossGongChengInfo, writer);
    }
    /// <summary>
    /// Decodes fields into the given instance, or into one created on first need when null is
    /// passed, so the result is never null. A scalar field seen twice is overwritten, so the last
    /// value wins. Each decoded scalar sets its Specified flag, so a later Write sends it again.
    /// </summary>
    private static global::Shark.GC_BossGongChengInfo Read(global::Shark.GC_BossGongChengInfo GC_BossGongChengInfo, global::ProtoBuf.ProtoReader reader)
    {
        int num = 0;
        int fieldNumber = 0;
        global::ProtoBuf.SubItemToken token;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields are dispatched in whatever order they arrive, not necessarily the order
        // Write used.
        while((num=reader.ReadFieldHeader()) > 0) {
            switch(num)
            {
                case 1:
                    // Every branch repeats this lazy creation so the object exists before its
                    // first field is stored. NoteObject registers the new instance with the reader
                    // for protobuf-net's reference tracking.
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    int _NormalBossCount = reader.ReadInt32();
                    GC_BossGongChengInfo.NormalBossCount = _NormalBossCount;
                    GC_BossGongChengInfo.NormalBossCountSpecified = true;
                    break;
                case 2:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    int _SmallBossCount = reader.ReadInt32();
                    GC_BossGongChengInfo.SmallBossCount = _SmallBossCount;
                    GC_BossGongChengInfo.SmallBossCountSpecified = true;
                    break;
                case 3:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    int _ImpactCount = reader.ReadInt32();
                    GC_BossGongChengInfo.ImpactCount = _ImpactCount;
                    GC_BossGongChengInfo.ImpactCountSpecified = true;
                    break;
                case 4:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    // When the instance already holds a rank list, new entries are appended to it,
                    // so merging into an existing message extends the list rather than replacing
                    // it.
                    List<global::Shark.SMDRankUnit> _RankList = GC_BossGongChengInfo.RankList;
                    if(_RankList == null)
                        _RankList = new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();
                    // The field number is captured so that TryReadFieldHeader below consumes only
                    // a following header with that same number. For three consecutive field-4
                    // entries the loop runs three times, then control returns to the outer while
                    // for whatever comes next.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::Shark.SMDRankUnit _item;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast to SMDRankUnit selects that type's Read overload. Passing null
                        // makes it build a fresh entry for each sub-item instead of reusing one.
                        _item = Read((global::Shark.SMDRankUnit)null, reader);
                        // EndSubItem restores the outer message's bounds, so it must follow the
                        // entry's Read before the next header is examined.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _RankList.Add(_item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 5:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    int _MyRank = reader.ReadInt32();
                    GC_BossGongChengInfo.MyRank = _MyRank;
                    GC_BossGongChengInfo.MyRankSpecified = true;
                    break;
                case 6:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    // Fields 6 and 8-10 are read with ReadInt64 to match the 64-bit writes in
                    // Write.
                    long _MyDamage = reader.ReadInt64();
                    GC_BossGongChengInfo.MyDamage = _MyDamage;
                    GC_BossGongChengInfo.MyDamageSpecified = true;
                    break;
                case 7:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    int _BossHp = reader.ReadInt32();
                    GC_BossGongChengInfo.BossHp = _BossHp;
                    GC_BossGongChengInfo.BossHpSpecified = true;
                    break;
                case 8:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    long _CountDownTime = reader.ReadInt64();
                    GC_BossGongChengInfo.CountDownTime = _CountDownTime;
                    GC_BossGongChengInfo.CountDownTimeSpecified = true;
                    break;
                case 9:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    long _RedDamage = reader.ReadInt64();
                    GC_BossGongChengInfo.RedDamage = _RedDamage;
                    GC_BossGongChengInfo.RedDamageSpecified = true;
                    break;
                case 10:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    long _BlueDamage = reader.ReadInt64();
                    GC_BossGongChengInfo.BlueDamage = _BlueDamage;
                    GC_BossGongChengInfo.BlueDamageSpecified = true;
                    break;
                // Any unrecognised field number is stored on the instance through
                // AppendExtensionData instead of being discarded, which is why the instance must
                // exist first.
                default:
                    if(GC_BossGongChengInfo == null)
                    {
                        global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossGongChengInfo = _;
                    }
                    reader.AppendExtensionData(GC_BossGongChengInfo);
                    break;
            }
        }
        // Reached when the stream held no fields at all, so an empty message still yields a
        // default instance rather than null.
        if(GC_BossGongChengInfo == null)
        {
            global::Shark.GC_BossGongChengInfo _ = new global::Shark.GC_BossGongChengInfo();
            global::ProtoBuf.ProtoReader.NoteObject(_, reader);
            GC_BossGongChengInfo = _;
        }
        return GC_BossGongChengInfo;
    }
    /// <summary>
    /// RetType has no Specified flag and is always written, so a value of 0 is sent explicitly as
    /// the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(global::Shark.GC_BOSSInvest_Ret GC_BOSSInvest_Ret, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)GC_BOSSInvest_Ret).GetType() != typeof(global::Shark.GC_BOSSInvest_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_BOSSInvest_Ret), ((object)GC_BOSSInvest_Ret).GetType());
        {
            int _value = GC_BOSSInvest_Ret.RetType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(GC_BOSSInvest_Ret, writer);
    }
    /// <summary>
    /// RetType only has its value assigned. If field 1 is absent, the instance keeps whatever
    /// RetType it was created or passed in with.
    /// </summary>
    private static global::Shark.GC_BOSSInvest_Ret Read(global::Shark.GC_BOSSInvest_Ret GC_BOSSInvest_Ret, global::ProtoBuf.ProtoReader reader)
    {
        int num = 0;
        while((num=reader.ReadFieldHeader()) > 0) {
            switch(num)
            {
                case 1:
                    if(GC_BOSSInvest_Ret == null)
                    {
                        global::Shark.GC_BOSSInvest_Ret _ = new global::Shark.GC_BOSSInvest_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BOSSInvest_Ret = _;
                    }
                    int _RetType = reader.ReadInt32();
                    GC_BOSSInvest_Ret.RetType = _RetType;
                    break;
                default:
                    if(GC_BOSSInvest_Ret == null)
                    {
                        global::Shark.GC_BOSSInvest_Ret _ = new global::Shark.GC_BOSSInvest_Ret();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BOSSInvest_Ret = _;
                    }
                    reader.AppendExtensionData(GC_BOSSInvest_Ret);
                    break;
            }
        }
        if(GC_BOSSInvest_Ret == null)
        {
            global::Shark.GC_BOSSInvest_Ret _ = new global::Shark.GC_BOSSInvest_Ret();
            global::ProtoBuf.ProtoReader.NoteObject(_, reader);
            GC_BOSSInvest_Ret = _;
        }
        return GC_BOSSInvest_Ret;
    }
    /// <summary>
    /// Fields 1, 3, 4 and 5 are optional and guarded by Specified flags, while nIdString (field 2)
    /// and BossRoleBaseId (field 6) are written unconditionally, even when zero.
    /// </summary>
    private static void Write(global::Shark.GC_BossTip GC_BossTip, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)GC_BossTip).GetType() != typeof(global::Shark.GC_BossTip)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_BossTip), ((object)GC_BossTip).GetType());
        if(GC_BossTip.nIdBossSpecified)
        {
            int _value = GC_BossTip.nIdBoss;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        {
            // nIdString is emitted on every call, since there is no flag to suppress it.
            int _value = GC_BossTip.nIdString;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossTip.ChannalTypeSpecified)
        {
            int _value = GC_BossTip.ChannalType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossTip.CapitalSpecified)
        {
            int _value = GC_BossTip.Capital;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        if(GC_BossTip.DividendSpecified)
        {
            int _value = GC_BossTip.Dividend;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        {
            int _value = GC_BossTip.BossRoleBaseId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(_value, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(GC_BossTip, writer);
    }
    /// <summary>
    /// Reading mirrors Write: flagged fields set their Specified flag, whereas nIdString and
    /// BossRoleBaseId are plain assignments. A message lacking either of these leaves the
    /// instance's existing value in place.
    /// </summary>
    private static global::Shark.GC_BossTip Read(global::Shark.GC_BossTip GC_BossTip, global::ProtoBuf.ProtoReader reader)
    {
        int num = 0;
        while((num=reader.ReadFieldHeader()) > 0) {
            switch(num)
            {
                case 1:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _nIdBoss = reader.ReadInt32();
                    GC_BossTip.nIdBoss = _nIdBoss;
                    GC_BossTip.nIdBossSpecified = true;
                    break;
                case 2:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _nIdString = reader.ReadInt32();
                    GC_BossTip.nIdString = _nIdString;
                    break;
                case 3:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _ChannalType = reader.ReadInt32();
                    GC_BossTip.ChannalType = _ChannalType;
                    GC_BossTip.ChannalTypeSpecified = true;
                    break;
                case 4:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _Capital = reader.ReadInt32();
                    GC_BossTip.Capital = _Capital;
                    GC_BossTip.CapitalSpecified = true;
                    break;
                case 5:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _Dividend = reader.ReadInt32();
                    GC_BossTip.Dividend = _Dividend;
                    GC_BossTip.DividendSpecified = true;
                    break;
                case 6:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    int _BossRoleBaseId = reader.ReadInt32();
                    GC_BossTip.BossRoleBaseId = _BossRoleBaseId;
                    break;
                default:
                    if(GC_BossTip == null)
                    {
                        global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BossTip = _;
                    }
                    reader.AppendExtensionData(GC_BossTip);
                    break;
            }
        }
        // As in the other Read overloads, a message with no fields still produces a new default
        // instance here.
        if(GC_BossTip == null)
        {
            global::Shark.GC_BossTip _ = new global::Shark.GC_BossTip();
            global::ProtoBuf.ProtoReader.NoteObject(_, reader);
            GC_BossTip = _;
        }
        return GC_BossTip;
    }
    /// <summary>
    /// Op is always written as a varint boolean, false as 0 and true as 1. LeaveTime is 64-bit and
    /// is sent only when LeaveTimeSpecified is set.
    /// </summary>
    private static void Write(global::Shark.GC_BrawlCSUI GC_BrawlCSUI, global::ProtoBuf.ProtoWriter writer)
    {
        if(((object)GC_BrawlCSUI).GetType() != typeof(global::Shark.GC_BrawlCSUI)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.GC_BrawlCSUI), ((object)GC_BrawlCSUI).GetType());
        {
            bool _value = GC_BrawlCSUI.Op;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(_value, writer);
        }
        if(GC_BrawlCSUI.LeaveTimeSpecified)
        {
            long _value = GC_BrawlCSUI.LeaveTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(_value, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(GC_BrawlCSUI, writer);
    }
    /// <summary>
    /// Only LeaveTime carries a Specified flag to set; Op is assigned directly from ReadBoolean and
    /// has no presence marker.
    /// </summary>
    private static global::Shark.GC_BrawlCSUI Read(global::Shark.GC_BrawlCSUI GC_BrawlCSUI, global::ProtoBuf.ProtoReader reader)
    {
        int num = 0;
        while((num=reader.ReadFieldHeader()) > 0) {
            switch(num)
            {
                case 1:
                    if(GC_BrawlCSUI == null)
                    {
                        global::Shark.GC_BrawlCSUI _ = new global::Shark.GC_BrawlCSUI();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BrawlCSUI = _;
                    }
                    bool _Op = reader.ReadBoolean();
                    GC_BrawlCSUI.Op = _Op;
                    break;
                case 2:
                    if(GC_BrawlCSUI == null)
                    {
                        global::Shark.GC_BrawlCSUI _ = new global::Shark.GC_BrawlCSUI();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BrawlCSUI = _;
                    }
                    long _LeaveTime = reader.ReadInt64();
                    GC_BrawlCSUI.LeaveTime = _LeaveTime;
                    GC_BrawlCSUI.LeaveTimeSpecified = true;
                    break;
                default:
                    if(GC_BrawlCSUI == null)
                    {
                        global::Shark.GC_BrawlCSUI _ = new global::Shark.GC_BrawlCSUI();
                        global::ProtoBuf.ProtoReader.NoteObject(_, reader);
                        GC_BrawlCSUI = _;
                    }
                    // Unknown fields land in the instance's extension data, and the matching Write
                    // appends them after field 2.
                    reader.AppendExtensionData(GC_BrawlCSUI);
                    break;
            }
        }
        if(GC_BrawlCSUI == null)
        {
            global::Shark.GC_BrawlCSUI _ = new global::Shark.GC_BrawlCSUI();
            global::ProtoBuf.ProtoReader.NoteObject(_, reader);
            GC_BrawlCSUI = _;
        }
        return GC_BrawlCSUI;
    }
}
