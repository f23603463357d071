/*
 * Encodes and decodes a group of Shark message classes in the protobuf wire format, as part of a
 * partial TypeModel subclass. Each Write overload emits an object's fields in field-number order,
 * skips unset optional fields and null nested messages, then appends any unknown fields kept from
 * an earlier read. Each Read overload loops over field headers until the reader reports the end of
 * the message. It creates the target lazily, registers it with the reader, and stores unrecognised
 * fields as extension data so a later Write can replay them. Nested message fields are handed to
 * the Write and Read overloads for their own types, framed by sub-item tokens that carry their
 * length.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a GC_UserBecomeLeader as field 1 plus any preserved unknown fields. UserGuid has no
    /// Specified guard, so it is written even when it is zero.
    /// </summary>
    private static void Write(Shark.GC_UserBecomeLeader obj, ProtoBuf.ProtoWriter dest)
    {
      // The exact-type check rejects subclasses, because this encoder writes only the fields
      // listed here. A derived instance throws rather than being written with its extra members
      // silently dropped.
      if(obj.GetType() != typeof(Shark.GC_UserBecomeLeader)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UserBecomeLeader), obj.GetType());
      
        long val;
        
        val = obj.UserGuid;
        // Field 1 with the Variant wire type gives the tag byte 0x08. A UserGuid of 300 then
        // follows as the two varint bytes 0xAC 0x02, so the whole field is 08 AC 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val, dest);

        // Replays fields that Read stored because it did not recognise them, so a message that is
        // decoded and then re-encoded keeps them. It runs after the known fields, so those always
        // come first in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes into obj, or into a new instance when obj is null. Passing an existing object merges
    /// the stream onto it: members whose fields are absent keep their current values.
    /// </summary>
    private static Shark.GC_UserBecomeLeader Read(Shark.GC_UserBecomeLeader obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns zero at the end of the input, or at the end of the current
      // length-delimited sub-item, and that ends the loop. If a field number occurs twice, the
      // later scalar value overwrites the earlier one.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            // The instance is created only when the first field arrives. NoteObject registers it
            // with the reader, so reference tracking sees the same object this method returns.
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserBecomeLeader(), source);
            long val;
            val = source.ReadInt64();
            obj.UserGuid = val;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserBecomeLeader(), source);
            // Unknown field numbers are copied into the object's extension store rather than
            // skipped. The matching Write replays them through AppendExtensionData.
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      // A message with no fields still yields a new default instance, so this method never returns
      // null.
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserBecomeLeader(), source);
      return obj;
    }

    /// <summary>
    /// Writes the m_Card sub-message as field 1 only when it is non-null. A null card leaves field
    /// 1 out of the stream, and a later Read then leaves the property untouched.
    /// </summary>
    private static void Write(Shark.GC_UserByteData obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_UserByteData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UserByteData), obj.GetType());
      
          if(obj.m_Card != null)
          {
            Shark.SMDCard val;

            val = obj.m_Card;
            // WireType.String marks a length-delimited field, so field 1 gets the tag 0x0A. The
            // nested bytes need a length prefix, and that length is known only after they have
            // been written.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem and EndSubItem must bracket exactly the nested Write. The token lets
            // the writer fill in the length of whatever bytes the SMDCard overload produced
            // between the two calls.
            SubItemToken token_val = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_val, dest);

          }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    private static Shark.GC_UserByteData Read(Shark.GC_UserByteData obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserByteData(), source);
            // The current card is passed to the nested Read, so a second occurrence of field 1
            // merges into the same SMDCard instead of replacing it. Protobuf merge rules require
            // this for embedded messages.
            Shark.SMDCard tmp_val = obj.m_Card;
            Shark.SMDCard val;
            // StartSubItem limits the reader to the length-prefixed bytes. The nested Read's
            // header loop therefore stops at the end of the card instead of consuming the outer
            // message, and EndSubItem restores the outer limit.
            SubItemToken token_tmp_val = ProtoBuf.ProtoReader.StartSubItem(source);
            val = (Shark.SMDCard)ProtobufSerializer.Read(tmp_val, source);
            ProtoBuf.ProtoReader.EndSubItem(token_tmp_val, source);
            // The assignment is guarded, so a null result from the nested Read never clears a card
            // that is already set.
            if(val != null)
              obj.m_Card = val;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserByteData(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserByteData(), source);
      return obj;
    }

    /// <summary>
    /// Uses the same single-sub-message layout as GC_UserByteData, with CollectData as field 1
    /// handled by the SMDUserCollectData overloads. A null CollectData adds no bytes for field 1.
    /// </summary>
    private static void Write(Shark.GC_UserCollectData obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_UserCollectData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UserCollectData), obj.GetType());
      
          if(obj.CollectData != null)
          {
            Shark.SMDUserCollectData val;

            val = obj.CollectData;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token_val = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_val, dest);

          }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Field 1 is merged into the current CollectData. Every other field number goes to extension
    /// data, so a message from a newer schema still round-trips.
    /// </summary>
    private static Shark.GC_UserCollectData Read(Shark.GC_UserCollectData obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserCollectData(), source);
            Shark.SMDUserCollectData tmp_val = obj.CollectData;
            Shark.SMDUserCollectData val;
            // The token must be ended on the same reader even when the nested message is empty.
            // That way reading resumes right after the collect data's length-prefixed bytes.
            SubItemToken token_tmp_val = ProtoBuf.ProtoReader.StartSubItem(source);
            val = (Shark.SMDUserCollectData)ProtobufSerializer.Read(tmp_val, source);
            ProtoBuf.ProtoReader.EndSubItem(token_tmp_val, source);
            if(val != null)
              obj.CollectData = val;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserCollectData(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserCollectData(), source);
      return obj;
    }

    /// <summary>
    /// Writes three scalar fields, always in the order 1, 2, 3 and never skipped. The int local val
    /// is reused for ObjId and Level, while ExpLeft needs a separate long.
    /// </summary>
    private static void Write(Shark.GC_UserLevelUp obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_UserLevelUp)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UserLevelUp), obj.GetType());
      
        int val;
        
        val = obj.ObjId;
        // Example: ObjId 5 and Level 2 encode as 08 05 10 02. A negative Int32 is sign-extended to
        // 64 bits and takes ten varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.Level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        
        long val2;
        
        val2 = obj.ExpLeft;
        // Field 3 has the tag 0x18. An ExpLeft of 0 is still written, as 18 00, because nothing
        // checks whether it was set.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val2, dest);

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    private static Shark.GC_UserLevelUp Read(Shark.GC_UserLevelUp obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // Each case reads its value using the wire type from the header just read, so the fields may
      // arrive in any order. A field that is absent from the stream leaves its member as it was.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserLevelUp(), source);
            int val;
            val = source.ReadInt32();
            obj.ObjId = val;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserLevelUp(), source);
            int val2;
            val2 = source.ReadInt32();
            obj.Level = val2;
            break;
          case 3:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserLevelUp(), source);
            long val3;
            val3 = source.ReadInt64();
            obj.ExpLeft = val3;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserLevelUp(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UserLevelUp(), source);
      return obj;
    }

    /// <summary>
    /// Writes RmbId, Amount, Matched and UsesType as fields 1 to 4. All four are written
    /// unconditionally, so a zero or false value still costs two bytes.
    /// </summary>
    private static void Write(Shark.GC_UseVoucher obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_UseVoucher)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UseVoucher), obj.GetType());
      
        int val;
        
        val = obj.RmbId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.Amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        bool val2;
        val2 = obj.Matched;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // The boolean is sent as a varint of 0 or 1, so Matched set to true becomes 18 01 on the
        // wire.
        ProtoWriter.WriteBoolean(val2, dest);
        
        int val3;
        
        // UsesType is read into a separate int local, val3, although val could have held it. The
        // encoding is the same Int32 varint, here with tag 0x20.
        val3 = obj.UsesType;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3, dest);

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Fields 1 to 4 map back to RmbId, Amount, Matched and UsesType. Any field missing from the
    /// stream keeps the member's prior value, which matters when merging into an existing voucher.
    /// </summary>
    private static Shark.GC_UseVoucher Read(Shark.GC_UseVoucher obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
            int val;
            val = source.ReadInt32();
            obj.RmbId = val;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
            int val2;
            val2 = source.ReadInt32();
            obj.Amount = val2;
            break;
          case 3:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
            bool val3;
            val3 = source.ReadBoolean();
            obj.Matched = val3;
            break;
          case 4:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
            int val4;
            val4 = source.ReadInt32();
            obj.UsesType = val4;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseVoucher(), source);
      return obj;
    }

    /// <summary>
    /// SkillCdEndTime is written only when SkillCdEndTimeSpecified is set. With the flag clear, the
    /// encoded message holds nothing but any preserved extension data, which may be zero bytes.
    /// </summary>
    private static void Write(Shark.GC_UseWarPetSkill obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_UseWarPetSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_UseWarPetSkill), obj.GetType());
      
        if(obj.SkillCdEndTimeSpecified)
        {
          long val;

          val = obj.SkillCdEndTime;
          // The Int64 goes out as a plain varint with tag 0x08, so large time values can take up
          // to ten bytes.
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt64(val, dest);

        }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    private static Shark.GC_UseWarPetSkill Read(Shark.GC_UseWarPetSkill obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseWarPetSkill(), source);
            long val;
            val = source.ReadInt64();
            // The flag is set after the value is stored, so a received 0 stays distinguishable
            // from an absent field and is written back by Write.
            obj.SkillCdEndTime = val;
            obj.SkillCdEndTimeSpecified = true;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseWarPetSkill(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_UseWarPetSkill(), source);
      return obj;
    }

    /// <summary>
    /// Writes Action and Param as fields 1 and 2 unconditionally, then Data as an optional nested
    /// message at field 3.
    /// </summary>
    private static void Write(Shark.GC_VipHaoli_Ret obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_VipHaoli_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_VipHaoli_Ret), obj.GetType());
      
        int val;
        
        val = obj.Action;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = obj.Param;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
          // A null Data leaves field 3 out entirely. When Data is present, it is framed as a
          // length-delimited field with the tag 0x1A.
          if(obj.Data != null)
          {
            Shark.SMDVipHaoliData val2;

            val2 = obj.Data;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token_val2 = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
            ProtobufSerializer.Write(val2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_val2, dest);

          }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// The two scalars overwrite earlier values, while Data is merged. Two occurrences of field 3
    /// therefore combine into one SMDVipHaoliData instead of the second replacing the first.
    /// </summary>
    private static Shark.GC_VipHaoli_Ret Read(Shark.GC_VipHaoli_Ret obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipHaoli_Ret(), source);
            int val;
            val = source.ReadInt32();
            obj.Action = val;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipHaoli_Ret(), source);
            int val2;
            val2 = source.ReadInt32();
            obj.Param = val2;
            break;
          case 3:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipHaoli_Ret(), source);
            // The existing Data is passed to the nested reader for merging, and it is stored back
            // only when the result is non-null.
            Shark.SMDVipHaoliData tmp_val = obj.Data;
            Shark.SMDVipHaoliData val3;
            SubItemToken token_tmp_val = ProtoBuf.ProtoReader.StartSubItem(source);
            val3 = (Shark.SMDVipHaoliData)ProtobufSerializer.Read(tmp_val, source);
            ProtoBuf.ProtoReader.EndSubItem(token_tmp_val, source);
            if(val3 != null)
              obj.Data = val3;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipHaoli_Ret(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipHaoli_Ret(), source);
      return obj;
    }

    /// <summary>
    /// OptType is always written as field 1. Fields 2 to 6 are each gated by their own Specified
    /// flag, and the single int local is reused for every value.
    /// </summary>
    private static void Write(Shark.GC_VIPInvest_Ret obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_VIPInvest_Ret)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_VIPInvest_Ret), obj.GetType());
      
        int val;
        
        val = obj.OptType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // Example: OptType 1 with only ResidueInvestDaysSpecified set and a value of 7 encodes as
        // 08 01 30 07. Fields 2 to 5 are absent.
        if(obj.VIPInvestStartTimeSpecified)
        {
          val = obj.VIPInvestStartTime;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }
        if(obj.VIPInvestTypeSpecified)
        {
          val = obj.VIPInvestType;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }
        if(obj.InvestTagsSpecified)
        {
          val = obj.InvestTags;
          ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }
        if(obj.RefreshTypeSpecified)
        {
          val = obj.RefreshType;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }
        if(obj.ResidueInvestDaysSpecified)
        {
          val = obj.ResidueInvestDays;
          ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Each optional case also sets its Specified flag, so a round trip reproduces the same set of
    /// present fields. Flags for fields that are not in the stream are left unchanged, so merging
    /// keeps earlier flags.
    /// </summary>
    private static Shark.GC_VIPInvest_Ret Read(Shark.GC_VIPInvest_Ret obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val;
            val = source.ReadInt32();
            obj.OptType = val;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val2;
            val2 = source.ReadInt32();
            // VIPInvestStartTime is decoded as a 32-bit integer, matching the Int32 that Write
            // uses for it.
            obj.VIPInvestStartTime = val2;
            obj.VIPInvestStartTimeSpecified = true;
            break;
          case 3:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val3;
            val3 = source.ReadInt32();
            obj.VIPInvestType = val3;
            obj.VIPInvestTypeSpecified = true;
            break;
          case 4:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val4;
            val4 = source.ReadInt32();
            obj.InvestTags = val4;
            obj.InvestTagsSpecified = true;
            break;
          case 5:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val5;
            val5 = source.ReadInt32();
            obj.RefreshType = val5;
            obj.RefreshTypeSpecified = true;
            break;
          case 6:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            int val6;
            val6 = source.ReadInt32();
            obj.ResidueInvestDays = val6;
            obj.ResidueInvestDaysSpecified = true;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VIPInvest_Ret(), source);
      return obj;
    }

    /// <summary>
    /// Writes VipInfo as an optional nested message at field 1, delegating its contents to the
    /// SMDVIPInfo overload inside a sub-item frame.
    /// </summary>
    private static void Write(Shark.GC_VipLevel obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_VipLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_VipLevel), obj.GetType());
      
          if(obj.VipInfo != null)
          {
            Shark.SMDVIPInfo val;

            val = obj.VipInfo;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token_val = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            ProtobufSerializer.Write(val, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token_val, dest);

          }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    private static Shark.GC_VipLevel Read(Shark.GC_VipLevel obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipLevel(), source);
            // The current VipInfo is passed in, so repeated field-1 occurrences merge into a
            // single instance instead of replacing it.
            Shark.SMDVIPInfo tmp_val = obj.VipInfo;
            Shark.SMDVIPInfo val;
            SubItemToken token_tmp_val = ProtoBuf.ProtoReader.StartSubItem(source);
            val = (Shark.SMDVIPInfo)ProtobufSerializer.Read(tmp_val, source);
            ProtoBuf.ProtoReader.EndSubItem(token_tmp_val, source);
            if(val != null)
              obj.VipInfo = val;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipLevel(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipLevel(), source);
      return obj;
    }

    /// <summary>
    /// Writes RetType as a required field 1, so the result code is sent even when it is zero, as 08
    /// 00.
    /// </summary>
    private static void Write(Shark.GC_VipProbation obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_VipProbation)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_VipProbation), obj.GetType());
      
        int val;
        
        val = obj.RetType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Only field 1 is recognised. Any other field number is kept as extension data, and a message
    /// without field 1 leaves RetType at its prior value.
    /// </summary>
    private static Shark.GC_VipProbation Read(Shark.GC_VipProbation obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipProbation(), source);
            int val;
            val = source.ReadInt32();
            obj.RetType = val;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipProbation(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_VipProbation(), source);
      return obj;
    }

    /// <summary>
    /// Both fields are optional and gated by their flags. When neither flag is set, only extension
    /// data is written.
    /// </summary>
    private static void Write(Shark.GC_WanGuMissionAddNew obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_WanGuMissionAddNew)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WanGuMissionAddNew), obj.GetType());
      
        if(obj.nMissionRewardIdSpecified)
        {
          int val;

          val = obj.nMissionRewardId;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);

        }
        if(obj.nProgressSpecified)
        {
          // The second field is held in its own local, val2. Field 2 then gets the tag 0x10.
          int val2;

          val2 = obj.nProgress;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val2, dest);

        }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Each field read also raises its Specified flag, so Write later emits exactly the fields that
    /// arrived, even when a value is zero.
    /// </summary>
    private static Shark.GC_WanGuMissionAddNew Read(Shark.GC_WanGuMissionAddNew obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionAddNew(), source);
            int val;
            val = source.ReadInt32();
            obj.nMissionRewardId = val;
            obj.nMissionRewardIdSpecified = true;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionAddNew(), source);
            int val2;
            val2 = source.ReadInt32();
            obj.nProgress = val2;
            obj.nProgressSpecified = true;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionAddNew(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionAddNew(), source);
      return obj;
    }

    /// <summary>
    /// nRetType is written unconditionally as field 1. nMissionRewardId follows as field 2 only
    /// when its flag is set, reusing the same local.
    /// </summary>
    private static void Write(Shark.GC_WanGuMissionDataReward obj, ProtoBuf.ProtoWriter dest)
    {
      if(obj.GetType() != typeof(Shark.GC_WanGuMissionDataReward)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GC_WanGuMissionDataReward), obj.GetType());
      
        int val;
        
        val = obj.nRetType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // Without the flag the message carries just the result code. For example, nRetType 3
        // encodes as 08 03.
        if(obj.nMissionRewardIdSpecified)
        {
          val = obj.nMissionRewardId;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoWriter.WriteInt32(val, dest);
        }

        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reading field 2 sets nMissionRewardIdSpecified, while nRetType has no flag and is simply
    /// overwritten when field 1 is present.
    /// </summary>
    private static Shark.GC_WanGuMissionDataReward Read(Shark.GC_WanGuMissionDataReward obj, ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionDataReward(), source);
            int val;
            val = source.ReadInt32();
            obj.nRetType = val;
            break;
          case 2:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionDataReward(), source);
            int val2;
            val2 = source.ReadInt32();
            obj.nMissionRewardId = val2;
            obj.nMissionRewardIdSpecified = true;
            break;
          default:
            if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionDataReward(), source);
            source.AppendExtensionData((IExtensible)obj);
            break;
        }
      }
      // Even with no fields present, the caller receives a new instance. In that case nRetType
      // keeps its constructor default and the reward-id flag stays as the constructor left it.
      if(obj == null) ProtoReader.NoteObject(obj = new Shark.GC_WanGuMissionDataReward(), source);
      return obj;
    }

}
