/*
 * Converts Shark.SMDFullUserData to and from protobuf wire format with protobuf-net's ProtoWriter
 * and ProtoReader. Write emits up to seven nested messages as length-delimited fields numbered 1
 * to 7, each through the Write overload for that nested type, and then adds any stored extension
 * data. Read walks the field headers of one message and sends each known number to the Read
 * overload for that nested type, merging into whatever value the instance already holds. Read
 * keeps unknown numbers as extension data so that a later Write can send them on. Field numbers
 * and nested types must match in both directions, or data written by one side will be misread by
 * the other.
 */
#pragma warning disable 1591, 0612
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(Shark.SMDFullUserData SMDFullUserDataMessage, ProtoBuf.ProtoWriter writer)
    {
        // The type check is exact, so a derived instance goes to ThrowUnexpectedSubtype rather
        // than being written with only this type's seven fields.
        if (SMDFullUserDataMessage.GetType() != typeof(Shark.SMDFullUserData))
        {
            ThrowUnexpectedSubtype(typeof(Shark.SMDFullUserData), SMDFullUserDataMessage.GetType());
        }
        // A null nested value is skipped entirely, with no header and no empty block, so on
        // reading that field is absent and the instance keeps whatever it had.
        Shark.SMDBaseData nested = SMDFullUserDataMessage.basedata;
        if (nested != null)
        {
            // WireType.String marks a length-delimited field, and the header has to be written
            // before StartSubItem opens the block.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // The token pairs this StartSubItem with the EndSubItem below, which closes the
            // length-delimited block; the two calls must nest in order around the body.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested, writer);
            // The cast picks the SMDBaseData overload of Write; without it, overload resolution
            // would still use the declared type, so it only makes the choice explicit.
            Write((Shark.SMDBaseData)nested, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDBytesData nested2 = SMDFullUserDataMessage.bytesdata;
        if (nested2 != null)
        {
            // Field 2 holds bytesdata and follows the same header, open, write, close sequence as
            // field 1.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested2, writer);
            Write((Shark.SMDBytesData)nested2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDMission nested3 = SMDFullUserDataMessage.mission;
        if (nested3 != null)
        {
            // Field 3 holds mission.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested3, writer);
            Write((Shark.SMDMission)nested3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDComItemBag nested4 = SMDFullUserDataMessage.bag;
        if (nested4 != null)
        {
            // Field 4 holds bag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested4, writer);
            Write((Shark.SMDComItemBag)nested4, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDUserBinaryData nested5 = SMDFullUserDataMessage.binarydata;
        if (nested5 != null)
        {
            // Field 5 holds binarydata.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested5, writer);
            Write((Shark.SMDUserBinaryData)nested5, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDAuction nested6 = SMDFullUserDataMessage.auction;
        if (nested6 != null)
        {
            // Field 6 holds auction.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested6, writer);
            Write((Shark.SMDAuction)nested6, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        Shark.SMDFriend nested7 = SMDFullUserDataMessage.friend;
        if (nested7 != null)
        {
            // Field 7 holds friend, the last known field; the fields are written in ascending
            // number order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(nested7, writer);
            Write((Shark.SMDFriend)nested7, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields kept from an earlier Read are written after the known ones, so a message
        // passes through this code without losing them.
        ProtoBuf.ProtoWriter.AppendExtensionData(SMDFullUserDataMessage, writer);
    }
    /// <summary>
    /// The instance may be null, and an object is created only when it is first needed; the caller
    /// has to use the returned reference, because it can differ from the one passed in.
    /// </summary>
    private static Shark.SMDFullUserData Read(Shark.SMDFullUserData instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop; for input holding field 3 and then nothing, num is 3 and then 0.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested ifs act as a switch on field number, and any number other than 1 to 7
            // reaches the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // The instance is created before anything is stored in it,
                                        // and NoteObject registers the new object with the reader.
                                        if (instance == null)
                                        {
                                            instance = new Shark.SMDFullUserData();
                                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                        }
                                        // The unrecognised field is kept on the instance instead
                                        // of being dropped, which is what lets Write re-emit it.
                                        reader.AppendExtensionData(instance);
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new Shark.SMDFullUserData();
                                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                        }
                                        // The existing friend is passed to the nested Read so that
                                        // it can merge into it; if field 7 appears twice, the
                                        // second read builds on the object from the first instead
                                        // of replacing it.
                                        Shark.SMDFriend currentVal = instance.friend;
                                        // StartSubItem limits the nested Read to this field's
                                        // length, so its header loop stops at the block's end
                                        // rather than at the end of the whole input.
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        Shark.SMDFriend newVal = Read(currentVal, reader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        Shark.SMDFriend val = newVal;
                                        // A null result leaves the current friend unchanged
                                        // instead of clearing it.
                                        if (val != null)
                                        {
                                            instance.friend = val;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new Shark.SMDFullUserData();
                                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                    }
                                    // Field 6 merges into the existing auction in the same way.
                                    Shark.SMDAuction currentVal = instance.auction;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Shark.SMDAuction newVal = Read(currentVal, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    Shark.SMDAuction val = newVal;
                                    if (val != null)
                                    {
                                        instance.auction = val;
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new Shark.SMDFullUserData();
                                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                }
                                // Field 5 merges into the existing binarydata.
                                Shark.SMDUserBinaryData currentVal = instance.binarydata;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                Shark.SMDUserBinaryData newVal = Read(currentVal, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                Shark.SMDUserBinaryData val = newVal;
                                if (val != null)
                                {
                                    instance.binarydata = val;
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new Shark.SMDFullUserData();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                            }
                            // Field 4 merges into the existing bag.
                            Shark.SMDComItemBag currentVal = instance.bag;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Shark.SMDComItemBag newVal = Read(currentVal, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Shark.SMDComItemBag val = newVal;
                            if (val != null)
                            {
                                instance.bag = val;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new Shark.SMDFullUserData();
                            ProtoBuf.ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 3 merges into the existing mission.
                        Shark.SMDMission currentVal = instance.mission;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Shark.SMDMission newVal = Read(currentVal, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        Shark.SMDMission val = newVal;
                        if (val != null)
                        {
                            instance.mission = val;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new Shark.SMDFullUserData();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Field 2 merges into the existing bytesdata.
                    Shark.SMDBytesData currentVal = instance.bytesdata;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Shark.SMDBytesData newVal = Read(currentVal, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    Shark.SMDBytesData val = newVal;
                    if (val != null)
                    {
                        instance.bytesdata = val;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new Shark.SMDFullUserData();
                    ProtoBuf.ProtoReader.NoteObject(instance, reader);
                }
                // Field 1 merges into the existing basedata.
                Shark.SMDBaseData currentVal = instance.basedata;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Shark.SMDBaseData newVal = Read(currentVal, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Shark.SMDBaseData val = newVal;
                if (val != null)
                {
                    instance.basedata = val;
                }
            }
        }
        // Input with no fields, such as a zero-length sub-item, still returns a new empty object
        // rather than null, so callers storing the result always get a value.
        if (instance == null)
        {
            instance = new Shark.SMDFullUserData();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
