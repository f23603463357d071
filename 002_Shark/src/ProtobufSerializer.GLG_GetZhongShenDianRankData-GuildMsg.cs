#pragma warning disable CS1591, CS0612, CS0618, CS3021

using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Guid (field 1) and EnterCount (field 4) are always written, even when zero. ServerIp
        /// (field 2) is written only when non-null, and RankList (field 3) is written once per
        /// element.
        /// </summary>
        private static void Write(GLG_GetZhongShenDianRankData a, ProtoWriter b)
        {
            // The check requires the exact type, so a derived instance throws through
            // ThrowUnexpectedSubtype instead of being written with only the base fields. A null
            // argument fails earlier, at GetType.
            if(@a.GetType()!=typeof(Shark.GLG_GetZhongShenDianRankData))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_GetZhongShenDianRankData),@a.GetType());
            long c=@a.Guid;
            // The header for field 1 as a varint is the single byte (1<<3)|0 = 0x08. A null
            // ServerIp is skipped, so a reader leaves that property at its existing or default
            // value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(c,b);string d=@a.ServerIp;if(d!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(d,b);}
// Each element gets its own field-3 header with the length-delimited wire type, which is the byte
// (3<<3)|2 = 0x1A. A null list and an empty list both write nothing, so a reader cannot tell them
// apart.
System.Collections.Generic.List<Shark.ZhongShenDianPlayerData>e=@a.RankList;if(e!=null)
{foreach(Shark.ZhongShenDianPlayerData f in e)
{ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,b);ProtoBuf.SubItemToken g=ProtoBuf.ProtoWriter.StartSubItem(f,b);Write(f,b);ProtoBuf.ProtoWriter.EndSubItem(g,b);}
}
// WriteInt32 under the Variant wire type sign-extends negative values. A negative EnterCount such
// as -1 therefore costs ten bytes on the wire, while 5 costs one.
int h=@a.EnterCount;ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(h,b);
// Appends any unknown fields stored on the object by an earlier Read. This lets a message pass
// through with fields this model does not define and still keep them.
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// The parameter a is either an existing instance to merge into or null to request a new
        /// one. Fields absent from the input keep whatever value a already holds.
        /// </summary>
        private static Shark.GLG_GetZhongShenDianRankData Read(GLG_GetZhongShenDianRankData a,ProtoReader b)
        {
            int fieldNumber;
                // ReadFieldHeader returns 0 at the end of the current message or sub-item, which
                // ends the loop. Every case creates and registers the object before touching it,
                // because the first field can carry any number.
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last value wins.
                    long d=b.ReadInt64();a.Guid=d;
                    continue;case 2: if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    // The null test keeps any value already on the object when the reader yields
                    // no string.
                    string e=b.ReadString();if(e!=null)
{a.ServerIp=e;}
continue;case 3: if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    // An existing RankList is reused, so reading into a populated object adds
                    // entries after the ones already present.
                    System.Collections.Generic.List<Shark.ZhongShenDianPlayerData>f=a.RankList;if(f==null)
{f=new
                System.Collections.Generic.List<Shark.ZhongShenDianPlayerData>();}
// g captures the current field number (3), so the loop below can consume a run of adjacent
// repeated entries.
int g=b.FieldNumber;
                // TryReadFieldHeader consumes the next header only if it is also field 3.
                // Otherwise the header stays for the outer loop. For example, fields 3,3,4 add two
                // players here and then case 4 reads EnterCount. The null cast selects the
                // ZhongShenDianPlayerData overload and asks it for a fresh object.
                do 	{var subItem = ProtoBuf.ProtoReader.StartSubItem(b);Shark.ZhongShenDianPlayerData h=Read((Shark.ZhongShenDianPlayerData)null,b);ProtoBuf.ProtoReader.EndSubItem(subItem,b);f.Add(h);}					while(b.TryReadFieldHeader(g));continue;case 4: if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    int i=b.ReadInt32();a.EnterCount=i;
                // An unrecognised field number is stored as extension data, so the matching Write
                // can emit it again. The break leaves only the switch, and the while loop goes on
                // to the next header.
                continue;default: if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
// Input with no fields never enters a case, so this line still returns a default instance instead
// of null.
if(a==null){var newTypedObject=new Shark.GLG_GetZhongShenDianRankData();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// RoomId (field 1) and Guid (field 2) are both plain numbers with no presence flag, so
        /// both are always written.
        /// </summary>
        private static void Write(GLG_KuaFuActivityRoomDel a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GLG_KuaFuActivityRoomDel))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_KuaFuActivityRoomDel),@a.GetType());
            int c=@a.RoomId;ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(c,b);
