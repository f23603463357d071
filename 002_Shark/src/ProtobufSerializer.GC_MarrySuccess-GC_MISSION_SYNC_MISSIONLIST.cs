/*
 * Serializes several Shark message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write checks that the object is exactly the expected type,
 * then emits its fields in field-number order. Optional scalars are gated by their *Specified
 * flags, and null references and lists are skipped. Each Read loops over field headers and creates
 * the instance when the first field arrives. It stores unknown fields as extension data, which
 * Write later re-emits. Nested messages pass through StartSubItem/EndSubItem pairs that call the
 * Read or Write overload for the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel { 
/// <summary>
/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
/// enclosing sub-item. A non-null instance is merged into rather than replaced. A repeated scalar
/// field overwrites the earlier value, so the last one read wins.
/// </summary>
private static Shark.GC_MarrySuccess Read(Shark.GC_MarrySuccess instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
// The object is built only once a field actually arrives. NoteObject then records it with the
// reader, which protobuf-net uses for its object tracking. The same guard is repeated in every
// case, because any field may come first.
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
// A null result from ReadString leaves the existing PartnerName as it was instead of clearing it.
string tmp1 = source.ReadString(); if (tmp1 != null) instance.PartnerName = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
long tmp3 = source.ReadInt64();
instance.PartnerGuid = tmp3;
continue;
case 3:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
int tmp5 = source.ReadInt32();
instance.PartnerMenPai = tmp5;
continue;
case 4:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
// The current PartnerKneadfaceData is handed to the nested Read, so incoming fields merge into it.
// StartSubItem/EndSubItem limit that Read to the length-delimited payload, so its loop stops at
// the sub-message's end. A null result keeps the old value.
Shark.SMDKneadFaceFinalData tmp7 = instance.PartnerKneadfaceData; SubItemToken token6 = ProtoReader.StartSubItem(source); Shark.SMDKneadFaceFinalData tmp8 = Read(tmp7, source); ProtoReader.EndSubItem(token6, source); Shark.SMDKneadFaceFinalData tmp9 = tmp8; if (tmp9 != null) instance.PartnerKneadfaceData = tmp9;
continue;
case 5:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
int tmp11 = source.ReadInt32();
instance.PartnerHair = tmp11;
continue;
case 6:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
long tmp13 = source.ReadInt64();
instance.lParam = tmp13;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MarrySuccess(); ProtoReader.NoteObject(instance, source);
}
// Fields with unrecognized numbers are kept on the instance rather than dropped. The matching
// Write re-emits them through AppendExtensionData, so a read-then-write round trip preserves them.
source.AppendExtensionData(instance);
continue;
}
}
// If the payload held no fields at all, a default instance is still returned, so callers never get
// null. The (object) cast makes this a plain reference comparison.
if ((object)instance == null)
{
instance = new Shark.GC_MarrySuccess();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// The exact-type check throws for subclasses, because only this type's fields would be written.
/// Fields 1–4 are always written, even when they are zero or false. Field 5 is written only when
/// IsQuickSpecified is set.
/// </summary>
private static void Write(Shark.GC_MarryXinWuLevelUp_Ret obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MarryXinWuLevelUp_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MarryXinWuLevelUp_Ret), obj.GetType());
int tmp1 = obj.XinWuLevel;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp1, dest);
int tmp2 = obj.XinWuExp;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
int tmp3 = obj.XinWuStepLevel;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp3, dest);
bool tmp4 = obj.XinWuStatus;
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteBoolean(tmp4, dest);
// When IsQuickSpecified is false, field 5 is left out. On read, IsQuick and IsQuickSpecified then
// stay at their defaults, which separates "not sent" from an explicit false.
if (obj.IsQuickSpecified)
{
bool tmp5 = obj.IsQuick;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
ProtoWriter.WriteBoolean(tmp5, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static Shark.GC_MarryXinWuLevelUp_Ret Read(Shark.GC_MarryXinWuLevelUp_Ret instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp1 = source.ReadInt32();
instance.XinWuLevel = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp3 = source.ReadInt32();
instance.XinWuExp = tmp3;
continue;
case 3:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp5 = source.ReadInt32();
instance.XinWuStepLevel = tmp5;
continue;
case 4:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
bool tmp7 = source.ReadBoolean();
instance.XinWuStatus = tmp7;
continue;
case 5:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
bool tmp9 = source.ReadBoolean();
instance.IsQuick = tmp9;
// Marking presence here means a later Write emits field 5 again, even when the value read was
// false.
instance.IsQuickSpecified = true;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MarryXinWuLevelUp_Ret(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MarryXinWuLevelUp_Ret();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// Both fields are always written as varints: UserGuid as field 1 (int64) and Position as field 2
/// (int32). A negative Position still goes out as a sign-extended ten-byte varint, as the protobuf
/// int32 encoding requires.
/// </summary>
private static void Write(Shark.GC_MemberPosChange obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MemberPosChange)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MemberPosChange), obj.GetType());
long tmp1 = obj.UserGuid;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt64(tmp1, dest);
int tmp2 = obj.Position;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Mirrors the writer: field 1 fills UserGuid and field 2 fills Position. Unknown fields become
/// extension data.
/// </summary>
private static Shark.GC_MemberPosChange Read(Shark.GC_MemberPosChange instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MemberPosChange(); ProtoReader.NoteObject(instance, source);
}
long tmp1 = source.ReadInt64();
instance.UserGuid = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MemberPosChange(); ProtoReader.NoteObject(instance, source);
}
int tmp3 = source.ReadInt32();
instance.Position = tmp3;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MemberPosChange(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MemberPosChange();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// Writes only MemberGuid, as field 1, followed by any extension data carried from an earlier read.
/// </summary>
private static void Write(Shark.GC_MemberUrgeTeamLeader obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MemberUrgeTeamLeader)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MemberUrgeTeamLeader), obj.GetType());
long tmp1 = obj.MemberGuid;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt64(tmp1, dest);
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// A message with no fields yields a new instance whose MemberGuid is left at its default.
/// </summary>
private static Shark.GC_MemberUrgeTeamLeader Read(Shark.GC_MemberUrgeTeamLeader instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MemberUrgeTeamLeader(); ProtoReader.NoteObject(instance, source);
}
long tmp1 = source.ReadInt64();
instance.MemberGuid = tmp1;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MemberUrgeTeamLeader(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MemberUrgeTeamLeader();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// OptType is always written. Money and Exp, as fields 2 and 3, are written only when their
/// *Specified flags are set, so a zero amount can still be sent explicitly.
/// </summary>
private static void Write(Shark.GC_MemoryChallenge_Ret obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MemoryChallenge_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MemoryChallenge_Ret), obj.GetType());
int tmp1 = obj.OptType;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp1, dest);
// For example, MoneySpecified true with Money 0 writes field 2 with value 0. MoneySpecified false
// writes nothing for field 2.
if (obj.MoneySpecified)
{
long tmp2 = obj.Money;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt64(tmp2, dest);
}
if (obj.ExpSpecified)
{
long tmp3 = obj.Exp;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt64(tmp3, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static Shark.GC_MemoryChallenge_Ret Read(Shark.GC_MemoryChallenge_Ret instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MemoryChallenge_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp1 = source.ReadInt32();
instance.OptType = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MemoryChallenge_Ret(); ProtoReader.NoteObject(instance, source);
}
// Reading the value also sets MoneySpecified, so the field survives a later Write unchanged.
long tmp3 = source.ReadInt64();
instance.Money = tmp3;
instance.MoneySpecified = true;
continue;
case 3:
if (instance == null) {
instance = new Shark.GC_MemoryChallenge_Ret(); ProtoReader.NoteObject(instance, source);
}
// ExpSpecified is set the same way, so field 3 is re-emitted on the next Write.
long tmp5 = source.ReadInt64();
instance.Exp = tmp5;
instance.ExpSpecified = true;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MemoryChallenge_Ret(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MemoryChallenge_Ret();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// Action, ActivityId and Param are always written. Data and Unit are nested messages written
/// length-delimited (WireType.String). A null reference omits its field entirely.
/// </summary>
private static void Write(Shark.GC_MergeRankActivity_Ret obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MergeRankActivity_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MergeRankActivity_Ret), obj.GetType());
int tmp1 = obj.Action;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp1, dest);
int tmp2 = obj.ActivityId;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
int tmp3 = obj.Param;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp3, dest);
if (obj.Data != null)
{
Shark.SMDRankActivityData tmp4 = obj.Data;
ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
// StartSubItem opens the length-prefixed block and EndSubItem closes it. The pair must stay
// balanced around the nested Write, or the prefix and the stream position go out of step.
SubItemToken token5 = ProtoWriter.StartSubItem(tmp4, dest);
Write(tmp4, dest);
ProtoWriter.EndSubItem(token5, dest);
}
if (obj.Unit != null)
{
Shark.SMDRankUnit tmp6 = obj.Unit;
ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
SubItemToken token7 = ProtoWriter.StartSubItem(tmp6, dest);
Write(tmp6, dest);
ProtoWriter.EndSubItem(token7, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Fields 4 and 5 are read as nested messages that merge into any existing Data or Unit. The scalar
/// fields simply overwrite.
/// </summary>
private static Shark.GC_MergeRankActivity_Ret Read(Shark.GC_MergeRankActivity_Ret instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp1 = source.ReadInt32();
instance.Action = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp3 = source.ReadInt32();
instance.ActivityId = tmp3;
continue;
case 3:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp5 = source.ReadInt32();
instance.Param = tmp5;
continue;
case 4:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
// The existing Data is passed in, so a second field 4 in the same stream merges into the first
// rather than replacing it.
Shark.SMDRankActivityData tmp7 = instance.Data; SubItemToken token6 = ProtoReader.StartSubItem(source); Shark.SMDRankActivityData tmp8 = Read(tmp7, source); ProtoReader.EndSubItem(token6, source); Shark.SMDRankActivityData tmp9 = tmp8; if (tmp9 != null) instance.Data = tmp9;
continue;
case 5:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
// Unit follows the same merge rule as Data. A null result from the nested Read keeps the current
// Unit.
Shark.SMDRankUnit tmp11 = instance.Unit; SubItemToken token10 = ProtoReader.StartSubItem(source); Shark.SMDRankUnit tmp12 = Read(tmp11, source); ProtoReader.EndSubItem(token10, source); Shark.SMDRankUnit tmp13 = tmp12; if (tmp13 != null) instance.Unit = tmp13;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MergeRankActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MergeRankActivity_Ret();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// Has the same layout as the rank-activity writer, minus field 5. Only Data is nested, and it is
/// skipped when null.
/// </summary>
private static void Write(Shark.GC_MergeRechargeActivity_Ret obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MergeRechargeActivity_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MergeRechargeActivity_Ret), obj.GetType());
int tmp1 = obj.Action;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp1, dest);
int tmp2 = obj.ActivityId;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
int tmp3 = obj.Param;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp3, dest);
if (obj.Data != null)
{
Shark.SMDRechargeActivityData tmp4 = obj.Data;
ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
SubItemToken token5 = ProtoWriter.StartSubItem(tmp4, dest);
Write(tmp4, dest);
ProtoWriter.EndSubItem(token5, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads Action, ActivityId and Param as int32 values. Field 4 merges into the existing Data.
/// </summary>
private static Shark.GC_MergeRechargeActivity_Ret Read(Shark.GC_MergeRechargeActivity_Ret instance, ProtoReader source) {
while (source.ReadFieldHeader() > 0) {
switch (source.FieldNumber) {
case 1:
if (instance == null) {
instance = new Shark.GC_MergeRechargeActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp1 = source.ReadInt32();
instance.Action = tmp1;
continue;
case 2:
if (instance == null) {
instance = new Shark.GC_MergeRechargeActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp3 = source.ReadInt32();
instance.ActivityId = tmp3;
continue;
case 3:
if (instance == null) {
instance = new Shark.GC_MergeRechargeActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
int tmp5 = source.ReadInt32();
instance.Param = tmp5;
continue;
case 4:
if (instance == null) {
instance = new Shark.GC_MergeRechargeActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
// The sub-item token ties EndSubItem to this nested payload, so reading resumes at the parent's
// next field afterward.
Shark.SMDRechargeActivityData tmp7 = instance.Data; SubItemToken token6 = ProtoReader.StartSubItem(source); Shark.SMDRechargeActivityData tmp8 = Read(tmp7, source); ProtoReader.EndSubItem(token6, source); Shark.SMDRechargeActivityData tmp9 = tmp8; if (tmp9 != null) instance.Data = tmp9;
continue;
default:
if (instance == null) {
instance = new Shark.GC_MergeRechargeActivity_Ret(); ProtoReader.NoteObject(instance, source);
}
source.AppendExtensionData(instance);
continue;
}
}
if ((object)instance == null)
{
instance = new Shark.GC_MergeRechargeActivity_Ret();
ProtoReader.NoteObject(instance, source);
}
return instance;
}
/// <summary>
/// Writes five integer lists. Each list element gets its own field header, an unpacked repeated
/// encoding. For example, a missionID of [7, 9] produces two field-1 entries. The lists are written
/// one after another, so every missionID entry precedes every state entry.
/// </summary>
private static void Write(Shark.GC_MISSION_SYNC_MISSIONLIST obj, ProtoWriter dest) {
if (obj.GetType() != typeof(Shark.GC_MISSION_SYNC_MISSIONLIST)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_MISSION_SYNC_MISSIONLIST), obj.GetType());
// A null list is skipped. An empty list also writes nothing, so on the wire null and empty look
// the same.
if (obj.missionID != null)
{
global::System.Collections.Generic.List<int> tmp1 = obj.missionID;
foreach (int item in tmp1)
{
int tmp2 = item;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp2, dest);
}
}
if (obj.state != null)
{
global::System.Collections.Generic.List<int> tmp3 = obj.state;
foreach (int item in tmp3)
{
int tmp4 = item;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp4, dest);
}
}
if (obj.nParam != null)
{
global::System.Collections.Generic.List<int> tmp5 = obj.nParam;
foreach (int item in tmp5)
{
int tmp6 = item;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp6, dest);
}
}
if (obj.havedoneFlag != null)
{
global::System.Collections.Generic.List<uint> tmp7 = obj.havedoneFlag;
foreach (uint item in tmp7)
{
uint tmp8 = item;
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteUInt32(tmp8, dest);
}
}
if (obj.qualitytype != null)
{
global::System.Collections.Generic.List<int> tmp9 = obj.qualitytype;
foreach (int item in tmp9)
{
int tmp10 = item;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
ProtoWriter.WriteInt32(tmp10, dest);
}
}
// Extension data is appended after all known fields, so unknown fields from an earlier read appear
// at the end of the message.
ProtoWriter.AppendExtensionData(obj, dest);
}
}
