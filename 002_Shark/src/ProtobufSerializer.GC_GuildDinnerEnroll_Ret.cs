/*
 * Writes and reads GC_GuildDinnerEnroll_Ret, whose single known field is the integer Result, using
 * protobuf-net, and keeps unknown fields as extension data so they are emitted again on the next
 * write.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        static void Write(Shark.GC_GuildDinnerEnroll_Ret instance, ProtoWriter dest)
        {
            // Refuses derived types through ThrowUnexpectedSubtype, so only this exact type is
            // encoded.
            if ((object)instance.GetType() != typeof(Shark.GC_GuildDinnerEnroll_Ret)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildDinnerEnroll_Ret), instance.GetType());
            
            {
                int val = instance.Result;
                // Result is always sent as a field 1 varint: a Result of 3 encodes as 0x08 0x03,
                // while a negative Result takes ten bytes because int32 varints are sign-extended
                // to 64 bits.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildDinnerEnroll_Ret...


        static Shark.GC_GuildDinnerEnroll_Ret Read(Shark.GC_GuildDinnerEnroll_Ret instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null) { Shark.GC_GuildDinnerEnroll_Ret newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDinnerEnroll_Ret(), source); instance = newItem; }
                            // Result has no Specified flag, so a message without field 1 leaves it
                            // at its prior or default value.
                            int value = source.ReadInt32(); instance.Result = value;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildDinnerEnroll_Ret newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDinnerEnroll_Ret(), source); instance = newItem; }
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // Ensures a non-null result even when the input held no fields.
            if (instance == null) { Shark.GC_GuildDinnerEnroll_Ret newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildDinnerEnroll_Ret(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildDinnerEnroll_Ret...
    } // class ProtobufSerializer : TypeModel