long d=@a.Guid;ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(d,b);
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// This Read follows the same pattern as the others. Each number read replaces the
        /// corresponding property, and unknown fields are stored as extension data.
        /// </summary>
        private static Shark.GLG_KuaFuActivityRoomDel Read(GLG_KuaFuActivityRoomDel a,ProtoReader b)
        {
            int fieldNumber;
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GLG_KuaFuActivityRoomDel();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    int d=b.ReadInt32();a.RoomId=d;
                continue;case 2: if(a==null){var newTypedObject=new Shark.GLG_KuaFuActivityRoomDel();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    long e=b.ReadInt64();a.Guid=e;
                continue;default: if(a==null){var newTypedObject=new Shark.GLG_KuaFuActivityRoomDel();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
if(a==null){var newTypedObject=new Shark.GLG_KuaFuActivityRoomDel();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// HostInternalIp (field 1) is written only when non-null. HostGuid, Result and CurSeason
        /// (fields 2 to 4) are always written, zeros included.
        /// </summary>
        private static void Write(GLG_SoloBotMatchEnd a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GLG_SoloBotMatchEnd))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_SoloBotMatchEnd),@a.GetType());
            string c=@a.HostInternalIp;if(c!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(c,b);}
long d=@a.HostGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(d,b);
int e=@a.Result;ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(e,b);
int f=@a.CurSeason;ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(f,b);
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// The local f holds Result (field 3) and is then reused to hold CurSeason (field 4).
        /// </summary>
        private static Shark.GLG_SoloBotMatchEnd Read(GLG_SoloBotMatchEnd a,ProtoReader b)
        {
            int fieldNumber;
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    string d=b.ReadString();if(d!=null)
{a.HostInternalIp=d;}
continue;case 2: if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    long e=b.ReadInt64();a.HostGuid=e;
                continue;case 3: if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    int f=b.ReadInt32();a.Result=f;
                continue;case 4: if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    f=b.ReadInt32();a.CurSeason=f;
                continue;default: if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
if(a==null){var newTypedObject=new Shark.GLG_SoloBotMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// Both host and guest carry an IP string and a guid. The strings (fields 1 and 3) are
        /// skipped when null, and the numeric fields 2 and 4 to 7 are always written.
        /// </summary>
        private static void Write(GLG_SoloMatchEnd a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GLG_SoloMatchEnd))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_SoloMatchEnd),@a.GetType());
            string c=@a.HostInternalIp;if(c!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(c,b);}
