public sealed partial class ProtobufSerializer: global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Writes a CG_SwitchServer to dest as protobuf fields 1 and 2. Each string property is written
/// only when it is non-null. A null session therefore leaves no header at all, and on reading that
/// property keeps whatever value the target object already had.
/// </summary>
private static void Write(Shark.CG_SwitchServer obj, global::ProtoBuf.ProtoWriter dest) {
// The check compares exact runtime types. An instance of a subclass is rejected with an exception
// instead of being written with this base layout and silently losing its extra members.
if ( obj.GetType() != typeof(Shark.CG_SwitchServer) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SwitchServer), obj.GetType()); }
{ string tmp = obj.GuestSession; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
{ string tmp = obj.HostSession; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
// This runs after the known fields. Any unknown fields that were captured when the object was read
// are emitted again, so they survive a read-then-write round trip.
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads fields from source into obj. When obj is passed in non-null, incoming values are merged
/// onto its existing ones; when it is null, a new instance is created. The loop ends when
/// ReadFieldHeader returns zero, which marks the end of the message or of the enclosing sub-item.
/// </summary>
private static Shark.CG_SwitchServer Read(Shark.CG_SwitchServer obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
// The object is created only when the first field arrives, and it is handed to NoteObject before
// any property is assigned. The same guard is repeated in every case because any field number may
// come first on the wire.
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SwitchServer(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.GuestSession = tmp; } }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SwitchServer(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.HostSession = tmp; } }
break; }
// A field number with no case here is not skipped and lost. It is stored on the object as
// extension data, which the matching Write appends again.
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SwitchServer(), source); }
source.AppendExtensionData(obj); break; }
}
}
// This covers a payload with no fields at all, so the method never returns null. An empty message
// yields a new CG_SwitchServer with its default values.
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SwitchServer(), source); }
return obj;
}
/// <summary>
/// Writes posX as field 1 and posZ as field 2 in fixed 32-bit form, four bytes each after a
/// one-byte header (0x0D and 0x15). It then writes ismoviong as field 3 in varint form. Unlike the
/// strings above, these value fields are written every time, even when zero. A negative ismoviong
/// is sign-extended by the varint encoding to ten bytes, while 0 or 1 takes a single byte.
/// </summary>
private static void Write(Shark.CG_SYNC_POS obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_SYNC_POS) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SYNC_POS), obj.GetType()); }
{ float tmp = obj.posX; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest); }
{ float tmp = obj.posZ; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest); }
{ int tmp = obj.ismoviong; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Each field simply overwrites its property. If the same field number appears twice in the input,
/// the later value is the one kept.
/// </summary>
private static Shark.CG_SYNC_POS Read(Shark.CG_SYNC_POS obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
// ReadSingle expects the four-byte Fixed32 encoding that the matching Write produces for field 1.
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SYNC_POS(), source); }
{ float tmp = source.ReadSingle(); obj.posX = tmp; }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SYNC_POS(), source); }
{ float tmp = source.ReadSingle(); obj.posZ = tmp; }
break; }
case 3: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SYNC_POS(), source); }
{ int tmp = source.ReadInt32(); obj.ismoviong = tmp; }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SYNC_POS(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SYNC_POS(), source); }
return obj;
}
/// <summary>
/// CG_Sync_SJCopySceneStart has no mapped fields. Its output holds only extension data, so a newly
/// constructed instance serializes to zero bytes.
/// </summary>
private static void Write(Shark.CG_Sync_SJCopySceneStart obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_Sync_SJCopySceneStart) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_Sync_SJCopySceneStart), obj.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// With no case labels, every incoming field falls to the default branch and is kept as extension
/// data. An instance is still created and returned when the input is empty.
/// </summary>
private static Shark.CG_Sync_SJCopySceneStart Read(Shark.CG_Sync_SJCopySceneStart obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Sync_SJCopySceneStart(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_Sync_SJCopySceneStart(), source); }
return obj;
}
/// <summary>
/// Same field-less shape as CG_Sync_SJCopySceneStart: only the exact-type check and any stored
/// extension data are written.
/// </summary>
private static void Write(Shark.CG_SyncFriends obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_SyncFriends) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SyncFriends), obj.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Every field is routed to extension data. The final guard guarantees a non-null CG_SyncFriends,
/// even for an empty input.
/// </summary>
private static Shark.CG_SyncFriends Read(Shark.CG_SyncFriends obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SyncFriends(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SyncFriends(), source); }
return obj;
}
/// <summary>
/// Writes up to three optional strings, in order: ClientVersion (1), ModelInformation (2) and
/// DeviceInformation (3). Any that is null is left out entirely, so the output may contain any
/// subset of the three headers.
/// </summary>
private static void Write(Shark.CG_SynchronizeInformation obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_SynchronizeInformation) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SynchronizeInformation), obj.GetType()); }
{ string tmp = obj.ClientVersion; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
{ string tmp = obj.ModelInformation; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
{ string tmp = obj.DeviceInformation; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Because null reads are ignored and absent fields are never touched, merging into an existing
/// object changes only the strings that are actually present. Example: an input holding only field
/// 3 replaces DeviceInformation and leaves the other two as they were.
/// </summary>
private static Shark.CG_SynchronizeInformation Read(Shark.CG_SynchronizeInformation obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynchronizeInformation(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.ClientVersion = tmp; } }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynchronizeInformation(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.ModelInformation = tmp; } }
break; }
case 3: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynchronizeInformation(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.DeviceInformation = tmp; } }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynchronizeInformation(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynchronizeInformation(), source); }
return obj;
}
/// <summary>
/// Another message with no mapped fields; only extension data reaches the writer.
/// </summary>
private static void Write(Shark.CG_SynQuestionData_Ask obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_SynQuestionData_Ask) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SynQuestionData_Ask), obj.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// All fields go to extension data, and the result is never null.
/// </summary>
private static Shark.CG_SynQuestionData_Ask Read(Shark.CG_SynQuestionData_Ask obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynQuestionData_Ask(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SynQuestionData_Ask(), source); }
return obj;
}
/// <summary>
/// No mapped fields: the exact-type check runs, then any stored extension data is written.
/// </summary>
private static void Write(Shark.CG_TaiGuRelicRef obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TaiGuRelicRef) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TaiGuRelicRef), obj.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reading keeps every field as extension data and always returns an instance.
/// </summary>
private static Shark.CG_TaiGuRelicRef Read(Shark.CG_TaiGuRelicRef obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TaiGuRelicRef(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TaiGuRelicRef(), source); }
return obj;
}
/// <summary>
/// No mapped fields, so the body is the type check plus extension data.
/// </summary>
private static void Write(Shark.CG_TeamFollow_Ask obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TeamFollow_Ask) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TeamFollow_Ask), obj.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Same pattern as the other field-less readers: every field becomes extension data, and an empty
/// input still returns a new object.
/// </summary>
private static Shark.CG_TeamFollow_Ask Read(Shark.CG_TeamFollow_Ask obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeamFollow_Ask(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeamFollow_Ask(), source); }
return obj;
}
/// <summary>
/// Each TeamMemberInfo in TeamMemDataList is written as a separate field-1 entry with the
/// length-prefixed String wire type. A null list and an empty list both produce no entries.
/// </summary>
private static void Write(Shark.CG_TeamJoinRobot obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TeamJoinRobot) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TeamJoinRobot), obj.GetType()); }
{ System.Collections.Generic.List<Shark.TeamMemberInfo> tmp = obj.TeamMemDataList; if (tmp != null) { foreach ( Shark.TeamMemberInfo subItem in tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
 // StartSubItem and EndSubItem bracket the nested Write overload for TeamMemberInfo. The returned
 // token lets the writer fill in the length prefix once the nested bytes are known, so each start
 // must be paired with its end.
 global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads a repeated list of nested TeamMemberInfo messages from field 1. Any other field number
/// goes to extension data.
/// </summary>
private static Shark.CG_TeamJoinRobot Read(Shark.CG_TeamJoinRobot obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeamJoinRobot(), source); }
// If the object already holds a list, items are added to that list rather than to a fresh one.
System.Collections.Generic.List<Shark.TeamMemberInfo> tmp = obj.TeamMemDataList; if (tmp == null) { tmp = new System.Collections.Generic.List<Shark.TeamMemberInfo>(); }
// Remembers the current field number so the loop below can keep consuming headers for as long as
// the next one repeats it.
int fieldNumber2 = source.FieldNumber;
// Each pass reads one length-prefixed TeamMemberInfo through the nested Read overload, passing
// null so a fresh instance is built for every element. TryReadFieldHeader consumes the next header
// only when it is field 1 again; otherwise the header is left for the outer loop. Example: three
// consecutive entries are handled in a single visit to this case, with three passes through the
// do-while.
do { System.Collections.Generic.List<Shark.TeamMemberInfo> tmp2 = tmp; global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
Shark.TeamMemberInfo newItem = Read((Shark.TeamMemberInfo)null, source); global::ProtoBuf.ProtoReader.EndSubItem(token, source); tmp2.Add(newItem);
} while (source.TryReadFieldHeader(fieldNumber2));
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeamJoinRobot(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeamJoinRobot(), source); }
return obj;
}
/// <summary>
/// Writes ItemId unpacked, with one varint header and value per element. For example, [5, 7]
/// becomes two field-1 entries (08 05 08 07) rather than one packed block.
/// </summary>
private static void Write(Shark.CG_TemporaryIncantation_Ask obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TemporaryIncantation_Ask) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TemporaryIncantation_Ask), obj.GetType()); }
{ System.Collections.Generic.List<int> tmp = obj.ItemId; if (tmp != null) { foreach ( object subItem in tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
 // The foreach variable is typed object, so each int is boxed and then unboxed by this cast. The
 // value written is the same int.
 global::ProtoBuf.ProtoWriter.WriteInt32((int) subItem, dest); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads ItemId from field 1 and accepts either the packed or the unpacked encoding of the list.
/// </summary>
private static Shark.CG_TemporaryIncantation_Ask Read(Shark.CG_TemporaryIncantation_Ask obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantation_Ask(), source); }
System.Collections.Generic.List<int> tmp = obj.ItemId; if (tmp == null) { tmp = new System.Collections.Generic.List<int>(); }
// When the wire type is not String, each element has its own header, and the do-while collects
// consecutive field-1 entries. When it is String, a single length-prefixed block holds varints,
// which are read until HasSubValue reports the block is used up. Example: the packed bytes 0A 02
// 05 07 add 5 and then 7.
if (source.WireType != global::ProtoBuf.WireType.String) { int fieldNumber2 = source.FieldNumber; do { tmp.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNumber2)); } else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { tmp.Add(source.ReadInt32()); } global::ProtoBuf.ProtoReader.EndSubItem(token, source); }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantation_Ask(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantation_Ask(), source); }
return obj;
}
/// <summary>
/// RequestPlayerId is written as a 64-bit varint in field 1, and DonateType and RequestItemId as
/// 32-bit varints in fields 2 and 3. These three are always present. RequestPlayerName in field 4
/// is written only when it is non-null.
/// </summary>
private static void Write(Shark.CG_TemporaryIncantationDonation obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TemporaryIncantationDonation) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TemporaryIncantationDonation), obj.GetType()); }
{ long tmp = obj.RequestPlayerId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
{ int tmp = obj.DonateType; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
{ int tmp = obj.RequestItemId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
{ string tmp = obj.RequestPlayerName; if (tmp != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Field numbers map one-to-one onto the properties written above. A missing field leaves its
/// property at the value it had before, which for a fresh object is the default.
/// </summary>
private static Shark.CG_TemporaryIncantationDonation Read(Shark.CG_TemporaryIncantationDonation obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
{ long tmp = source.ReadInt64(); obj.RequestPlayerId = tmp; }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
{ int tmp = source.ReadInt32(); obj.DonateType = tmp; }
break; }
case 3: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
{ int tmp = source.ReadInt32(); obj.RequestItemId = tmp; }
break; }
case 4: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
{ string tmp = source.ReadString(); if (tmp != null) { obj.RequestPlayerName = tmp; } }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TemporaryIncantationDonation(), source); }
return obj;
}
/// <summary>
/// Writes each element of ItemGuids as its own field-1 varint entry, with no packing. A null list
/// adds nothing.
/// </summary>
private static void Write(Shark.CG_TeZhiFenJie obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TeZhiFenJie) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TeZhiFenJie), obj.GetType()); }
{ System.Collections.Generic.List<long> tmp = obj.ItemGuids; if (tmp != null) { foreach ( object subItem in tmp) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
 // The cast unboxes the element that the object-typed foreach boxed, so the full 64-bit value is
 // written.
 global::ProtoBuf.ProtoWriter.WriteInt64((long) subItem, dest); } } }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads ItemGuids from field 1. It handles both encodings in the same way as the int list reader
