/*
 * Converts game records to and from the protobuf wire format through static Read and Write
 * overloads on a partial TypeModel subclass: one reads a player base record (SMDBaseData), and a
 * matching pair reads and writes battlefield camp data together with its nested camp role entries.
 * Each Read takes either an existing object to merge into or null, and walks the stream one field
 * header at a time until the reader reports the end of the current message. The camp Read and
 * Write hand every list entry to the role-data overloads inside a length-prefixed sub-message, so
 * the same reader or writer is shared across both levels. Fields whose numbers have no case are
 * kept as extension data on the object, and each Write emits an object's stored extension data
 * after its known fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;
using Shark;
  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Fills an SMDBaseData from the current message, field by field, and returns it. A non-null
    /// obj is updated in place: only the fields present in the stream are overwritten, so if obj
    /// had Level 10 and the stream holds only field 5, Level stays 10 and YuanBao takes the new
    /// value. With a null obj, an instance is created on the first field, or at the end for an
    /// empty message, so the method's return value is never null.
    /// </summary>
    private static global::Shark.SMDBaseData Read(global::Shark.SMDBaseData obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns the next field number and returns 0 at the end of the current
      // message or stream, which ends the loop; each pass handles exactly one field and its value.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        // Each case simply assigns, so if a field number appears twice in the stream, the later
        // value replaces the earlier one.
        switch (field)
        {
          // Every case repeats this lazy-creation block, so a new object is made only when the
          // caller passed null and only once the first field is reached.
          case 1:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              // The new instance is registered with the reader before any field is stored, which
              // protobuf-net's object tracking expects for objects created during a read.
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // The numeric Read calls decode the value according to the wire type carried in the
            // header just read, so fields 1, 6 to 9 and the other long members go through
            // ReadInt64 and most counters through ReadInt32.
            long charGuid = reader.ReadInt64();
            obj.CharGuid = charGuid;
            continue;
          case 2:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            string account = reader.ReadString();
            // A string is assigned only when ReadString returns non-null; otherwise the member
            // keeps whatever value obj already held, which matters when merging into an existing
            // object.
            if (account != null)
            {
              obj.Account = account;
              continue;
            }
            continue;
          case 3:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            string name = reader.ReadString();
            if (name != null)
            {
              obj.Name = name;
              continue;
            }
            continue;
          case 4:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int level = reader.ReadInt32();
            obj.Level = level;
            continue;
          case 5:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int yuanBao = reader.ReadInt32();
            obj.YuanBao = yuanBao;
            continue;
          case 6:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long money = reader.ReadInt64();
            obj.Money = money;
            continue;
          case 7:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long bindMoney = reader.ReadInt64();
            obj.BindMoney = bindMoney;
            continue;
          case 8:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long exp = reader.ReadInt64();
            obj.Exp = exp;
            continue;
          case 9:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long hp = reader.ReadInt64();
            obj.Hp = hp;
            continue;
          case 10:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int ap = reader.ReadInt32();
            obj.Ap = ap;
            continue;
          case 11:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int bagSizeYBUnlocked = reader.ReadInt32();
            obj.BagSizeYBUnlocked = bagSizeYBUnlocked;
            continue;
          case 12:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int bagSizeItemUnlocked = reader.ReadInt32();
            obj.BagSizeItemUnlocked = bagSizeItemUnlocked;
            continue;
          case 13:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int offLineExp = reader.ReadInt32();
            obj.OffLineExp = offLineExp;
            continue;
          case 14:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int menPai = reader.ReadInt32();
            obj.MenPai = menPai;
            continue;
          case 15:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // Fields 15, 16, 27 to 29 and 61 fill the current-scene members; fields 33 to 37 and
            // 62 fill the matching LastScene members and are read with the same calls.
            int sceneClassId = reader.ReadInt32();
            obj.SceneClassId = sceneClassId;
            continue;
          case 16:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int sceneInstId = reader.ReadInt32();
            obj.SceneInstId = sceneInstId;
            continue;
          case 17:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int bianShenId = reader.ReadInt32();
            obj.BianShenId = bianShenId;
            continue;
          case 18:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int bianShenLeftTime = reader.ReadInt32();
            obj.BianShenLeftTime = bianShenLeftTime;
            continue;
          case 19:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int cuiTiLvl = reader.ReadInt32();
            obj.CuiTiLvl = cuiTiLvl;
            continue;
          case 20:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int cuiTiExp = reader.ReadInt32();
            obj.CuiTiExp = cuiTiExp;
            continue;
          case 21:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int sense = reader.ReadInt32();
            obj.Sense = sense;
            continue;
          case 22:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int wingBigLvl = reader.ReadInt32();
            obj.WingBigLvl = wingBigLvl;
            continue;
          case 23:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int wingSmallLvl = reader.ReadInt32();
            obj.WingSmallLvl = wingSmallLvl;
            continue;
          case 24:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int wingExp = reader.ReadInt32();
            obj.WingExp = wingExp;
            continue;
          case 25:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int wingId = reader.ReadInt32();
            obj.WingId = wingId;
            continue;
          case 26:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int tattooLvl = reader.ReadInt32();
            obj.TattooLvl = tattooLvl;
            continue;
          case 27:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // The scene position and angle fields are read as single-precision floats, so they
            // carry float precision, not double.
            float scenePosX = reader.ReadSingle();
            obj.ScenePosX = scenePosX;
            continue;
          case 28:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float scenePosY = reader.ReadSingle();
            obj.ScenePosY = scenePosY;
            continue;
          case 29:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float scenePosZ = reader.ReadSingle();
            obj.ScenePosZ = scenePosZ;
            continue;
          case 30:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int realmBigLevel = reader.ReadInt32();
            // Fields 30 to 32 are stored directly into the m_-prefixed members rather than through
            // properties named like the other fields.
            obj.m_RealmBigLevel = realmBigLevel;
            continue;
          case 31:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int realmSmallLevel = reader.ReadInt32();
            obj.m_RealmSmallLevel = realmSmallLevel;
            continue;
          case 32:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int realmExp = reader.ReadInt32();
            obj.m_RealmExp = realmExp;
            continue;
          case 33:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int lastSceneClassId = reader.ReadInt32();
            obj.LastSceneClassId = lastSceneClassId;
            continue;
          case 34:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int lastSceneInstId = reader.ReadInt32();
            obj.LastSceneInstId = lastSceneInstId;
            continue;
          case 35:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float lastScenePosX = reader.ReadSingle();
            obj.LastScenePosX = lastScenePosX;
            continue;
          case 36:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float lastScenePosY = reader.ReadSingle();
            obj.LastScenePosY = lastScenePosY;
            continue;
          case 37:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float lastScenePosZ = reader.ReadSingle();
            obj.LastScenePosZ = lastScenePosZ;
            continue;
          case 38:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // Fields 38 and 39 are the only booleans in this record; ReadBoolean turns the varint
            // value into a bool.
            bool isFlyState = reader.ReadBoolean();
            obj.IsFlyState = isFlyState;
            continue;
          case 39:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            bool isFlyStateLastScene = reader.ReadBoolean();
            obj.IsFlyStateLastScene = isFlyStateLastScene;
            continue;
          case 40:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int selfZhenFaId = reader.ReadInt32();
            obj.SelfZhenFaId = selfZhenFaId;
            continue;
          case 41:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long guildId = reader.ReadInt64();
            obj.GuildId = guildId;
            continue;
          case 42:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int curContribute = reader.ReadInt32();
            obj.CurContribute = curContribute;
            continue;
          case 43:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int frozenContribute = reader.ReadInt32();
            obj.FrozenContribute = frozenContribute;
            continue;
          case 44:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int vipExp = reader.ReadInt32();
            obj.VipExp = vipExp;
            continue;
          case 45:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int mountId = reader.ReadInt32();
            obj.MountId = mountId;
            continue;
          case 46:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int fuTiValue = reader.ReadInt32();
            obj.FuTiValue = fuTiValue;
            continue;
          case 47:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int fuTiLevel = reader.ReadInt32();
            obj.FuTiLevel = fuTiLevel;
            continue;
          case 48:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int fuTiExp = reader.ReadInt32();
            obj.FuTiExp = fuTiExp;
            continue;
          case 49:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int achievementPoint = reader.ReadInt32();
            obj.AchievementPoint = achievementPoint;
            continue;
          case 50:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int currentTitle = reader.ReadInt32();
            obj.CurrentTitle = currentTitle;
            continue;
          case 51:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int arenaMoney = reader.ReadInt32();
            obj.ArenaMoney = arenaMoney;
            continue;
          case 52:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int curModelVisualId = reader.ReadInt32();
            obj.CurModelVisualId = curModelVisualId;
            continue;
          case 53:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // Poses is read as a 64-bit integer, like the currency, experience and time values in
            // fields 6 to 9, 41, 63, 66, 68, 71 and 74.
            long poses = reader.ReadInt64();
            obj.Poses = poses;
            continue;
          case 54:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int pkValue = reader.ReadInt32();
            obj.PkValue = pkValue;
            continue;
          case 55:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int pvpMoney = reader.ReadInt32();
            obj.PvpMoney = pvpMoney;
            continue;
          case 56:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int leaderValue = reader.ReadInt32();
            obj.LeaderValue = leaderValue;
            continue;
          case 57:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int curTeamShipId = reader.ReadInt32();
            obj.CurTeamShipId = curTeamShipId;
            continue;
          case 58:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int chivalrous = reader.ReadInt32();
            obj.Chivalrous = chivalrous;
            continue;
          case 59:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int curStorySceneId = reader.ReadInt32();
            obj.CurStorySceneId = curStorySceneId;
            continue;
          case 60:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int curActivityNum = reader.ReadInt32();
            obj.CurActivityNum = curActivityNum;
            continue;
          case 61:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float sceneAngle = reader.ReadSingle();
            obj.SceneAngle = sceneAngle;
            continue;
          case 62:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            float lastSceneAngle = reader.ReadSingle();
            obj.LastSceneAngle = lastSceneAngle;
            continue;
          case 63:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long dbVersion = reader.ReadInt64();
            obj.DBVersion = dbVersion;
            continue;
          case 64:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int onlineState = reader.ReadInt32();
            obj.OnlineState = onlineState;
            continue;
          case 65:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int bindYuanBao = reader.ReadInt32();
            obj.BindYuanBao = bindYuanBao;
            continue;
          case 66:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long offlineTime = reader.ReadInt64();
            obj.OfflineTime = offlineTime;
            continue;
          case 67:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int minutesOC = reader.ReadInt32();
            obj.MinutesOC = minutesOC;
            continue;
          case 68:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long timeInterruptOC = reader.ReadInt64();
            obj.TimeInterruptOC = timeInterruptOC;
            continue;
          case 69:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // ExpRate is the single float in this record that is not part of a scene position or
            // angle.
            float expRate = reader.ReadSingle();
            obj.ExpRate = expRate;
            continue;
          case 70:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int expRateSecs = reader.ReadInt32();
            obj.ExpRateSecs = expRateSecs;
            continue;
          case 71:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long createTime = reader.ReadInt64();
            obj.CreateTime = createTime;
            continue;
          case 72:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            string channelId = reader.ReadString();
            if (channelId != null)
            {
              // Fields 72 and 73 write into the lower-case members channel_id and sex; channel_id
              // follows the same null check as the other strings.
              obj.channel_id = channelId;
              continue;
            }
            continue;
          case 73:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int sex = reader.ReadInt32();
            obj.sex = sex;
            continue;
          case 74:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            long combatPower = reader.ReadInt64();
            obj.CombatPower = combatPower;
            continue;
          case 75:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            int blackCardTicket = reader.ReadInt32();
            obj.BlackCardTicket = blackCardTicket;
            continue;
          case 76:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            string platformId = reader.ReadString();
            if (platformId != null)
            {
              // platform_id is assigned only when the string is non-null, but the flag below is
              // set on every occurrence of field 76, so a present field 76 always marks the member
              // as specified.
              obj.platform_id = platformId;
            }
            obj.platform_idSpecified = true;
            continue;
          // Field numbers with no case, meaning anything above 76 here, are not dropped:
          // AppendExtensionData stores the raw field on obj through its IExtensible contract so it
          // can be written out again.
          default:
            if (obj == null)
            {
              global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // The cast requires SMDBaseData to implement IExtensible; an object that did not would
            // fail here with a cast error on the first unknown field.
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // Reached when the message had no fields at all and the caller passed null, so an empty
      // message still yields a default-constructed, registered instance.
      if (obj == null)
      {
        global::Shark.SMDBaseData instance = new global::Shark.SMDBaseData();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }
    /// <summary>
    /// Writes the fields of one SMDBattlefieldCampData in the order 1, 2, 3, then any extension
    /// data, and recurses into the role-data Write for each list entry.
    /// </summary>
    private static void Write(global::Shark.SMDBattlefieldCampData obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type is accepted; a subclass instance is rejected through
      // ThrowUnexpectedSubtype, because this writer knows only the base fields.
      if (obj.GetType() != typeof (global::Shark.SMDBattlefieldCampData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.SMDBattlefieldCampData), obj.GetType());
      // Output depends on the Specified flag, not the value: a CampLevel of 0 with the flag set is
      // still written, while a non-zero CampLevel with the flag cleared is left out.
      if (obj.CampLevelSpecified)
      {
        int campLevel = obj.CampLevel;
        // A varint header is the field number shifted left by three with wire type 0, so field 1
        // is the byte 0x08 and field 2 is 0x10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // As a protobuf int32 varint, a small positive value takes one byte, while a negative
        // value is sign-extended and takes ten.
        global::ProtoBuf.ProtoWriter.WriteInt32(campLevel, writer);
      }
      if (obj.BuildNumSpecified)
      {
        int buildNum = obj.BuildNum;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(buildNum, writer);
      }
      List<SMDBattlefieldCampRoleData> battlefieldCampRoleDataList = obj.BattlefieldCampRoleDataList;
      // A null list and an empty list both produce no field 3 at all, so a reader cannot tell them
      // apart.
      if (battlefieldCampRoleDataList != null)
      {
        // Each entry becomes its own field 3 record; embedded messages cannot be packed, so the
        // header is repeated once per entry.
        foreach (SMDBattlefieldCampRoleData current in battlefieldCampRoleDataList)
        {
          // Wire type String is protobuf wire type 2, length-delimited, so the header byte for
          // field 3 is 0x1A, followed by the entry's byte length.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          // StartSubItem opens the length-prefixed frame and EndSubItem closes it after the nested
          // write, using the token to match the pair; the two must wrap exactly one nested Write,
          // in this order.
          SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) current, writer);
          ProtobufSerializer.Write(current, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      // Unknown fields kept from an earlier read are emitted after the known ones, so a
      // read-then-write round trip preserves them.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Reads one SMDBattlefieldCampData using the same merge and lazy-creation rules as the
    /// base-record reader, returning a non-null object in every case.
    /// </summary>
    private static global::Shark.SMDBattlefieldCampData Read(global::Shark.SMDBattlefieldCampData obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              global::Shark.SMDBattlefieldCampData instance = new global::Shark.SMDBattlefieldCampData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // Setting the Specified flag when the field is read pairs with Write, which emits the
            // field only when the flag is set, so a value read as 0 is written back as 0 and not
            // omitted.
            obj.CampLevel = reader.ReadInt32();
            obj.CampLevelSpecified = true;
            continue;
          case 2:
            if (obj == null)
            {
              global::Shark.SMDBattlefieldCampData instance = new global::Shark.SMDBattlefieldCampData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            obj.BuildNum = reader.ReadInt32();
            obj.BuildNumSpecified = true;
            continue;
          case 3:
            if (obj == null)
            {
              global::Shark.SMDBattlefieldCampData instance = new global::Shark.SMDBattlefieldCampData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            // When the object already has a list, the decoded entries are added after its existing
            // entries, so merging two messages concatenates their role lists.
            List<SMDBattlefieldCampRoleData> roleDataList = obj.BattlefieldCampRoleDataList ?? new List<SMDBattlefieldCampRoleData>();
            // The current field number, 3 here, is kept so the loop below can recognise further
            // entries of the same repeated field.
            int fieldNumber = reader.FieldNumber;
            do
            {
              List<SMDBattlefieldCampRoleData> battlefieldCampRoleDataList = roleDataList;
              // StartSubItem reads the length prefix and limits the reader to that many bytes, so
              // the nested Read stops at the end of the entry; EndSubItem then returns to the
              // outer message.
              SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Passing null makes the role-data reader build a fresh object for every entry, so
              // no two list items share an instance.
              SMDBattlefieldCampRoleData battlefieldCampRoleData = ProtobufSerializer.Read((global::Shark.SMDBattlefieldCampRoleData) null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
              battlefieldCampRoleDataList.Add(battlefieldCampRoleData);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
            continue;
          // As in the base-record reader, field numbers other than 1 to 3 are kept as extension
          // data on the object.
          default:
            if (obj == null)
            {
              global::Shark.SMDBattlefieldCampData instance = new global::Shark.SMDBattlefieldCampData();
              global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
              obj = instance;
            }
            reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
            continue;
        }
      }
      // Handles an empty camp message when no object was passed, returning a new instance; the
      // nested call at 881 relies on this to get an object for an empty role entry.
      if (obj == null)
      {
        global::Shark.SMDBattlefieldCampData instance = new global::Shark.SMDBattlefieldCampData();
        global::ProtoBuf.ProtoReader.NoteObject((object) instance, reader);
        obj = instance;
      }
      return obj;
    }

    /// <summary>
    /// Writes one SMDBattlefieldCampRoleData as three optional varint fields, 1 to 3, followed by
    /// any extension data; the camp Write calls it inside an open sub-item frame, which supplies
    /// the length prefix.
    /// </summary>
    private static void Write(global::Shark.SMDBattlefieldCampRoleData obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The same exact-type check as in the camp writer; a subclass of the role type is rejected
      // before any bytes are written for it.
      if (obj.GetType() != typeof (global::Shark.SMDBattlefieldCampRoleData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Shark.SMDBattlefieldCampRoleData), obj.GetType());
      // Each of the three fields is guarded by its own Specified flag, so an entry with no flags
      // set and no extension data writes zero bytes, and its frame carries a length of 0.
      if (obj.RoleBaseIdSpecified)
      {
        int roleBaseId = obj.RoleBaseId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(roleBaseId, writer);
      }
      if (obj.StatusSpecified)
      {
        int status = obj.Status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(status, writer);
      }
      if (obj.ObjIdSpecified)
      {
        int objId = obj.ObjId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(objId, writer);
      }
      // Extension data goes last, after field 3, matching the order used by the camp writer.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
  }
