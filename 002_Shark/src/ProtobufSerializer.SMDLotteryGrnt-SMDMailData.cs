public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills or creates an SMDLotteryGrnt from the reader's current message. ReadFieldHeader
    /// returns the next field number and the loop ends when it returns 0, at the end of the message
    /// or sub-item. Fields 1 to 5 map to MutexId, TriggerItemId, RecordDate, CurCount and
    /// DropBoxId. For example, the bytes 0x08 0x07 give field 1 with varint 7, so MutexId becomes
    /// 7.
    /// </summary>
    private static Shark.SMDLotteryGrnt Read( Shark.SMDLotteryGrnt value, ProtoBuf.ProtoReader source ) {
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    // Every case, including the default one, creates the instance only if none
                    // exists yet, so a value passed in by the caller is filled in place.
                    // NoteObject registers the new object with the reader before any member is set
                    // on it.
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    // ReadInt32 decodes a varint. If the same field appears twice in one message,
                    // the later value overwrites the earlier one.
                    value.MutexId = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.TriggerItemId = source.ReadInt32();
                    break;
                case 3:
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.RecordDate = source.ReadInt32();
                    break;
                case 4:
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.CurCount = source.ReadInt32();
                    break;
                case 5:
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.DropBoxId = source.ReadInt32();
                    break;
                // Unknown field numbers are not dropped. AppendExtensionData keeps the raw field
                // on the object, and the matching Write emits it again, so fields this code does
                // not know survive a read-then-write round trip.
                default:
                    if( value == null ) {
                        global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        // This is reached when the message held no fields at all, for example a zero-length
        // sub-item. An empty object is still created and noted, so the method never returns null.
        if( value == null ) {
            global::Shark.SMDLotteryGrnt obj = new global::Shark.SMDLotteryGrnt();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes SMDLotteryPrizeItem as fields 1 to 3 in number order. Each field is written even when
    /// it is zero or false, so every message carries all three headers. For example, ItemId 5
    /// becomes header 0x08 ((1 &lt;&lt; 3) | wire type 0) followed by 0x05.
    /// </summary>
    private static void Write( Shark.SMDLotteryPrizeItem obj, ProtoBuf.ProtoWriter dest ) {
        int num;
        bool bind;
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype instead of being written as its base type, which would silently
        // lose its extra members.
        if( obj.GetType() != typeof( Shark.SMDLotteryPrizeItem ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDLotteryPrizeItem ), obj.GetType() );
        }
        num = obj.ItemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.ItemNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        bind = obj.Bind;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Variant, dest );
        // A bool travels as a varint of 1 or 0. The Read overload below decodes it with
        // ReadBoolean under the same field number 3.
        ProtoBuf.ProtoWriter.WriteBoolean( bind, dest );
        // Extension data captured by Read's default case is written after the known fields, so
        // unknown fields follow field 3 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads SMDLotteryPrizeItem with the same lazy-creation pattern. Fields 1 to 3 set ItemId,
    /// ItemNum and Bind, and any other field number becomes extension data. An empty message still
    /// yields a new object.
    /// </summary>
    private static Shark.SMDLotteryPrizeItem Read( Shark.SMDLotteryPrizeItem value, ProtoBuf.ProtoReader source ) {
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDLotteryPrizeItem obj = new global::Shark.SMDLotteryPrizeItem();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.ItemId = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDLotteryPrizeItem obj = new global::Shark.SMDLotteryPrizeItem();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.ItemNum = source.ReadInt32();
                    break;
                case 3:
                    if( value == null ) {
                        global::Shark.SMDLotteryPrizeItem obj = new global::Shark.SMDLotteryPrizeItem();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Bind = source.ReadBoolean();
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDLotteryPrizeItem obj = new global::Shark.SMDLotteryPrizeItem();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDLotteryPrizeItem obj = new global::Shark.SMDLotteryPrizeItem();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a level-reward player entry. Field 1 is UserGuid as a 64-bit varint and field 2 is
    /// UserLevelGap as a 32-bit varint, and both are always written. Under standard protobuf varint
    /// encoding, a negative UserLevelGap such as -1 takes ten bytes, because it is sign-extended to
    /// 64 bits.
    /// </summary>
    private static void Write( Shark.SMDLvRewardPlayerData obj, ProtoBuf.ProtoWriter dest ) {
        long num2;
        int num;
        if( obj.GetType() != typeof( Shark.SMDLvRewardPlayerData ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDLvRewardPlayerData ), obj.GetType() );
        }
        num2 = obj.UserGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt64( num2, dest );
        num = obj.UserLevelGap;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 and field 2 with ReadInt32, matching the widths the writer
    /// uses. Unknown fields are kept and an empty message yields a new object.
    /// </summary>
    private static Shark.SMDLvRewardPlayerData Read( Shark.SMDLvRewardPlayerData value, ProtoBuf.ProtoReader source ) {
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDLvRewardPlayerData obj = new global::Shark.SMDLvRewardPlayerData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.UserGuid = source.ReadInt64();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDLvRewardPlayerData obj = new global::Shark.SMDLvRewardPlayerData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.UserLevelGap = source.ReadInt32();
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDLvRewardPlayerData obj = new global::Shark.SMDLvRewardPlayerData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDLvRewardPlayerData obj = new global::Shark.SMDLvRewardPlayerData();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes SMDMaiDianData. The scalar MaiDian goes out as field 1, each ActiveSuit integer as a
    /// repeated field 2 and each Suits entry as a nested field-3 message, followed by any extension
    /// data.
    /// </summary>
    private static void Write( Shark.SMDMaiDianData obj, ProtoBuf.ProtoWriter dest ) {
        global::System.Collections.Generic.List<int> activeSuit;
        int num2;
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianSuit> suits;
        int num;
        ProtoBuf.SubItemToken token2;
        if( obj.GetType() != typeof( Shark.SMDMaiDianData ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDMaiDianData ), obj.GetType() );
        }
        num2 = obj.MaiDian;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        activeSuit = obj.ActiveSuit;
        // A null list writes nothing for field 2, exactly like an empty list, so the reader cannot
        // tell the two apart.
        if( activeSuit != null ) {
            for( global::System.Collections.Generic.List<int>.Enumerator enumerator = activeSuit.GetEnumerator(); enumerator.MoveNext(); ) {
                num = enumerator.Current;
                // Each element gets its own header, so the list is not packed. For example, [4, 9]
                // is written as 0x10 0x04 0x10 0x09, where 0x10 is (2 << 3) | 0.
                ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
                ProtoBuf.ProtoWriter.WriteInt32( num, dest );
            }
        }
        suits = obj.Suits;
        if( suits != null ) {
            for( global::System.Collections.Generic.List<global::Shark.SMDMaiDianSuit>.Enumerator enumerator = suits.GetEnumerator(); enumerator.MoveNext(); ) {
                global::Shark.SMDMaiDianSuit subItem;
                subItem = enumerator.Current;
                // Wire type String marks a length-prefixed entry. For field 3 the header byte is
                // 0x1A, which is (3 << 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, dest );
                // StartSubItem returns a token, and EndSubItem needs that token to close this
                // suit's length-prefixed block. The two calls must be paired around the nested
                // Write, or the bytes that follow would be framed inside the wrong message.
                token2 = ProtoBuf.ProtoWriter.StartSubItem( subItem, dest );
                // This resolves to the SMDMaiDianSuit overload further down, which in turn nests
                // each part as its own sub-message.
                Write( subItem, dest );
                ProtoBuf.ProtoWriter.EndSubItem( token2, dest );
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads SMDMaiDianData. Field 2 accepts both the packed and the unpacked integer layouts, and
    /// field 3 reads each nested suit through the suit reader.
    /// </summary>
    private static Shark.SMDMaiDianData Read( Shark.SMDMaiDianData value, ProtoBuf.ProtoReader source ) {
        global::System.Collections.Generic.List<int> activeSuit;
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianSuit> suits;
        int fieldNumber;
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianSuit> subItem;
        ProtoBuf.SubItemToken token;
        global::Shark.SMDMaiDianSuit item;
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDMaiDianData obj = new global::Shark.SMDMaiDianData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.MaiDian = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDMaiDianData obj = new global::Shark.SMDMaiDianData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    // Integers are added to the list taken from ActiveSuit. If the value passed in
                    // already held entries, the new integers follow them rather than replacing
                    // them.
                    activeSuit = value.ActiveSuit;
                    if( activeSuit == null ) {
                        activeSuit = new global::System.Collections.Generic.List<int>();
                    }
                    if( source.WireType != ProtoBuf.WireType.String ) {
                        // In the unpacked layout each integer has its own varint header.
                        // TryReadFieldHeader consumes the next header only when it carries this
                        // same field number; otherwise it leaves the header for the outer
                        // ReadFieldHeader. So 0x10 0x04 0x10 0x09 0x1A reads 4 and 9 here and
                        // stops before field 3.
                        fieldNumber = source.FieldNumber;
                        do {
                            activeSuit.Add( source.ReadInt32() );
                        }
                        while( source.TryReadFieldHeader( fieldNumber ) );
                    } else {
                        // Wire type String here means the packed layout: one length-prefixed block
                        // of varints. HasSubValue stays true until the block ends, so 0x12 0x02
                        // 0x04 0x09 yields 4 and then 9.
                        token = ProtoBuf.ProtoReader.StartSubItem( source );
                        while( ProtoBuf.ProtoReader.HasSubValue( ProtoBuf.WireType.Variant, source ) ) {
                            activeSuit.Add( source.ReadInt32() );
                        }
                        // EndSubItem returns the reader to the parent message's fields once the
                        // packed block has been read.
                        ProtoBuf.ProtoReader.EndSubItem( token, source );
                    }
                    break;
                case 3:
                    if( value == null ) {
                        global::Shark.SMDMaiDianData obj = new global::Shark.SMDMaiDianData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    suits = value.Suits;
                    if( suits == null ) {
                        suits = new global::System.Collections.Generic.List<global::Shark.SMDMaiDianSuit>();
                    }
                    // The field number is captured so the do/while loop can read a run of adjacent
                    // suits without going back through the outer switch. Each suit is still a
                    // separate length-delimited item with its own header.
                    fieldNumber = source.FieldNumber;
                    do {
                        subItem = suits;
                        token = ProtoBuf.ProtoReader.StartSubItem( source );
                        // Passing default makes the suit reader create a fresh object for each
                        // element, so elements are never merged into one another.
                        item = Read( default( global::Shark.SMDMaiDianSuit ), source );
                        ProtoBuf.ProtoReader.EndSubItem( token, source );
                        subItem.Add( item );
                    }
                    while( source.TryReadFieldHeader( fieldNumber ) );
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDMaiDianData obj = new global::Shark.SMDMaiDianData();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDMaiDianData obj = new global::Shark.SMDMaiDianData();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a part as two varint fields, Id as field 1 and Level as field 2. Both are always
    /// written, even when zero.
    /// </summary>
    private static void Write( Shark.SMDMaiDianPart obj, ProtoBuf.ProtoWriter dest ) {
        int num;
        if( obj.GetType() != typeof( Shark.SMDMaiDianPart ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDMaiDianPart ), obj.GetType() );
        }
        num = obj.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads a part: fields 1 and 2 set Id and Level, unknown fields are kept as extension data,
    /// and an empty message yields a new object.
    /// </summary>
    private static Shark.SMDMaiDianPart Read( Shark.SMDMaiDianPart value, ProtoBuf.ProtoReader source ) {
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDMaiDianPart obj = new global::Shark.SMDMaiDianPart();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Id = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDMaiDianPart obj = new global::Shark.SMDMaiDianPart();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Level = source.ReadInt32();
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDMaiDianPart obj = new global::Shark.SMDMaiDianPart();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDMaiDianPart obj = new global::Shark.SMDMaiDianPart();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a suit as Id and Level, then each entry of Parts as its own field-3 nested message,
    /// then extension data. A null Parts writes no field 3 at all.
    /// </summary>
    private static void Write( Shark.SMDMaiDianSuit obj, ProtoBuf.ProtoWriter dest ) {
        int num2;
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianPart> parts;
        int num;
        ProtoBuf.SubItemToken token2;
        if( obj.GetType() != typeof( Shark.SMDMaiDianSuit ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDMaiDianSuit ), obj.GetType() );
        }
        num2 = obj.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        num2 = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        parts = obj.Parts;
        if( parts != null ) {
            for( global::System.Collections.Generic.List<global::Shark.SMDMaiDianPart>.Enumerator enumerator = parts.GetEnumerator(); enumerator.MoveNext(); ) {
                global::Shark.SMDMaiDianPart subItem;
                subItem = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, dest );
                // A new token is taken for each part, and EndSubItem closes that part before the
                // next header is written.
                token2 = ProtoBuf.ProtoWriter.StartSubItem( subItem, dest );
                Write( subItem, dest );
                ProtoBuf.ProtoWriter.EndSubItem( token2, dest );
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads a suit. Fields 1 and 2 are scalars, while field 3 repeats nested parts using the same
    /// adjacent-run loop as the suits in SMDMaiDianData. Field 3 has no packed path, because its
    /// elements are messages rather than numbers.
    /// </summary>
    private static Shark.SMDMaiDianSuit Read( Shark.SMDMaiDianSuit value, ProtoBuf.ProtoReader source ) {
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianPart> parts;
        int fieldNumber;
        global::System.Collections.Generic.List<global::Shark.SMDMaiDianPart> subItem;
        ProtoBuf.SubItemToken token;
        global::Shark.SMDMaiDianPart item;
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDMaiDianSuit obj = new global::Shark.SMDMaiDianSuit();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Id = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDMaiDianSuit obj = new global::Shark.SMDMaiDianSuit();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Level = source.ReadInt32();
                    break;
                case 3:
                    if( value == null ) {
                        global::Shark.SMDMaiDianSuit obj = new global::Shark.SMDMaiDianSuit();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    parts = value.Parts;
                    if( parts == null ) {
                        parts = new global::System.Collections.Generic.List<global::Shark.SMDMaiDianPart>();
                    }
                    // Adjacent field-3 headers are consumed inside this loop. A field-3 entry that
                    // appears after some other field comes back through the outer switch, and its
                    // part is added to the list taken from Parts.
                    fieldNumber = source.FieldNumber;
                    do {
                        subItem = parts;
                        token = ProtoBuf.ProtoReader.StartSubItem( source );
                        // Each part is read into a new object, because the starting value passed
                        // in is default.
                        item = Read( default( global::Shark.SMDMaiDianPart ), source );
                        ProtoBuf.ProtoReader.EndSubItem( token, source );
                        subItem.Add( item );
                    }
                    while( source.TryReadFieldHeader( fieldNumber ) );
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDMaiDianSuit obj = new global::Shark.SMDMaiDianSuit();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDMaiDianSuit obj = new global::Shark.SMDMaiDianSuit();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a mail attachment. The five integer fields and IsReceived are always written, ComItem
    /// and EquipItem only when they are non-null, and GuildMoney only when its Specified flag is
    /// set.
    /// </summary>
    private static void Write( Shark.SMDMailAttachment obj, ProtoBuf.ProtoWriter dest ) {
        int num;
        Shark.SMDComItem comItem;
        ProtoBuf.SubItemToken token;
        Shark.SMDEquipItem equipItem;
        bool isReceived;
        int guildMoney;
        if( obj.GetType() != typeof( Shark.SMDMailAttachment ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDMailAttachment ), obj.GetType() );
        }
        num = obj.MailAttachmentType;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.YuanBao;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.Money;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.BindMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        num = obj.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        comItem = obj.ComItem;
        // A null ComItem writes no field 6. On reading, an absent field 6 leaves the target's
        // existing ComItem as it was.
        if( comItem != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.String, dest );
            // One token variable serves both nested items. Each Start/End pair is closed before
            // the next one opens, so no token is overwritten while it is still needed.
            token = ProtoBuf.ProtoWriter.StartSubItem( comItem, dest );
            Write( comItem, dest );
            ProtoBuf.ProtoWriter.EndSubItem( token, dest );
        }
        equipItem = obj.EquipItem;
        if( equipItem != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.String, dest );
            token = ProtoBuf.ProtoWriter.StartSubItem( equipItem, dest );
            Write( equipItem, dest );
            ProtoBuf.ProtoWriter.EndSubItem( token, dest );
        }
        isReceived = obj.IsReceived;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteBoolean( isReceived, dest );
        // GuildMoney is optional on the wire. A value of 0 with the flag set is still sent, while
        // a cleared flag omits field 9 entirely, whatever GuildMoney holds.
        if( obj.GuildMoneySpecified ) {
            guildMoney = obj.GuildMoney;
            ProtoBuf.ProtoWriter.WriteFieldHeader( 9, ProtoBuf.WireType.Variant, dest );
            ProtoBuf.ProtoWriter.WriteInt32( guildMoney, dest );
        }
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }

    /// <summary>
    /// Reads a mail attachment. Integer and bool fields map directly to their members, the nested
    /// fields 6 and 7 go through their own Read overloads, and field 9 also records that GuildMoney
    /// was present.
    /// </summary>
    private static Shark.SMDMailAttachment Read( Shark.SMDMailAttachment value, ProtoBuf.ProtoReader source ) {
        Shark.SMDComItem comItem;
        ProtoBuf.SubItemToken token;
        Shark.SMDComItem item;
        Shark.SMDEquipItem equipItem;
        int num;
        while( ( num = source.ReadFieldHeader() ) > 0 ) {
            switch( num ) {
                case 1:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.MailAttachmentType = source.ReadInt32();
                    break;
                case 2:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.YuanBao = source.ReadInt32();
                    break;
                case 3:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Money = source.ReadInt32();
                    break;
                case 4:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.BindMoney = source.ReadInt32();
                    break;
                case 5:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.Exp = source.ReadInt32();
                    break;
                case 6:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    // The current ComItem, possibly null, is handed to the matching Read overload
                    // as its starting value inside this field's sub-item. The returned object is
                    // stored back only when it is non-null.
                    comItem = value.ComItem;
                    token = ProtoBuf.ProtoReader.StartSubItem( source );
                    item = Read( comItem, source );
                    ProtoBuf.ProtoReader.EndSubItem( token, source );
                    comItem = item;
                    if( comItem != null ) {
                        value.ComItem = item;
                    }
                    break;
                case 7:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    // The same is done for EquipItem: the existing object is passed in as the
                    // starting value and the result is stored only when it is non-null.
                    equipItem = value.EquipItem;
                    token = ProtoBuf.ProtoReader.StartSubItem( source );
                    equipItem = Read( equipItem, source );
                    ProtoBuf.ProtoReader.EndSubItem( token, source );
                    if( equipItem != null ) {
                        value.EquipItem = equipItem;
                    }
                    break;
                case 8:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.IsReceived = source.ReadBoolean();
                    break;
                case 9:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    value.GuildMoney = source.ReadInt32();
                    // Setting the flag makes Write send field 9 again, even if the value read was
                    // 0. A message without field 9 leaves both GuildMoney and the flag untouched.
                    value.GuildMoneySpecified = true;
                    break;
                default:
                    if( value == null ) {
                        global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
                        ProtoBuf.ProtoReader.NoteObject( obj, source );
                        value = obj;
                    }
                    source.AppendExtensionData( value );
                    break;
            }
        }
        if( value == null ) {
            global::Shark.SMDMailAttachment obj = new global::Shark.SMDMailAttachment();
            ProtoBuf.ProtoReader.NoteObject( obj, source );
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes SMDMailData as fields 1 to 15 in number order, with Attachments as repeated nested
    /// field 8 placed between AttachmentNum and MailState. Null strings are skipped, while an empty
    /// string is still written with length 0. Fields 12 to 15 are written only when their Specified
    /// flags are set, and any extension data comes last.
    /// </summary>
    private static void Write( Shark.SMDMailData obj, ProtoBuf.ProtoWriter dest ) {
        long num3;
        string desc;
        string title;
        string content;
        int num;
        global::System.Collections.Generic.List<global::Shark.SMDMailAttachment> attachments;
        int num2;
        ProtoBuf.SubItemToken token2;
        if( obj.GetType() != typeof( Shark.SMDMailData ) ) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype( typeof( Shark.SMDMailData ), obj.GetType() );
        }
        // The variable num3 is reused for every 64-bit value: ReceiverGuid, SendTime, MailGuid and
        // ValidateTime.
        num3 = obj.ReceiverGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt64( num3, dest );
        num3 = obj.SendTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt64( num3, dest );
        desc = obj.Desc;
        if( desc != null ) {
            // A string goes out under a wire-type-2 header, 0x1A for field 3, followed by its
            // UTF-8 byte length and the bytes themselves.
            ProtoBuf.ProtoWriter.WriteFieldHeader( 3, ProtoBuf.WireType.String, dest );
            ProtoBuf.ProtoWriter.WriteString( desc, dest );
        }
        title = obj.Title;
        if( title != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 4, ProtoBuf.WireType.String, dest );
            ProtoBuf.ProtoWriter.WriteString( title, dest );
        }
        content = obj.Content;
        if( content != null ) {
            ProtoBuf.ProtoWriter.WriteFieldHeader( 5, ProtoBuf.WireType.String, dest );
            ProtoBuf.ProtoWriter.WriteString( content, dest );
        }
        num = obj.NpcId;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 6, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        // AttachmentNum is written exactly as stored. Nothing here derives it from, or checks it
        // against, the number of entries in Attachments.
        num = obj.AttachmentNum;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 7, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        attachments = obj.Attachments;
        if( attachments != null ) {
            for( global::System.Collections.Generic.List<global::Shark.SMDMailAttachment>.Enumerator enumerator = attachments.GetEnumerator(); enumerator.MoveNext(); ) {
                global::Shark.SMDMailAttachment subItem;
                subItem = enumerator.Current;
                // Each attachment gets its own header 0x42, which is (8 << 3) | 2, followed by a
                // length-prefixed attachment message.
                ProtoBuf.ProtoWriter.WriteFieldHeader( 8, ProtoBuf.WireType.String, dest );
                token2 = ProtoBuf.ProtoWriter.StartSubItem( subItem, dest );
                Write( subItem, dest );
                ProtoBuf.ProtoWriter.EndSubItem( token2, dest );
            }
        }
        num2 = obj.MailState;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 9, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        num2 = obj.MailType;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 10, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        num3 = obj.MailGuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader( 11, ProtoBuf.WireType.Variant, dest );
        ProtoBuf.ProtoWriter.WriteInt64( num3, dest );
        // Fields 12 to 15 are each guarded by their own Specified flag, so an unset field is left
        // out rather than sent as 0. Field numbers up to 15 still fit in a one-byte header; for
        // example, field 15 as a varint uses 0x78, which is 15 << 3.
        if( obj.ValidateTimeSpecified ) {
            num3 = obj.ValidateTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader( 12, ProtoBuf.WireType.Variant, dest );
            ProtoBuf.ProtoWriter.WriteInt64( num3, dest );
        }
        if( obj.LevelStartSpecified ) {
            num2 = obj.LevelStart;
            ProtoBuf.ProtoWriter.WriteFieldHeader( 13, ProtoBuf.WireType.Variant, dest );
            ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        }
        if( obj.LevelEndSpecified ) {
            num2 = obj.LevelEnd;
            ProtoBuf.ProtoWriter.WriteFieldHeader( 14, ProtoBuf.WireType.Variant, dest );
            ProtoBuf.ProtoWriter.WriteInt32( num2, dest );
        }
        if( obj.StarCarftScoreLimitSpecified ) {
            num = obj.StarCarftScoreLimit;
            ProtoBuf.ProtoWriter.WriteFieldHeader( 15, ProtoBuf.WireType.Variant, dest );
            ProtoBuf.ProtoWriter.WriteInt32( num, dest );
        }
        // Unknown fields kept from an earlier read are appended after field 15, so they survive a
        // round trip through this type.
        ProtoBuf.ProtoWriter.AppendExtensionData( obj, dest );
    }
}