long d=@a.HostGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(d,b);
string e=@a.GuestInternalIp;if(e!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(e,b);}
long f=@a.GuestGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(f,b);
int g=@a.Result;ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(g,b);
int h=@a.CurSeason;ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(h,b);
int i=@a.EndState;ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(i,b);
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// Fields may arrive in any order. Each case writes one property and leaves the others
        /// untouched.
        /// </summary>
        private static Shark.GLG_SoloMatchEnd Read(GLG_SoloMatchEnd a,ProtoReader b)
        {
            int fieldNumber;
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    string d=b.ReadString();if(d!=null)
{a.HostInternalIp=d;}
continue;case 2: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    long e=b.ReadInt64();a.HostGuid=e;
                continue;case 3: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    // The string local d, first used for HostInternalIp, is reused here for
                    // GuestInternalIp. The null check again keeps any existing value.
                    d=b.ReadString();if(d!=null)
{a.GuestInternalIp=d;}
continue;case 4: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    e=b.ReadInt64();a.GuestGuid=e;
                continue;case 5: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    int f=b.ReadInt32();a.Result=f;
                continue;case 6: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    f=b.ReadInt32();a.CurSeason=f;
                continue;case 7: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    f=b.ReadInt32();a.EndState=f;
                continue;default: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
if(a==null){var newTypedObject=new Shark.GLG_SoloMatchEnd();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// Fields 3 to 8 depend on their Specified flags. CopySceneId (field 9) has no flag and is
        /// always written, and the two IP strings are written only when non-null.
        /// </summary>
        private static void Write(GLG_SoloMatchReady a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GLG_SoloMatchReady))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GLG_SoloMatchReady),@a.GetType());
            string c=@a.HostIp;if(c!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(c,b);}