/// above, using 64-bit reads.
/// </summary>
private static Shark.CG_TeZhiFenJie Read(Shark.CG_TeZhiFenJie obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiFenJie(), source); }
System.Collections.Generic.List<long> tmp = obj.ItemGuids; if (tmp == null) { tmp = new System.Collections.Generic.List<long>(); }
// A packed block is recognised by the String wire type and read until HasSubValue finds no more
// varints. Otherwise, consecutive field-1 headers are consumed one value at a time.
if (source.WireType != global::ProtoBuf.WireType.String) { int fieldNumber2 = source.FieldNumber; do { tmp.Add(source.ReadInt64()); } while (source.TryReadFieldHeader(fieldNumber2)); } else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { tmp.Add(source.ReadInt64()); } global::ProtoBuf.ProtoReader.EndSubItem(token, source); }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiFenJie(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiFenJie(), source); }
return obj;
}
/// <summary>
/// Writes Type as a 32-bit varint in field 1 and ItemGuid as a 64-bit varint in field 2. Both are
/// always written, zero included.
/// </summary>
private static void Write(Shark.CG_TeZhiOpt_Ask obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_TeZhiOpt_Ask) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_TeZhiOpt_Ask), obj.GetType()); }
{ int tmp = obj.Type; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
{ long tmp = obj.ItemGuid; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Each case reads with the width matching the field's type, ReadInt32 for Type and ReadInt64 for
/// ItemGuid, mirroring the writer.
/// </summary>
private static Shark.CG_TeZhiOpt_Ask Read(Shark.CG_TeZhiOpt_Ask obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiOpt_Ask(), source); }
{ int tmp = source.ReadInt32(); obj.Type = tmp; }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiOpt_Ask(), source); }
{ long tmp = source.ReadInt64(); obj.ItemGuid = tmp; }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiOpt_Ask(), source); }
source.AppendExtensionData(obj); break; }
}
}
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_TeZhiOpt_Ask(), source); }
return obj;
}
/// <summary>
/// Writes two always-present 32-bit varints: Type as field 1 and Param as field 2. A message with
/// both values at zero encodes as 08 00 10 00.
/// </summary>
private static void Write(Shark.CG_SolreLiaBaoGe_Ask obj, global::ProtoBuf.ProtoWriter dest) {
if ( obj.GetType() != typeof(Shark.CG_SolreLiaBaoGe_Ask) ) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.CG_SolreLiaBaoGe_Ask), obj.GetType()); }
{ int tmp = obj.Type; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
{ int tmp = obj.Param; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads Type and Param, keeping anything else as extension data. A repeated field number
/// overwrites the earlier value.
/// </summary>
private static Shark.CG_SolreLiaBaoGe_Ask Read(Shark.CG_SolreLiaBaoGe_Ask obj, global::ProtoBuf.ProtoReader source) {
int fieldNumber;
while((fieldNumber = source.ReadFieldHeader()) > 0) { switch (fieldNumber) {
case 1: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SolreLiaBaoGe_Ask(), source); }
{ int tmp = source.ReadInt32(); obj.Type = tmp; }
break; }
case 2: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SolreLiaBaoGe_Ask(), source); }
{ int tmp = source.ReadInt32(); obj.Param = tmp; }
break; }
default: {if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SolreLiaBaoGe_Ask(), source); }
source.AppendExtensionData(obj); break; }
}
}
// Guarantees a non-null result when the input carried no fields at all.
if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new Shark.CG_SolreLiaBaoGe_Ask(), source); }
return obj;
}
}
