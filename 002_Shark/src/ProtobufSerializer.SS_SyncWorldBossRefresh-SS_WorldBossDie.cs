/*
 * Converts several server-to-server message types to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as pairs of static Write and Read overloads on one
 * partial TypeModel class. Each Write emits the known fields in ascending field-number order,
 * calls the Write overload of each nested message type inside a sub-item, and ends by re-emitting
 * stored unknown fields. Each Read loops over field headers, creates its target object on first
 * need, registers it with the reader, and dispatches by field number. Unrecognized numbers go to
 * extension data, so a later Write can emit them again.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Merges fields into instance, or into a new object when instance is null, until
    /// ReadFieldHeader returns 0 at the end of the current message or sub-item. Reading a nested
    /// message needs the StartSubItem and EndSubItem pair around the call, as done below for
    /// SMDBossData.
    /// </summary>
    private static SS_SyncWorldBossRefresh Read(global::Shark.SS_SyncWorldBossRefresh instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                // Creation waits for the first field, and NoteObject registers the new object with
                // the reader before any child is read. Every case in every Read here repeats this
                // guard.
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                object obj =  instance.BossDataList;
                if (obj == null) {  obj = new global::System.Collections.Generic.List<global::Shark.SMDBossData>(); }
                // Each element of this repeated message field is its own length-delimited sub-item
                // under field 1. TryReadFieldHeader consumes the next header only when it is field
                // 1 again, so a run of consecutive entries is read in one visit to this case. A
                // run broken by another field enters this case again later.
                int num1 = state.FieldNumber; do {  SubItemToken itemToken = ProtoReader.StartSubItem(state); global::Shark.SMDBossData item = Read((global::Shark.SMDBossData)null, state); ProtoReader.EndSubItem(itemToken, state); ((global::System.Collections.Generic.List<global::Shark.SMDBossData>)obj).Add(item); } while (state.TryReadFieldHeader(num1)); 
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                instance.RefreshTime = (long)state.ReadInt64();
                // The Specified flag records that field 2 was present on the wire, which tells an
                // explicit 0 apart from an absent value.
                instance.RefreshTimeSpecified = true;
                break;
                case 3:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                instance.LifeTime = (long)state.ReadInt64();
                instance.LifeTimeSpecified = true;
                break;
                case 4:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                object obj2 =  instance.ShenShiTuTengTime;
                if (obj2 == null) {  obj2 = new global::System.Collections.Generic.List<long>(); }
                // Field 4 accepts both encodings of a repeated int64. In the unpacked form each
                // value has its own varint header. In the packed form, wire type String marks one
                // length-prefixed block. For a packed block holding the varints 5, 6 and 7,
                // HasSubValue is true three times and three values are added before EndSubItem
                // checks that the block was fully consumed.
                if (state.WireType != WireType.String) { int num2 = state.FieldNumber; do {  ((global::System.Collections.Generic.List<long>)obj2).Add((long)state.ReadInt64()); } while (state.TryReadFieldHeader(num2)); } else { 
                    SubItemToken token = ProtoReader.StartSubItem(state);
                    while(ProtoReader.HasSubValue(WireType.Variant, state)) { ((global::System.Collections.Generic.List<long>)obj2).Add((long)state.ReadInt64()); }
                    ProtoReader.EndSubItem(token, state);
                }
                break;
                case 5:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                object obj3 =  instance.ShenShiBossTime;
                if (obj3 == null) {  obj3 = new global::System.Collections.Generic.List<long>(); }
                // Field 5 is handled the same way as field 4, accepting both the packed and the
                // unpacked form.
                if (state.WireType != WireType.String) { int num3 = state.FieldNumber; do {  ((global::System.Collections.Generic.List<long>)obj3).Add((long)state.ReadInt64()); } while (state.TryReadFieldHeader(num3)); } else { 
                    SubItemToken token = ProtoReader.StartSubItem(state);
                    while(ProtoReader.HasSubValue(WireType.Variant, state)) { ((global::System.Collections.Generic.List<long>)obj3).Add((long)state.ReadInt64()); }
                    ProtoReader.EndSubItem(token, state);
                }
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
                // Unknown field numbers are stored on the instance rather than skipped, so they
                // survive a read-then-write round trip through AppendExtensionData.
                state.AppendExtensionData(instance); break;
            }
        }
        // An empty message yields no field headers, so the object is created here and a default
        // instance is returned instead of null.
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldBossRefresh(), state); }
        return instance;
    }
    /// <summary>
    /// Field 1 is written as one length-delimited sub-item per list element, not packed, and a null
    /// list writes nothing. Field 2 is written on every call as a varint, so a WorldServerType of 0
    /// still appears on the wire.
    /// </summary>
    private static void Write(global::Shark.SS_SyncWorldInfo instance, ProtoWriter writer)
    {
        // Only the exact type is accepted and a derived instance throws, because this writer emits
        // only the fields listed below.
        if (instance.GetType() != typeof(global::Shark.SS_SyncWorldInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_SyncWorldInfo), instance.GetType()); }
        {global::System.Collections.Generic.List<global::Shark.WorldServerInfo> typed_val = instance.WorldServerList; if(typed_val != null) {foreach(global::Shark.WorldServerInfo _loop_val in typed_val) {ProtoWriter.WriteFieldHeader(1, WireType.String, writer);SubItemToken token = ProtoWriter.StartSubItem(_loop_val, writer);Write(_loop_val, writer);ProtoWriter.EndSubItem(token, writer);}}}
        {  int val = (int)instance.WorldServerType; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        // Extension data goes last, after the known fields, re-emitting whatever Read stored for
        // unrecognized field numbers.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Field 1 elements are read with a null target, so each one becomes a new WorldServerInfo.
    /// Field 2 is a single int32, and a later duplicate overwrites the earlier value.
    /// </summary>
    private static SS_SyncWorldInfo Read(global::Shark.SS_SyncWorldInfo instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldInfo(), state); }
                object obj =  instance.WorldServerList;
                if (obj == null) {  obj = new global::System.Collections.Generic.List<global::Shark.WorldServerInfo>(); }
                // The header of each element is (1 << 3) | 2 = 0x0A, which is field 1 with wire
                // type String. The loop continues while the next header is that same field.
                int num1 = state.FieldNumber; do {  SubItemToken itemToken = ProtoReader.StartSubItem(state); global::Shark.WorldServerInfo item = Read((global::Shark.WorldServerInfo)null, state); ProtoReader.EndSubItem(itemToken, state); ((global::System.Collections.Generic.List<global::Shark.WorldServerInfo>)obj).Add(item); } while (state.TryReadFieldHeader(num1)); 
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldInfo(), state); }
                instance.WorldServerType = (int)state.ReadInt32();
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldInfo(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_SyncWorldInfo(), state); }
        return instance;
    }
    /// <summary>
    /// WorldId and WorldServerType are written on every call as varints under fields 1 and 3.
    /// MsgBytes goes under field 2 only when the array is non-null, and an empty array is still
    /// written as a zero-length field. The payload is written as raw bytes and is not parsed as a
    /// nested message here.
    /// </summary>
    private static void Write(global::Shark.SS_TransToOtherWorldMsg instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_TransToOtherWorldMsg)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_TransToOtherWorldMsg), instance.GetType()); }
        {  int val = (int)instance.WorldId; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        {byte[] val = instance.MsgBytes; if(val != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteBytes(val, writer); }}
        {  int val = (int)instance.WorldServerType; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// tmpbyte is declared inside the loop but outside the switch, so the bytes case can use it
    /// without a block of its own.
    /// </summary>
    private static SS_TransToOtherWorldMsg Read(global::Shark.SS_TransToOtherWorldMsg instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { byte[] tmpbyte;
            switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToOtherWorldMsg(), state); }
                instance.WorldId = (int)state.ReadInt32();
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToOtherWorldMsg(), state); }
                // AppendBytes adds this field's bytes after any array already in MsgBytes, so if
                // field 2 appears twice the two payloads are concatenated rather than replaced. A
                // null result leaves the property unchanged.
                tmpbyte = ProtoReader.AppendBytes(instance.MsgBytes, state); if (tmpbyte != null) { instance.MsgBytes = tmpbyte; }
                break;
                case 3:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToOtherWorldMsg(), state); }
                instance.WorldServerType = (int)state.ReadInt32();
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToOtherWorldMsg(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToOtherWorldMsg(), state); }
        return instance;
    }
    /// <summary>
    /// Uses the same numbers as SS_TransToOtherWorldMsg for WorldId (field 1) and MsgBytes (field
    /// 2) but has no field 3. A WorldServerType sent under field 3 would therefore land in
    /// extension data when read as this type.
    /// </summary>
    private static void Write(global::Shark.SS_TransToShenYuCampMsg instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_TransToShenYuCampMsg)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_TransToShenYuCampMsg), instance.GetType()); }
        {  int val = (int)instance.WorldId; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        {byte[] val = instance.MsgBytes; if(val != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteBytes(val, writer); }}
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads only WorldId and MsgBytes. Any other field number, including 3, goes to extension
    /// data.
    /// </summary>
    private static SS_TransToShenYuCampMsg Read(global::Shark.SS_TransToShenYuCampMsg instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { byte[] tmpbyte;
            switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToShenYuCampMsg(), state); }
                instance.WorldId = (int)state.ReadInt32();
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToShenYuCampMsg(), state); }
                // AppendBytes concatenates here in the same way as in SS_TransToOtherWorldMsg, and
                // the null check keeps the existing array when nothing is returned.
                tmpbyte = ProtoReader.AppendBytes(instance.MsgBytes, state); if (tmpbyte != null) { instance.MsgBytes = tmpbyte; }
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToShenYuCampMsg(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_TransToShenYuCampMsg(), state); }
        return instance;
    }
    /// <summary>
    /// Field 1 is a single nested SMDShenYuData, written only when non-null. Fields 2 to 4 are
    /// lists of rank units, each element written as its own sub-item. JingSuRankData and
    /// AllMapRankData share the element type and differ only by field number, 3 versus 4, so
    /// swapping those numbers would swap the two lists on the receiving side.
    /// </summary>
    private static void Write(global::Shark.SS_UpdateShenYuData instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_UpdateShenYuData)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_UpdateShenYuData), instance.GetType()); }
        {global::Shark.SMDShenYuData val = instance.ShenYuData;if(val != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(val, writer); Write(val, writer); ProtoWriter.EndSubItem(token, writer); }}
        {global::System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit> typed_val = instance.UserRankData; if(typed_val != null) {foreach(global::Shark.SMDStarCraftUserRankUnit _loop_val in typed_val) {ProtoWriter.WriteFieldHeader(2, WireType.String, writer);SubItemToken token = ProtoWriter.StartSubItem(_loop_val, writer);Write(_loop_val, writer);ProtoWriter.EndSubItem(token, writer);}}}
        {global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit> typed_val = instance.JingSuRankData; if(typed_val != null) {foreach(global::Shark.SMDStarCraftServerRankUnit _loop_val in typed_val) {ProtoWriter.WriteFieldHeader(3, WireType.String, writer);SubItemToken token = ProtoWriter.StartSubItem(_loop_val, writer);Write(_loop_val, writer);ProtoWriter.EndSubItem(token, writer);}}}
        {global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit> typed_val = instance.AllMapRankData; if(typed_val != null) {foreach(global::Shark.SMDStarCraftServerRankUnit _loop_val in typed_val) {ProtoWriter.WriteFieldHeader(4, WireType.String, writer);SubItemToken token = ProtoWriter.StartSubItem(_loop_val, writer);Write(_loop_val, writer);ProtoWriter.EndSubItem(token, writer);}}}
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads one nested object for field 1 and three repeated rank lists. Each list case keeps
    /// reading while consecutive headers carry its own field number.
    /// </summary>
    private static SS_UpdateShenYuData Read(global::Shark.SS_UpdateShenYuData instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
                // Passing the current ShenYuData lets Read merge a repeated field 1 into the
                // existing object instead of replacing it. The sub-item tokens limit that Read to
                // this field's length, and the result is stored only when non-null.
                SubItemToken token = ProtoReader.StartSubItem(state);  global::Shark.SMDShenYuData __piResult = Read(instance.ShenYuData, state); ProtoReader.EndSubItem(token, state); if (__piResult != null) { instance.ShenYuData = __piResult; }
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
                object obj =  instance.UserRankData;
                if (obj == null) {  obj = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit>(); }
                int num1 = state.FieldNumber; do {  SubItemToken num2 = ProtoReader.StartSubItem(state); global::Shark.SMDStarCraftUserRankUnit item = Read((global::Shark.SMDStarCraftUserRankUnit)null, state); ProtoReader.EndSubItem(num2, state); ((global::System.Collections.Generic.List<global::Shark.SMDStarCraftUserRankUnit>)obj).Add(item); } while (state.TryReadFieldHeader(num1)); 
                break;
                case 3:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
                object obj2 =  instance.JingSuRankData;
                if (obj2 == null) {  obj2 = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>(); }
                // Fields 3 and 4 run the same loop for separate properties.
                // TryReadFieldHeader(num3) stops at the first header that is not field 3, and a
                // field 4 header then comes back through ReadFieldHeader.
                int num3 = state.FieldNumber; do {  SubItemToken num4 = ProtoReader.StartSubItem(state); global::Shark.SMDStarCraftServerRankUnit item = Read((global::Shark.SMDStarCraftServerRankUnit)null, state); ProtoReader.EndSubItem(num4, state); ((global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>)obj2).Add(item); } while (state.TryReadFieldHeader(num3)); 
                break;
                case 4:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
                object obj3 =  instance.AllMapRankData;
                if (obj3 == null) {  obj3 = new global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>(); }
                int num5 = state.FieldNumber; do {  SubItemToken num6 = ProtoReader.StartSubItem(state); global::Shark.SMDStarCraftServerRankUnit item = Read((global::Shark.SMDStarCraftServerRankUnit)null, state); ProtoReader.EndSubItem(num6, state); ((global::System.Collections.Generic.List<global::Shark.SMDStarCraftServerRankUnit>)obj3).Add(item); } while (state.TryReadFieldHeader(num5)); 
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateShenYuData(), state); }
        return instance;
    }
    /// <summary>
    /// Writes an optional nested WorldServerInfo under field 1, using the same overload that
    /// SS_SyncWorldInfo uses for its list elements, and then writes WorldServerType under field 2
    /// on every call.
    /// </summary>
    private static void Write(global::Shark.SS_UpdateWorldInfo instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_UpdateWorldInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_UpdateWorldInfo), instance.GetType()); }
        {global::Shark.WorldServerInfo val = instance.Info;if(val != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(val, writer); Write(val, writer); ProtoWriter.EndSubItem(token, writer); }}
        {  int val = (int)instance.WorldServerType; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    private static SS_UpdateWorldInfo Read(global::Shark.SS_UpdateWorldInfo instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateWorldInfo(), state); }
                // The existing Info is handed to Read so that a second field 1 merges into it. The
                // property is replaced only by a non-null result.
                SubItemToken token = ProtoReader.StartSubItem(state);  global::Shark.WorldServerInfo __piResult = Read(instance.Info, state); ProtoReader.EndSubItem(token, state); if (__piResult != null) { instance.Info = __piResult; }
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateWorldInfo(), state); }
                instance.WorldServerType = (int)state.ReadInt32();
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateWorldInfo(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_UpdateWorldInfo(), state); }
        return instance;
    }
    /// <summary>
    /// Single-field message. Id is always written as field 1, so even an Id of 0 takes two bytes:
    /// header 0x08 and value 0x00.
    /// </summary>
    private static void Write(global::Shark.SS_WorldBossDateDel instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_WorldBossDateDel)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_WorldBossDateDel), instance.GetType()); }
        {  int val = (int)instance.Id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// If field 1 arrives twice, the second value overwrites Id and the last one wins.
    /// </summary>
    private static SS_WorldBossDateDel Read(global::Shark.SS_WorldBossDateDel instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDateDel(), state); }
                instance.Id = (int)state.ReadInt32();
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDateDel(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDateDel(), state); }
        return instance;
    }
    /// <summary>
    /// Fields 1, 2 and 4 to 6 are always written, and KillName under field 3 only when non-null.
    /// Fields 7 and 8 also depend on their Specified flags, so with both flags false the output
    /// holds at most six known fields plus extension data.
    /// </summary>
    private static void Write(global::Shark.SS_WorldBossDie instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::Shark.SS_WorldBossDie)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.SS_WorldBossDie), instance.GetType()); }
        {  int val = (int)instance.Id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        {  long val = (long)instance.RespawnTime; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt64(val, writer); }
        {string val = instance.KillName; if(val != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(val, writer); }}
        {  int val = (int)instance.KillTime; ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        {  int val = (int)instance.Data; ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        {  int val = (int)instance.WorldServerType; ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        // KillWorld needs both KillWorldSpecified and a non-null string. With the flag set but the
        // string null, field 7 is left out.
        if (instance.KillWorldSpecified)
        {string val = instance.KillWorld; if(val != null) { ProtoWriter.WriteFieldHeader(7, WireType.String, writer); ProtoWriter.WriteString(val, writer); }}
        // Camp is written only when CampSpecified is true, so a Camp of 0 can be sent on purpose
        // while an unset Camp stays off the wire.
        if (instance.CampSpecified)
        {  int val = (int)instance.Camp; ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer); }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Every field number from 1 to 8 has a case. Fields 7 and 8 also set their Specified flags, so
    /// a value read here is written back by Write.
    /// </summary>
    private static SS_WorldBossDie Read(global::Shark.SS_WorldBossDie instance, ProtoReader state)
    {
        int fieldNumber;
        while ((fieldNumber = state.ReadFieldHeader()) > 0)
        { switch (fieldNumber)
            {
                case 1:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.Id = (int)state.ReadInt32();
                break;
                case 2:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.RespawnTime = (long)state.ReadInt64();
                break;
                case 3:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                // A null result from ReadString leaves KillName unchanged rather than clearing it.
                global::System.String zhostr2 = state.ReadString(); if (zhostr2 != null) { instance.KillName = zhostr2; }
                break;
                case 4:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.KillTime = (int)state.ReadInt32();
                break;
                case 5:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.Data = (int)state.ReadInt32();
                break;
                case 6:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.WorldServerType = (int)state.ReadInt32();
                break;
                case 7:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                global::System.String zhostr3 = state.ReadString(); if (zhostr3 != null) { instance.KillWorld = zhostr3; }
                // The flag is set even if ReadString returned null. In that case Write still omits
                // field 7, because it also checks that KillWorld is non-null.
                instance.KillWorldSpecified = true;
                break;
                case 8:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                instance.Camp = (int)state.ReadInt32();
                // Setting CampSpecified when field 8 is read means Write emits Camp again,
                // matching the flag check there.
                instance.CampSpecified = true;
                break;
                default:
                if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
                state.AppendExtensionData(instance); break;
            }
        }
        // A message with no fields still returns a new SS_WorldBossDie with its flags left false.
        if (instance == null) {  ProtoReader.NoteObject(instance = new SS_WorldBossDie(), state); }
        return instance;
    }
}