string d=@a.GuestInternalIp;if(d!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(d,b);}
// When the flag is false, field 3 is left out entirely, even if SceneClassId holds a non-zero
// value. A reader then sees it as absent.
if(@a.SceneClassIdSpecified)
{int e=@a.SceneClassId;ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(e,b);}
if(@a.SceneInstIdSpecified)
{int f=@a.SceneInstId;ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(f,b);}
if(@a.HostGuidSpecified)
{long g=@a.HostGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(g,b);}
if(@a.GuestGuidSpecified)
{long h=@a.GuestGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(h,b);}
if(@a.HostPortSpecified)
{int i=@a.HostPort;ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(i,b);}
if(@a.GuestPortSpecified)
{int j=@a.GuestPort;ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(j,b);}
// Unlike fields 3 to 8, CopySceneId is written even when it is 0.
int k=@a.CopySceneId;ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(k,b);
string l=@a.HostInternalIp;if(l!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(l,b);}
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// Reading fields 3 to 8 also sets their Specified flags, so a later Write emits exactly
        /// the fields that arrived.
        /// </summary>
        private static Shark.GLG_SoloMatchReady Read(GLG_SoloMatchReady a,ProtoReader b)
        {
            int fieldNumber;
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    string d=b.ReadString();if(d!=null)
{a.HostIp=d;}
continue;case 2: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    d=b.ReadString();if(d!=null)
{a.GuestInternalIp=d;}
continue;case 3: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    int e=b.ReadInt32();a.SceneClassId=e;
// The flag is set even when the value read is 0, so an explicitly sent zero is still treated as
// present on the next Write.
a.SceneClassIdSpecified=true;
continue;case 4: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    e=b.ReadInt32();a.SceneInstId=e;
a.SceneInstIdSpecified=true;
continue;case 5: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    long f=b.ReadInt64();a.HostGuid=f;
a.HostGuidSpecified=true;
continue;case 6: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    f=b.ReadInt64();a.GuestGuid=f;
a.GuestGuidSpecified=true;
continue;case 7: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    e=b.ReadInt32();a.HostPort=e;
a.HostPortSpecified=true;
continue;case 8: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    e=b.ReadInt32();a.GuestPort=e;
a.GuestPortSpecified=true;
continue;case 9: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    // CopySceneId has no presence flag to set, matching its unconditional write.
                    e=b.ReadInt32();a.CopySceneId=e;
                continue;case 10: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    d=b.ReadString();if(d!=null)
{a.HostInternalIp=d;}
continue;default: if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
if(a==null){var newTypedObject=new Shark.GLG_SoloMatchReady();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// Charguid (field 1) is always written. JPushId (field 2) is written only when non-null.
        /// </summary>
        private static void Write(GuidJPushPair a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GuidJPushPair))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GuidJPushPair),@a.GetType());
            long c=@a.Charguid;ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(c,b);string d=@a.JPushId;if(d!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(d,b);}
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
        /// <summary>
        /// A missing JPushId field leaves the property at its default or existing value, because
        /// only a non-null read string is assigned.
        /// </summary>
        private static Shark.GuidJPushPair Read(GuidJPushPair a,ProtoReader b)
        {
            int fieldNumber;
                while((fieldNumber = b.ReadFieldHeader())>0)switch(fieldNumber){case 1: if(a==null){var newTypedObject=new Shark.GuidJPushPair();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    long d=b.ReadInt64();a.Charguid=d;
                continue;case 2: if(a==null){var newTypedObject=new Shark.GuidJPushPair();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
                    string e=b.ReadString();if(e!=null)
{a.JPushId=e;}
continue;default: if(a==null){var newTypedObject=new Shark.GuidJPushPair();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
b.AppendExtensionData(a);break;}
if(a==null){var newTypedObject=new Shark.GuidJPushPair();ProtoBuf.ProtoReader.NoteObject(newTypedObject,b);a=newTypedObject;}
return a;
        }
        /// <summary>
        /// The numeric fields 1, 3 to 5, 7 and 9 to 12 are always written. The strings and
        /// GuildAlert are written only when non-null, and fields 13 to 16 also depend on their
        /// Specified flags.
        /// </summary>
        private static void Write(GuildMsg a, ProtoWriter b)
        {
            if(@a.GetType()!=typeof(Shark.GuildMsg))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Shark.GuildMsg),@a.GetType());
            long c=@a.GuildId;ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(c,b);string d=@a.GuildName;if(d!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(d,b);}
int e=@a.GuildPosition;ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(e,b);
int f=@a.GuildSceneInstId;ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(f,b);
// GuildAlert is nested as field 6 through the SMDGuildAlert Write overload. When GuildAlert is
// null, no header or length prefix is emitted.
long g=@a.ApplyedGuildId;ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(g,b);Shark.SMDGuildAlert h=@a.GuildAlert;if(h!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.String,b);ProtoBuf.SubItemToken i=ProtoBuf.ProtoWriter.StartSubItem(h,b);Write(h,b);ProtoBuf.ProtoWriter.EndSubItem(i,b);}
long j=@a.SenderGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(j,b);string k=@a.SenderName;if(k!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(k,b);}
long l=@a.ReceiverGuid;ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(l,b);
long m=@a.SendTime;ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt64(m,b);
int n=@a.EventType;ProtoBuf.ProtoWriter.WriteFieldHeader(11,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(n,b);
int o=@a.DataType;ProtoBuf.ProtoWriter.WriteFieldHeader(12,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(o,b);
if(@a.GuildLevelSpecified)
{int p=@a.GuildLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(13,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(p,b);}
if(@a.GuildFormationLevelSpecified)
{int q=@a.GuildFormationLevel;ProtoBuf.ProtoWriter.WriteFieldHeader(14,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(q,b);}
// GuildDesc needs both GuildDescSpecified to be true and a non-null value. A set flag with a null
// description writes nothing.
if(@a.GuildDescSpecified)
{string r=@a.GuildDesc;if(r!=null)
{ProtoBuf.ProtoWriter.WriteFieldHeader(15,ProtoBuf.WireType.String,b);ProtoBuf.ProtoWriter.WriteString(r,b);}
}
// Field 16 is the first one whose header no longer fits in one byte. The header is (16<<3)|0 =
// 128, which is the two-byte varint 0x80 0x01.
if(@a.GuildCapitalSpecified)
{int s=@a.GuildCapital;ProtoBuf.ProtoWriter.WriteFieldHeader(16,ProtoBuf.WireType.Variant,b);ProtoBuf.ProtoWriter.WriteInt32(s,b);}
// Any retained unknown fields go last, after field 16.
ProtoBuf.ProtoWriter.AppendExtensionData(a,b);
        }
    }

#pragma warning restore CS1591, CS0612, CS0618, CS3021
