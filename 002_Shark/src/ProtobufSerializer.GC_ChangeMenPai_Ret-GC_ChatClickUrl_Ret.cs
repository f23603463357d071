public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a GC_ChangeMenPai_Ret. Both int fields go out on every call, even when they are
    /// zero, as varint fields 1 and 2, followed by any extension data kept from an earlier Read.
    /// </summary>
    static void Write(Shark.GC_ChangeMenPai_Ret obj, ProtoBuf.ProtoWriter writer){
      // Only the exact type may pass, because a derived type's extra members would be silently
      // dropped. The block opened at the end of this line scopes cc, so each field's block can
      // reuse the name.
      if (obj.GetType()!=typeof( Shark.GC_ChangeMenPai_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangeMenPai_Ret), obj.GetType());{
      int cc=obj.MenPai;
      // On the wire, the header for field 1 with the Variant wire type is the single byte (1<<3)|0
      // = 8, followed by the varint of the value.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      int cc=obj.Sex;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      // Re-emits the fields that Read stored through AppendExtensionData. Unknown field numbers
      // therefore survive a read-then-write round trip.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    /// <summary>
    /// Deserializes into obj, or into a new instance when obj is null. ReadFieldHeader returns 0 at
    /// the end of the message or sub-item, which ends the loop. Fields may arrive in any order, and
    /// a repeated field number simply overwrites the earlier value.
    /// </summary>
    static Shark.GC_ChangeMenPai_Ret Read(Shark.GC_ChangeMenPai_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      // The instance is created lazily in whichever case runs first. NoteObject registers it with
      // the reader as soon as it exists, before any field is assigned.
      if(obj==null){obj=new Shark.GC_ChangeMenPai_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.MenPai=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChangeMenPai_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.Sex=cc;break;}      default:
      if(obj==null){obj=new Shark.GC_ChangeMenPai_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      // An empty payload with a null obj still yields a fresh default instance, so callers never
      // get null back.
      if(obj==null){obj=new Shark.GC_ChangeMenPai_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Name is optional on the wire: a null Name writes no field 1 at all. An empty string is
    /// non-null, so it is still written as a zero-length field.
    /// </summary>
    static void Write(Shark.GC_ChangeName_Ret obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChangeName_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangeName_Ret), obj.GetType());{
      string cc=obj.Name;
      if(cc!=null){
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);
      ProtoBuf.ProtoWriter.WriteString(cc,writer);}}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    static Shark.GC_ChangeName_Ret Read(Shark.GC_ChangeName_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChangeName_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      string cc=reader.ReadString();
      // A null string leaves any Name already on a passed-in obj unchanged.
      if(cc!=null){obj.Name=cc;}break;}      default:
      if(obj==null){obj=new Shark.GC_ChangeName_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangeName_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Result and PkModelId are always written. IsNoTips is written only when IsNoTipsSpecified is
    /// set, so a false value can still be sent explicitly when the flag is true.
    /// </summary>
    static void Write(Shark.GC_ChangePkModel obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChangePkModel)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangePkModel), obj.GetType());{
      int cc=obj.Result;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      int cc=obj.PkModelId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      // With IsNoTipsSpecified false, field 3 is left out entirely, whatever IsNoTips holds.
      if (obj.IsNoTipsSpecified){
      bool cc=obj.IsNoTips;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteBoolean(cc,writer);}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    static Shark.GC_ChangePkModel Read(Shark.GC_ChangePkModel obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChangePkModel();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.Result=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChangePkModel();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.PkModelId=cc;break;}      case 3:{
      if(obj==null){obj=new Shark.GC_ChangePkModel();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      bool cc=reader.ReadBoolean();
      // Setting the flag marks the field as present. For example, if a message carries field 3 =
      // false, IsNoTips becomes false and IsNoTipsSpecified becomes true, so writing the object
      // again emits field 3 again.
      obj.IsNoTips=cc;obj.IsNoTipsSpecified=true;
      break;}      default:
      if(obj==null){obj=new Shark.GC_ChangePkModel();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangePkModel();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Writes five always-present fields. GuildId and both player ids are longs, written as Variant
    /// through WriteInt64. Under the protobuf varint encoding, a negative value takes ten bytes.
    /// </summary>
    static void Write(Shark.GC_ChangePositionGuild_Ret obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChangePositionGuild_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangePositionGuild_Ret), obj.GetType());{
      int cc=obj.Result;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      long cc=obj.GuildId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt64(cc,writer);}
      {
      int cc=obj.GuildPosition;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      long cc=obj.UpPlayerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt64(cc,writer);}
      {
      long cc=obj.DownPlayerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt64(cc,writer);}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    /// <summary>
    /// Each case matches by field number, so the five fields decode correctly in any order. A field
    /// that is absent keeps whatever value obj already had, or the type's default on a new
    /// instance.
    /// </summary>
    static Shark.GC_ChangePositionGuild_Ret Read(Shark.GC_ChangePositionGuild_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.Result=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      long cc=reader.ReadInt64();
      obj.GuildId=cc;break;}      case 3:{
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.GuildPosition=cc;break;}      case 4:{
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      long cc=reader.ReadInt64();
      obj.UpPlayerId=cc;break;}      case 5:{
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      long cc=reader.ReadInt64();
      obj.DownPlayerId=cc;break;}      default:
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangePositionGuild_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// GC_ChangeShouHu has no fields of its own here, so the only output is whatever extension data
    /// the object carries.
    /// </summary>
    static void Write(Shark.GC_ChangeShouHu obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChangeShouHu)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangeShouHu), obj.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    /// <summary>
    /// Every field number falls through to default, so all incoming content ends up as extension
    /// data.
    /// </summary>
    static Shark.GC_ChangeShouHu Read(Shark.GC_ChangeShouHu obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      default:
      if(obj==null){obj=new Shark.GC_ChangeShouHu();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangeShouHu();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Fields 1 to 4 each depend on their own Specified flag. ClearApplicent is written unpacked,
    /// with one field-5 header per element.
    /// </summary>
    static void Write(Shark.GC_ChangeTeamTarget_Ret obj, ProtoBuf.ProtoWriter writer){
      // Each optional field is guarded by its flag, so an object whose flags are all false writes
      // nothing for fields 1 to 4.
      if (obj.GetType()!=typeof( Shark.GC_ChangeTeamTarget_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangeTeamTarget_Ret), obj.GetType());if (obj.TargetIdSpecified){
      int cc=obj.TargetId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      if (obj.MinLimitSpecified){
      int cc=obj.MinLimit;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      if (obj.MaxLimitSpecified){
      int cc=obj.MaxLimit;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      if (obj.AutoMatchSpecified){
      bool cc=obj.AutoMatch;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteBoolean(cc,writer);}
      // A null or empty list writes nothing. A list of 7 and 9 produces two separate field-5
      // varint entries, in list order.
      global::System.Collections.Generic.List<long> pid=obj.ClearApplicent;
      if(pid!=null){
        foreach (long cc in pid) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt64(cc,writer);}}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
      }
    static Shark.GC_ChangeTeamTarget_Ret Read(Shark.GC_ChangeTeamTarget_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      // Each case sets the value and its Specified flag together, so Write reproduces the fields
      // that were present on input.
      obj.TargetId=cc;obj.TargetIdSpecified=true;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.MinLimit=cc;obj.MinLimitSpecified=true;break;}      case 3:{
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.MaxLimit=cc;obj.MaxLimitSpecified=true;break;}      case 4:{
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      bool cc=reader.ReadBoolean();
      obj.AutoMatch=cc;obj.AutoMatchSpecified=true;
      break;}      case 5:{
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      global::System.Collections.Generic.List<long> pid=obj.ClearApplicent;
      if(pid==null) pid=new global::System.Collections.Generic.List<long>();
      // Wire type String means the packed form: one length-delimited block of varints. Any other
      // wire type means one header per element. Both branches are needed so that either encoding
      // decodes.
      if (reader.WireType!=ProtoBuf.WireType.String){
        int fc=reader.FieldNumber;
        // TryReadFieldHeader consumes the next header only if it carries the same field number.
        // Consecutive repeats are therefore read in one pass, while a later, non-adjacent field 5
        // re-enters this case.
        do{pid.Add(reader.ReadInt64());}while(reader.TryReadFieldHeader(fc));
        }else{
      ProtoBuf.SubItemToken pht=ProtoBuf.ProtoReader.StartSubItem(reader);
       while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))pid.Add(reader.ReadInt64());
       ProtoBuf.ProtoReader.EndSubItem(pht,reader);}
      break;}      default:
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangeTeamTarget_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// ZhenFaId is always written. SelfRequest is written only when SelfRequestSpecified is true.
    /// </summary>
    static void Write(Shark.GC_ChangeZhenFa_Ret obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChangeZhenFa_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChangeZhenFa_Ret), obj.GetType());{
      int cc=obj.ZhenFaId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      if (obj.SelfRequestSpecified){
      bool cc=obj.SelfRequest;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteBoolean(cc,writer);}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    static Shark.GC_ChangeZhenFa_Ret Read(Shark.GC_ChangeZhenFa_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChangeZhenFa_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.ZhenFaId=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChangeZhenFa_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      bool cc=reader.ReadBoolean();
      // The flag is set alongside the value, so a received false is distinguishable from an absent
      // field.
      obj.SelfRequest=cc;obj.SelfRequestSpecified=true;
      break;}      default:
      if(obj==null){obj=new Shark.GC_ChangeZhenFa_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_ChangeZhenFa_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Writes ObjId and AnimId unconditionally as varint fields 1 and 2. A zero value still costs
    /// its header and a one-byte varint.
    /// </summary>
    static void Write(Shark.GC_Charge_Over obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_Charge_Over)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_Charge_Over), obj.GetType());{
      int cc=obj.ObjId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      int cc=obj.AnimId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);}
    static Shark.GC_Charge_Over Read(Shark.GC_Charge_Over obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_Charge_Over();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.ObjId=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_Charge_Over();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.AnimId=cc;break;}      default:
      if(obj==null){obj=new Shark.GC_Charge_Over();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_Charge_Over();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Fields are written in number order: IsNoChar, then one length-delimited field 2 per
    /// CharListUnit, then ServerId. A null CharLst writes no field 2.
    /// </summary>
    static void Write(Shark.GC_CharList obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_CharList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_CharList), obj.GetType());{
      bool cc=obj.IsNoChar;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteBoolean(cc,writer);}
      global::System.Collections.Generic.List<Shark.CharListUnit> pid=obj.CharLst;
      if(pid!=null){
        foreach (Shark.CharListUnit cc in pid) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,writer);
      // StartSubItem and EndSubItem wrap the nested call so the element is emitted with a length
      // prefix. The cast selects the CharListUnit overload of Write.
      ProtoBuf.SubItemToken t0t=ProtoBuf.ProtoWriter.StartSubItem(cc,writer);Write((Shark.CharListUnit)cc,writer);
      // The token from StartSubItem must be handed back here, after the nested Write finishes, for
      // the length prefix to be completed.
      ProtoBuf.ProtoWriter.EndSubItem(t0t,writer);}}
      {
      int cc=obj.ServerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
      }
    static Shark.GC_CharList Read(Shark.GC_CharList obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_CharList();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      bool cc=reader.ReadBoolean();
      obj.IsNoChar=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_CharList();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      global::System.Collections.Generic.List<Shark.CharListUnit> pid=obj.CharLst;
      if(pid==null) pid=new global::System.Collections.Generic.List<Shark.CharListUnit>();
      // The field number is captured so the do-while below keeps reading only while the next
      // header is still field 2.
      int fc=reader.FieldNumber;
      // Each element is read with a null obj, so every entry is a newly created CharListUnit.
      // Repeated messages cannot be packed, so unlike the long list above, no wire-type branch is
      // needed.
      do{ProtoBuf.SubItemToken t1t=ProtoBuf.ProtoReader.StartSubItem(reader);Shark.CharListUnit cc=Read((Shark.CharListUnit)null,reader);ProtoBuf.ProtoReader.EndSubItem(t1t,reader);pid.Add(cc);}while(reader.TryReadFieldHeader(fc));
      break;}      case 3:{
      if(obj==null){obj=new Shark.GC_CharList();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.ServerId=cc;break;}      default:
      if(obj==null){obj=new Shark.GC_CharList();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      if(obj==null){obj=new Shark.GC_CharList();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
    /// <summary>
    /// Type and Guid are always written, with Guid as an unsigned 64-bit varint. The nested Equip
    /// message is written as a length-delimited field 3 only when it is non-null.
    /// </summary>
    static void Write(Shark.GC_ChatClickUrl_Ret obj, ProtoBuf.ProtoWriter writer){
      if (obj.GetType()!=typeof( Shark.GC_ChatClickUrl_Ret)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( Shark.GC_ChatClickUrl_Ret), obj.GetType());{
      int cc=obj.Type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteInt32(cc,writer);}
      {
      ulong cc=obj.Guid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
      ProtoBuf.ProtoWriter.WriteUInt64(cc,writer);}
      {
      Shark.ChatShowEquip cc=obj.Equip;
      if(cc!=null){
      ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
      // The ChatShowEquip overload of Write runs inside the sub-item, so its fields, including its
      // own extension data, are counted in field 3's length.
      ProtoBuf.SubItemToken t2t=ProtoBuf.ProtoWriter.StartSubItem(cc,writer);Write((Shark.ChatShowEquip)cc,writer);
      ProtoBuf.ProtoWriter.EndSubItem(t2t,writer);}}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
      }
    static Shark.GC_ChatClickUrl_Ret Read(Shark.GC_ChatClickUrl_Ret obj, ProtoBuf.ProtoReader reader){
      int fn;while((fn=reader.ReadFieldHeader())>0){switch(fn){
      case 1:{
      if(obj==null){obj=new Shark.GC_ChatClickUrl_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      int cc=reader.ReadInt32();
      obj.Type=cc;break;}      case 2:{
      if(obj==null){obj=new Shark.GC_ChatClickUrl_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      ulong cc=reader.ReadUInt64();
      obj.Guid=cc;break;}      case 3:{
      if(obj==null){obj=new Shark.GC_ChatClickUrl_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      // Passing the existing Equip to Read lets a repeated field 3 merge into the same object
      // instead of replacing it, following protobuf merge behaviour for nested messages.
      Shark.ChatShowEquip ccthis=obj.Equip;
      ProtoBuf.SubItemToken t3t=ProtoBuf.ProtoReader.StartSubItem(reader);
      Shark.ChatShowEquip cc=Read(ccthis,reader);
      ProtoBuf.ProtoReader.EndSubItem(t3t,reader);
      Shark.ChatShowEquip tg=cc;
      // The result is assigned only when non-null, so an Equip already on obj is never cleared by
      // this case.
      if(tg!=null){obj.Equip=tg;}
      break;}      default:
      if(obj==null){obj=new Shark.GC_ChatClickUrl_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      reader.AppendExtensionData(obj);       break;}      }
      // As in the other Read methods, a message with no fields still returns a registered default
      // instance rather than null.
      if(obj==null){obj=new Shark.GC_ChatClickUrl_Ret();ProtoBuf.ProtoReader.NoteObject(obj,reader);}
      return obj;}
}
