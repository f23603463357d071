/*
 * Writes and reads the single boolean field of GC_GuildBossStart with protobuf-net, keeping any
 * unknown fields so that a read followed by a write emits them again.
 */
using Shark;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        static void Write(Shark.GC_GuildBossStart instance, ProtoWriter dest)
        {
            // Only the exact type may be written: a derived instance goes to
            // ThrowUnexpectedSubtype, and instance must be non-null because GetType is called on
            // it.
            if ((object)instance.GetType() != typeof(Shark.GC_GuildBossStart)) ThrowUnexpectedSubtype(typeof(Shark.GC_GuildBossStart), instance.GetType());
            
            {
                bool val = instance.IsStartGuildBoss;
                // Written even when false: field 1 as a varint gives header byte 0x08 followed by
                // 0x00 or 0x01.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
            // Emits, after the known field, the unknown fields that Read stored as extension data.
            ProtoWriter.AppendExtensionData(instance, dest);
        } // void Write(GC_GuildBossStart...


        static Shark.GC_GuildBossStart Read(Shark.GC_GuildBossStart instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null) { Shark.GC_GuildBossStart newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBossStart(), source); instance = newItem; }
                            bool value = source.ReadBoolean(); instance.IsStartGuildBoss = value;
                            break;
                        }
                    default:
                        {
                            if (instance == null) { Shark.GC_GuildBossStart newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBossStart(), source); instance = newItem; }
                            source.AppendExtensionData(instance);
                            break;
                        }
                } // switch(fieldNumber)
            } // while ((fieldNumber = source.ReadFieldHeader()) > 0)

            // Input with no fields still produces a new instance instead of null.
            if (instance == null) { Shark.GC_GuildBossStart newItem; ProtoReader.NoteObject(newItem = new Shark.GC_GuildBossStart(), source); instance = newItem; }
            return instance;
        } // Read(GC_GuildBossStart...
    } // class ProtobufSerializer : TypeModel
