/*
 * Reads protobuf fields from a ProtoReader into a Shark.GC_CREATE_NPC, as one part of the partial
 * ProtobufSerializer type model. The Read method loops over field headers and maps each field
 * number to one member. It creates the target object lazily on the first field, so an instance
 * passed in is filled in place. Optional members get a matching Specified flag set to true when
 * their field arrives. Nested messages are read through other Read overloads of the same class,
 * bracketed by StartSubItem and EndSubItem on the shared reader, and unmatched fields are kept as
 * extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Reads until the reader reports no more fields for the current message, which is the end of the
/// stream or of the enclosing sub-item. Returns obj, or a new instance if obj was null. A scalar
/// field seen twice keeps the last value read.
/// </summary>
private static Shark.GC_CREATE_NPC Read(Shark.GC_CREATE_NPC obj, ProtoBuf.ProtoReader source) {
// Used by the KingData and DamageList cases. Each StartSubItem is matched by its EndSubItem before
// the token is reused.
ProtoBuf.SubItemToken token;
// ReadFieldHeader yields the next field number, or 0 when the message ends, which stops the loop.
while (source.ReadFieldHeader() > 0) {
// Cases are zero-based: field number N is handled by case N-1, so field 1 sets serverId and field
// 5 sets posX. There is no case 8, so field 9 falls to default.
switch ((source.FieldNumber - 1)) {
default:
{
// Every case repeats this lazy creation. NoteObject registers the new instance with the reader
// before any field value is stored on it.
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
// Field numbers without a case, including 9, are stored with the object as extension data rather
// than dropped.
source.AppendExtensionData(obj);
}
continue;
case 0:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
// Scalar fields without a Specified flag only overwrite the member, so a zero on the wire looks
// the same as an absent field.
int val = source.ReadInt32();
obj.serverId = val;
}
continue;
case 1:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.sceneInst = val;
}
continue;
case 2:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.sceneClass = val;
}
continue;
case 3:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.dataId = val;
}
continue;
case 4:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.posX = val;
}
continue;
case 5:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.posZ = val;
}
continue;
case 6:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.curforce = val;
}
continue;
case 7:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
string val = source.ReadString();
// A null string from the reader leaves the existing name untouched.
if ((val != null)) {
obj.name = val;
}
}
continue;
case 9:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.facedir = val;
}
continue;
case 10:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.movespeed = val;
}
continue;
case 11:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.ModelVisualID = val;
// The flag records that ModelVisualID was present in the message, so a received zero can be told
// apart from a missing field.
obj.ModelVisualIDSpecified = true;
}
continue;
case 12:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.WeaponModelID = val;
obj.WeaponModelIDSpecified = true;
}
continue;
case 13:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.Profession = val;
obj.ProfessionSpecified = true;
}
continue;
case 14:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.stealthLeve = val;
obj.stealthLeveSpecified = true;
}
continue;
case 15:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.bindparent = val;
}
continue;
case 16:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
global::System.Collections.Generic.List<int> list = obj.bindchildren;
if ((list == null)) {
list = new System.Collections.Generic.List<int>();
}
// A repeated int field may arrive unpacked, with one header per value, or packed as a single
// length-delimited block. The wire type tells which, since WireType.String means length-delimited.
if ((source.WireType != ProtoBuf.WireType.String)) {
int num = source.FieldNumber;
// TryReadFieldHeader consumes the next header only when it carries the same field number. A run of
// consecutive entries is therefore read here in one pass, while an entry that comes after other
// fields re-enters through the switch.
do {
list.Add(source.ReadInt32());
} while (source.TryReadFieldHeader(num));
}
else {
// Inside the packed block, varints are read until the sub-item's length is used up. EndSubItem
// then returns the reader to the outer message's limit.
ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(source);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
list.Add(source.ReadInt32());
}
ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
}
}
continue;
case 17:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.CombatState = val;
obj.CombatStateSpecified = true;
}
continue;
case 18:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
bool val = source.ReadBoolean();
obj.isDie = val;
obj.isDieSpecified = true;
}
continue;
case 19:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
long val = source.ReadInt64();
obj.BornEndTime = val;
obj.BornEndTimeSpecified = true;
}
continue;
case 20:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.posY = val;
}
continue;
case 21:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.MoveTargetPosX = val;
obj.MoveTargetPosXSpecified = true;
}
continue;
case 22:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
float val = source.ReadSingle();
obj.MoveTargetPosZ = val;
obj.MoveTargetPosZSpecified = true;
}
continue;
case 23:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
string val = source.ReadString();
if ((val != null)) {
obj.OwnerName = val;
}
// Unlike name, OwnerName gets its Specified flag set even when the string read is null.
obj.OwnerNameSpecified = true;
}
continue;
case 24:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
long val = source.ReadInt64();
obj.OwnerId = val;
obj.OwnerIdSpecified = true;
}
continue;
case 25:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.OwnerTeamId = val;
obj.OwnerTeamIdSpecified = true;
}
continue;
case 26:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.SkillExId = val;
obj.SkillExIdSpecified = true;
}
continue;
case 27:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.SkillTargetId = val;
obj.SkillTargetIdSpecified = true;
}
continue;
case 28:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
global::System.Collections.Generic.List<int> list = obj.ImpactId;
if ((list == null)) {
list = new System.Collections.Generic.List<int>();
}
// ImpactId accepts the same two encodings as bindchildren above.
if ((source.WireType != ProtoBuf.WireType.String)) {
int num = source.FieldNumber;
do {
list.Add(source.ReadInt32());
} while (source.TryReadFieldHeader(num));
}
else {
ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(source);
while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
list.Add(source.ReadInt32());
}
ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
}
}
continue;
case 29:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.StartAnimaId = val;
obj.StartAnimaIdSpecified = true;
}
continue;
case 30:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.bindType = val;
}
continue;
case 31:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.Level = val;
}
continue;
case 32:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
long val = source.ReadInt64();
obj.LifeEndTime = val;
obj.LifeEndTimeSpecified = true;
}
continue;
case 33:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
long val = source.ReadInt64();
obj.HpMax = val;
}
continue;
case 34:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
long val = source.ReadInt64();
obj.CurHp = val;
}
continue;
case 35:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.WorldBossAwardObjId = val;
}
continue;
case 36:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.ParentRolebaseId = val;
obj.ParentRolebaseIdSpecified = true;
}
continue;
case 37:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
Shark.SMDKingAvatarData val;
// The current KingData, if any, is passed in so the nested Read overload fills that instance
// rather than starting from a new one.
val = obj.KingData;
// StartSubItem limits the reader to the nested message's length, so the inner Read loop stops at
// its end instead of consuming the outer fields.
token = ProtoBuf.ProtoReader.StartSubItem(source);
Shark.SMDKingAvatarData __sub0;
__sub0 = Read(val, source);
ProtoBuf.ProtoReader.EndSubItem(token, source);
val = __sub0;
// Only a non-null result replaces KingData.
if ((val != null)) {
obj.KingData = val;
}
}
continue;
case 38:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
global::System.Collections.Generic.List<Shark.WorldBossDamageUnit> list = obj.DamageList;
if ((list == null)) {
list = new System.Collections.Generic.List<Shark.WorldBossDamageUnit>();
}
// Message entries cannot be packed, so every damage entry has its own header. The do-while
// collects consecutive entries that have the same field number.
int num = source.FieldNumber;
do {
Shark.WorldBossDamageUnit val;
token = ProtoBuf.ProtoReader.StartSubItem(source);
// Each entry is read with a null target, so the overload creates a fresh WorldBossDamageUnit per
// element.
val = Read((Shark.WorldBossDamageUnit)null, source);
ProtoBuf.ProtoReader.EndSubItem(token, source);
list.Add(val);
} while (source.TryReadFieldHeader(num));
}
continue;
case 39:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.CopySceneNPCInSceneID = val;
}
continue;
case 40:
{
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
int val = source.ReadInt32();
obj.RobotId = val;
obj.RobotIdSpecified = true;
}
continue;
}
}
// This is reached with obj still null only when no field arrived at all, for example an empty
// message. The caller then gets an empty, registered instance instead of null.
if ((obj == null)) {
Shark.GC_CREATE_NPC __typed__obj = new Shark.GC_CREATE_NPC();
ProtoBuf.ProtoReader.NoteObject(__typed__obj, source);
obj = __typed__obj;
}
return obj;
}
}
