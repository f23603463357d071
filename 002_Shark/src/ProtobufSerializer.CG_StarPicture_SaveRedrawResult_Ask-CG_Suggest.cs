/*
 * Hand-written protocol-buffer encoders and decoders for a series of message types in the Shark
 * namespace, added as partial members of a TypeModel subclass. Each Write method accepts only the
 * exact message type, then emits the known fields in field-number order, each with a header that
 * gives its number and wire type, and finally appends any extension data the object carries. Each
 * Read method loops over field headers until the reader reports the end of the message. On the
 * first field it creates the instance if none was passed in and registers it with NoteObject, and
 * it keeps unknown fields as extension data. Optional fields use a companion Specified flag that
 * gates writing and is set on reading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel { 
/// <summary>
/// Decodes field 1 as an int32 varint into starPictureId. When a non-null value is passed in, the
/// fields are set on that existing instance, so a read merges into it instead of replacing it.
/// </summary>
private static global::Shark.CG_StarPicture_SaveRedrawResult_Ask  Read(global::Shark.CG_StarPicture_SaveRedrawResult_Ask value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // sub-message, and that 0 ends the loop. Fields may arrive in any order, and a
            // repeated number overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        // The instance is created lazily on the first field rather than up front. It is registered
        // with NoteObject at once, so the reader's reference tracking sees the same object that
        // later fields fill.
        case 1:if (object.ReferenceEquals((object)value, (object)null)){ value = new global::Shark.CG_StarPicture_SaveRedrawResult_Ask(); ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.starPictureId = i0; 
        break;
        
        // Field numbers this method does not handle are stored on the object as extension data
        // rather than dropped, so a later Write can emit them again through AppendExtensionData.
        default: if (value == null){ value = new global::Shark.CG_StarPicture_SaveRedrawResult_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        // An empty message yields no header at all, so the loop body never runs. This block still
        // creates and notes a default instance, so a call with a null value and an empty message
        // never returns null.
        if (value == null) { value = new global::Shark.CG_StarPicture_SaveRedrawResult_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Id is written as field 1 with no condition, so an Id of 0 still costs a header and a one-byte
/// varint instead of being left off.
/// </summary>
private static void Write (global::Shark.CG_StarSoulLevelUp value, ProtoWriter source)
        {
        // Only the exact type passes. An instance of a derived type makes ThrowUnexpectedSubtype
        // throw, because this method knows only the declared type's fields.
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StarSoulLevelUp))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarSoulLevelUp), value.GetType()); }
        int                             i0 =  value.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);         
        // Extension data captured by Read is appended after the known fields, so unknown fields
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
/// <summary>
/// Mirror of the Write above. Field 1 is read as an int32 varint into Id, and anything else goes to
/// extension data.
/// </summary>
private static global::Shark.CG_StarSoulLevelUp  Read(global::Shark.CG_StarSoulLevelUp value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)){ value = new global::Shark.CG_StarSoulLevelUp(); ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.Id = i0; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StarSoulLevelUp(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StarSoulLevelUp(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Param1 goes out as field 1 with a varint header. Under protobuf int32 rules a negative value is
/// sign-extended, so it always takes ten bytes on the wire.
/// </summary>
private static void Write (global::Shark.CG_StartGuildBoss value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StartGuildBoss))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StartGuildBoss), value.GetType()); }
        int                             i0 =  value.Param1;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);         
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
/// <summary>
/// Reads field 1 back into Param1 using the same lazy create-and-note step as the other readers, so
/// decoding needs no prior instance.
/// </summary>
private static global::Shark.CG_StartGuildBoss  Read(global::Shark.CG_StartGuildBoss value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)){ value = new global::Shark.CG_StartGuildBoss(); ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.Param1 = i0; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StartGuildBoss(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StartGuildBoss(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Type is written as field 1 varint with no Specified flag, so it is always present in the output.
/// </summary>
private static void Write (global::Shark.CG_StarWish_Ask value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StarWish_Ask))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarWish_Ask), value.GetType()); }
        int                             i0 =  value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);         
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StarWish_Ask  Read(global::Shark.CG_StarWish_Ask value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        // The field number here must stay 1 to match the header written by the Write above.
        // Otherwise the value falls into the default branch and ends up in extension data.
        case 1:if (object.ReferenceEquals((object)value, (object)null)){ value = new global::Shark.CG_StarWish_Ask(); ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.Type = i0; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StarWish_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StarWish_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Writes three int32 fields in the order 1, 2, 3: ItemId, ItemCount and BottleID. The reader below
/// accepts them in any order.
/// </summary>
private static void Write (global::Shark.CG_StarWishGetBottleReward_Ask value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StarWishGetBottleReward_Ask))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarWishGetBottleReward_Ask), value.GetType()); }
        // Each field is written unconditionally. A message with ItemId 0, ItemCount 0 and BottleID
        // 0 still carries three headers and three one-byte varints, six bytes in all.
        int                             i0 =  value.ItemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);         
        int                             i1 =  value.ItemCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);                    ProtoWriter.WriteInt32(i1, source);         
        int                             i2 =  value.BottleID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);                    ProtoWriter.WriteInt32(i2, source);         
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StarWishGetBottleReward_Ask  Read(global::Shark.CG_StarWishGetBottleReward_Ask value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        // Each case repeats the null check, because any field may be the first one on the wire and
        // must create the instance.
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StarWishGetBottleReward_Ask();ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.ItemId = i0; 
        break;
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StarWishGetBottleReward_Ask();ProtoReader.NoteObject(value, source); } 
        int i1 = source.ReadInt32();                       value.ItemCount = i1; 
        break;
        case 3:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StarWishGetBottleReward_Ask();ProtoReader.NoteObject(value, source); } 
        int i2 = source.ReadInt32();                       value.BottleID = i2; 
        break;
        
        // Unknown numbers, such as a field 4 from a newer sender, land in extension data instead
        // of failing the read.
        default: if (value == null){ value = new global::Shark.CG_StarWishGetBottleReward_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StarWishGetBottleReward_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// The type has no fields of its own. The body is only whatever extension data the object carries,
/// so an instance without extension data writes nothing.
/// </summary>
private static void Write (global::Shark.CG_StarWishNotice_Ask value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StarWishNotice_Ask))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StarWishNotice_Ask), value.GetType()); }
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StarWishNotice_Ask  Read(global::Shark.CG_StarWishNotice_Ask value, ProtoReader source)
        {
            int num;
            // With no known fields, every header goes straight to extension data and no switch is
            // needed. The instance is still created on the first header or after the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {                  if (value == null){ value = new global::Shark.CG_StarWishNotice_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        } 
        if (value == null) { value = new global::Shark.CG_StarWishNotice_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// posx and posz are written as fixed32 floats, four bytes each after the header, to match the
/// ReadSingle calls in the reader. Changing the wire type on only one side breaks decoding.
/// </summary>
private static void Write (global::Shark.CG_StopMove value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StopMove))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StopMove), value.GetType()); }
        float                             i0 =  value.posx;
        // WriteSingle stores the IEEE 754 single-precision bits as-is, so values such as NaN or
        // negative zero round-trip unchanged.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, source);                    ProtoWriter.WriteSingle(i0, source);         
        float                             i1 =  value.posz;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, source);                    ProtoWriter.WriteSingle(i1, source);         
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StopMove  Read(global::Shark.CG_StopMove value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StopMove();ProtoReader.NoteObject(value, source); } 
        // ReadSingle expects the fixed32 wire type written above and reads exactly four bytes
        // after the header.
        float i0 = source.ReadSingle();                       value.posx = i0; 
        break;
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StopMove();ProtoReader.NoteObject(value, source); } 
        float i1 = source.ReadSingle();                       value.posz = i1; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StopMove(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StopMove(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Both fields are optional, and each is written only when its Specified flag is true. A
/// StoryAnimationId of 0 with the flag set is sent, while an unset flag leaves the field off
/// whatever the value is.
/// </summary>
private static void Write (global::Shark.CG_StoryEventEnd value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StoryEventEnd))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StoryEventEnd), value.GetType()); }
        // The flag, not the value, decides presence, so setting StoryAnimationId without also
        // setting StoryAnimationIdSpecified means the id is never written.
        if(value.StoryAnimationIdSpecified) { int                             i0 =  value.StoryAnimationId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);          } 
        if(value.ClientStoryIdSpecified) { int                             i1 =  value.ClientStoryId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);                    ProtoWriter.WriteInt32(i1, source);          } 
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StoryEventEnd  Read(global::Shark.CG_StoryEventEnd value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StoryEventEnd();ProtoReader.NoteObject(value, source); } 
        // Reading a field also sets its Specified flag. A value that arrived on the wire is
        // therefore written again by the next Write, even when it is 0.
        int i0 = source.ReadInt32();                       value.StoryAnimationId = i0;value.StoryAnimationIdSpecified = true; 
        break;
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StoryEventEnd();ProtoReader.NoteObject(value, source); } 
        int i1 = source.ReadInt32();                       value.ClientStoryId = i1;value.ClientStoryIdSpecified = true; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StoryEventEnd(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StoryEventEnd(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// EquipComponent is a single always-written int32 at field 1, and the reader below restores it
/// from the same number.
/// </summary>
private static void Write (global::Shark.CG_StrengthenEquipQH_Ask value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StrengthenEquipQH_Ask))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StrengthenEquipQH_Ask), value.GetType()); }
        int                             i0 =  value.EquipComponent;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);         
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StrengthenEquipQH_Ask  Read(global::Shark.CG_StrengthenEquipQH_Ask value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)){ value = new global::Shark.CG_StrengthenEquipQH_Ask(); ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.EquipComponent = i0; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StrengthenEquipQH_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StrengthenEquipQH_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Type, WarPetGuid and EquipGuid are each gated by their own Specified flag. The two guids use
/// int64 varints, so ids beyond the int32 range fit, up to ten bytes each.
/// </summary>
private static void Write (global::Shark.CG_StrengthenLevelUp value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StrengthenLevelUp))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StrengthenLevelUp), value.GetType()); }
        // If no flag is set, only extension data is written, and an instance without it encodes to
        // zero bytes.
        if(value.TypeSpecified) { int                             i0 =  value.Type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt32(i0, source);          } 
        if(value.WarPetGuidSpecified) { long                             i1 =  value.WarPetGuid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);                    ProtoWriter.WriteInt64(i1, source);          } 
        if(value.EquipGuidSpecified) { long                             i2 =  value.EquipGuid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);                    ProtoWriter.WriteInt64(i2, source);          } 
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StrengthenLevelUp  Read(global::Shark.CG_StrengthenLevelUp value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenLevelUp();ProtoReader.NoteObject(value, source); } 
        int i0 = source.ReadInt32();                       value.Type = i0;value.TypeSpecified = true; 
        break;
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenLevelUp();ProtoReader.NoteObject(value, source); } 
        // ReadInt64 pairs with the WriteInt64 used for the guids. Reading them with ReadInt32
        // instead would fail on values past the int32 range.
        long i1 = source.ReadInt64();                       value.WarPetGuid = i1;value.WarPetGuidSpecified = true; 
        break;
        case 3:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenLevelUp();ProtoReader.NoteObject(value, source); } 
        long i2 = source.ReadInt64();                       value.EquipGuid = i2;value.EquipGuidSpecified = true; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StrengthenLevelUp(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StrengthenLevelUp(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Guid is always written. List is written unpacked, with one field-2 header per element, and a
/// null List adds nothing. For List {5, 7} the output holds two field-2 entries, 5 then 7, after
/// field 1.
/// </summary>
private static void Write (global::Shark.CG_StrengthenShenShouItem_Ask value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_StrengthenShenShouItem_Ask))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_StrengthenShenShouItem_Ask), value.GetType()); }
        long                             i0 =  value.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);                    ProtoWriter.WriteInt64(i0, source);         
        // The count is cached in l before the loop, so the list must not change size while it is
        // being written.
        if(value.List != null){System.Collections.Generic.List<long> vs = value.List; for (int i = 0, l = vs.Count; i < l; i++){var i1 = vs[i];{ long                             __i1 =  i1;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);                    ProtoWriter.WriteInt64(__i1, source);          } }}
        // IsDouble goes out as a varint bool, 0 or 1, only when IsDoubleSpecified is true.
        if(value.IsDoubleSpecified) { bool                             i2 =  value.IsDouble;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, source);                    ProtoWriter.WriteBoolean(i2, source);          } 
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_StrengthenShenShouItem_Ask  Read(global::Shark.CG_StrengthenShenShouItem_Ask value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenShenShouItem_Ask();ProtoReader.NoteObject(value, source); } 
        long i0 = source.ReadInt64();                       value.Guid = i0; 
        break;
        // When value.List already holds a list, incoming elements are appended to it. Reading into
        // an instance that already has items therefore adds to them instead of replacing them.
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenShenShouItem_Ask();ProtoReader.NoteObject(value, source); }         global::System.Collections.Generic.List<long> i1 = value.List; if(i1 == null) { 
        // Both encodings of a repeated int64 are accepted. WireType.String marks a packed block,
        // read as a length-delimited sub-item, with varints added until HasSubValue reports no
        // more; EndSubItem then closes the block.
        i1 = new System.Collections.Generic.List<long>();             } if (source.WireType == WireType.String) { SubItemToken to = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(WireType.Variant, source)) i1.Add(source.ReadInt64()); ProtoReader.EndSubItem(to, source); } else { 
        // Otherwise the values are unpacked. The first value is already positioned, and
        // TryReadFieldHeader(2) keeps consuming field-2 entries that follow directly, leaving any
        // other header for the outer loop. For entries 2:5, 2:7, 3:1, this adds 5 and 7, and the
        // loop then sees field 3.
        do{ i1.Add(source.ReadInt64());}while(source.TryReadFieldHeader(2));}
        break;
        case 3:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_StrengthenShenShouItem_Ask();ProtoReader.NoteObject(value, source); } 
        // ReadBoolean treats any nonzero varint as true, and setting IsDoubleSpecified makes the
        // bool written again on the next Write.
        bool i2 = source.ReadBoolean();                       value.IsDouble = i2;value.IsDoubleSpecified = true; 
        break;
        
        default: if (value == null){ value = new global::Shark.CG_StrengthenShenShouItem_Ask(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        if (value == null) { value = new global::Shark.CG_StrengthenShenShouItem_Ask(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// Like the other field-less type above, only extension data is emitted, so the message's meaning
/// rests on its type alone.
/// </summary>
private static void Write (global::Shark.CG_SubmitBattlefieldCollect value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_SubmitBattlefieldCollect))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_SubmitBattlefieldCollect), value.GetType()); }
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
private static global::Shark.CG_SubmitBattlefieldCollect  Read(global::Shark.CG_SubmitBattlefieldCollect value, ProtoReader source)
        {
            int num;
            // Every header found here is unknown to this type and is kept as extension data, and
            // the instance is created on the first one.
            while ((num = source.ReadFieldHeader()) > 0)
            {                  if (value == null){ value = new global::Shark.CG_SubmitBattlefieldCollect(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        } 
        if (value == null) { value = new global::Shark.CG_SubmitBattlefieldCollect(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
/// <summary>
/// All seven fields are strings written with WireType.String, which means a length prefix followed
/// by UTF-8 bytes. A null property is skipped entirely, so the reader leaves that property at its
/// default.
/// </summary>
private static void Write (global::Shark.CG_Suggest value, ProtoWriter source)
        {
        if(!object.ReferenceEquals(value.GetType(), typeof(global::Shark.CG_Suggest))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::Shark.CG_Suggest), value.GetType()); }
        // Field numbers 1 to 7 follow the property order here: PlatformId, PlatformName,
        // ChannelId, ChannelName, DeviceId, DeviceName, Suggestion. They must match the case
        // labels in Read below.
        string                             i0 =  value.PlatformId;
        if (i0 != null)
        {
        // The header is written only inside the null check, because a header with no payload would
        // corrupt the stream for every field after it.
        ProtoWriter.WriteFieldHeader(1, WireType.String, source);
        ProtoWriter.WriteString(i0, source);
        }
        string                             i1 =  value.PlatformName;
        if (i1 != null)
        {
        ProtoWriter.WriteFieldHeader(2, WireType.String, source);
        ProtoWriter.WriteString(i1, source);
        }
        string                             i2 =  value.ChannelId;
        if (i2 != null)
        {
        ProtoWriter.WriteFieldHeader(3, WireType.String, source);
        ProtoWriter.WriteString(i2, source);
        }
        string                             i3 =  value.ChannelName;
        if (i3 != null)
        {
        ProtoWriter.WriteFieldHeader(4, WireType.String, source);
        ProtoWriter.WriteString(i3, source);
        }
        string                             i4 =  value.DeviceId;
        if (i4 != null)
        {
        ProtoWriter.WriteFieldHeader(5, WireType.String, source);
        ProtoWriter.WriteString(i4, source);
        }
        string                             i5 =  value.DeviceName;
        if (i5 != null)
        {
        ProtoWriter.WriteFieldHeader(6, WireType.String, source);
        ProtoWriter.WriteString(i5, source);
        }
        string                             i6 =  value.Suggestion;
        if (i6 != null)
        {
        ProtoWriter.WriteFieldHeader(7, WireType.String, source);
        ProtoWriter.WriteString(i6, source);
        }
        // Extension data goes after field 7, so any unknown fields read earlier come back out
        // after the known ones rather than in their original position.
        ProtoWriter.AppendExtensionData((IExtensible)value, source); 
        }
/// <summary>
/// Each of the seven cases reads one length-prefixed string into the property whose number matches
/// the Write above, and all other numbers go to extension data.
/// </summary>
private static global::Shark.CG_Suggest  Read(global::Shark.CG_Suggest value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            { 
                switch(num)
            {
        // A null result leaves the property as it was. Otherwise the string replaces any earlier
        // value, so when field 1 appears twice the last one wins.
        case 1:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i0 = source.ReadString();        if(i0 != null)        { 
        value.PlatformId = i0;        } 
        break;
        case 2:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i1 = source.ReadString();        if(i1 != null)        { 
        value.PlatformName = i1;        } 
        break;
        case 3:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i2 = source.ReadString();        if(i2 != null)        { 
        value.ChannelId = i2;        } 
        break;
        case 4:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i3 = source.ReadString();        if(i3 != null)        { 
        value.ChannelName = i3;        } 
        break;
        case 5:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i4 = source.ReadString();        if(i4 != null)        { 
        value.DeviceId = i4;        } 
        break;
        case 6:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i5 = source.ReadString();        if(i5 != null)        { 
        value.DeviceName = i5;        } 
        break;
        case 7:if (object.ReferenceEquals((object)value, (object)null)) {value = new global::Shark.CG_Suggest();ProtoReader.NoteObject(value, source); }         string i6 = source.ReadString();        if(i6 != null)        { 
        value.Suggestion = i6;        } 
        break;
        
        // Unknown string or other fields are preserved here, keeping a message from a sender with
        // extra fields intact for re-encoding.
        default: if (value == null){ value = new global::Shark.CG_Suggest(); ProtoReader.NoteObject(value, source); } 
        source.AppendExtensionData(value); 
        break; 
        } 
        } 
        // A message with none of the seven fields still returns a new CG_Suggest whose string
        // properties keep their defaults.
        if (value == null) { value = new global::Shark.CG_Suggest(); 
        ProtoReader.NoteObject(value, source); 
        } 
        return value;
        }
}
