using System;
using ProtoBuf;
using ProtoBuf.Meta;

// WARNING: THIS IS A GENERATED CLASS! DO NOT EDIT UNLESS YOU ARE PREPARED FOR ALL YOUR CHANGES TO DISSAPEAR! USE PARTIAL CLASSES
public sealed partial class ProtobufSerializer : TypeModel {
    private static Shark.RelicShopData Read(Shark.RelicShopData obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.TabId = num3;
                    obj.TabIdSpecified = true;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.BuyCount = num4;
                    obj.BuyCountSpecified = true;
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    int num5 = source.ReadInt32();
                    obj.PushCount = num5;
                    obj.PushCountSpecified = true;
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    long num2 = source.ReadInt64();
                    obj.ItemValidTime = num2;
                    obj.ItemValidTimeSpecified = true;
                    continue;
                }
                case 5: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    long num6 = source.ReadInt64();
                    obj.CoolingTime = num6;
                    obj.CoolingTimeSpecified = true;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.RelicShopData local;
                        ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.RelicShopData local;
            ProtoReader.NoteObject((object) (local = new Shark.RelicShopData()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SameSceneUserInfo obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SameSceneUserInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SameSceneUserInfo), type);

        // field(1, [main], o={Shark.SameSceneUserInfo} | Guid)
        long num = obj.Guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num, dest);

        // field(2, [main], o={Shark.SameSceneUserInfo} | Name)
        string str;
        if ((str = obj.Name) != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }

        // field(3, [main], o={Shark.SameSceneUserInfo} | Realm)
        int num2 = obj.Realm;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        // field(4, [main], o={Shark.SameSceneUserInfo} | Level)
        int num3 = obj.Level;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);

        // field(5, [main], o={Shark.SameSceneUserInfo} | MenPai)
        int num4 = obj.MenPai;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);

        // field(6, [main], o={Shark.SameSceneUserInfo} | Occupation)
        int num5 = obj.Occupation;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);

        // field(7, [main], o={Shark.SameSceneUserInfo} | Sex)
        int num6 = obj.Sex;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num6, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SameSceneUserInfo Read(Shark.SameSceneUserInfo obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    long num3 = source.ReadInt64();
                    obj.Guid = num3;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    string str;
                    if ((str = source.ReadString()) != null) {
                        obj.Name = str;
                    }
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    int num2 = source.ReadInt32();
                    obj.Realm = num2;
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.Level = num4;
                    continue;
                }
                case 5: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    int num5 = source.ReadInt32();
                    obj.MenPai = num5;
                    continue;
                }
                case 6: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    int num6 = source.ReadInt32();
                    obj.Occupation = num6;
                    continue;
                }
                case 7: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    int num7 = source.ReadInt32();
                    obj.Sex = num7;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SameSceneUserInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SameSceneUserInfo local;
            ProtoReader.NoteObject((object) (local = new Shark.SameSceneUserInfo()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SearchUnit obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SearchUnit)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SearchUnit), type);
        Shark.SMDFriendMember smdfriendMember;
        if ((smdfriendMember = obj.FriendMember) != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(smdfriendMember, dest);
            Write(smdfriendMember, dest);
            ProtoWriter.EndSubItem(token, dest);
        }

        // field(2, [main], o={Shark.SearchUnit} | RecommendType)
        int num = obj.RecommendType;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SearchUnit Read(Shark.SearchUnit obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SearchUnit local2;
                        ProtoReader.NoteObject((object) (local2 = new Shark.SearchUnit()), source);
                        obj = local2;
                    }
                    Shark.SMDFriendMember local = obj.FriendMember;
                    SubItemToken sub = ProtoReader.StartSubItem(source);
                    Shark.SMDFriendMember member = Read(local, source);
                    ProtoReader.EndSubItem(sub, source);
                    Shark.SMDFriendMember smdfriendMember;
                    if ((smdfriendMember = member) != null) {
                        obj.FriendMember = smdfriendMember;
                    }
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SearchUnit local2;
                        ProtoReader.NoteObject((object) (local2 = new Shark.SearchUnit()), source);
                        obj = local2;
                    }
                    int num2 = source.ReadInt32();
                    obj.RecommendType = num2;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SearchUnit local2;
                        ProtoReader.NoteObject((object) (local2 = new Shark.SearchUnit()), source);
                        obj = local2;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SearchUnit local2;
            ProtoReader.NoteObject((object) (local2 = new Shark.SearchUnit()), source);
            obj = local2;
        }
        return obj;
    }

    private static void Write(Shark.ShopGoodsInfo obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.ShopGoodsInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.ShopGoodsInfo), type);

        // field(1, [main], o={Shark.ShopGoodsInfo} | GoodsId)
        int num = obj.GoodsId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        // field(2, [main], o={Shark.ShopGoodsInfo} | ItemId)
        int num2 = obj.ItemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        // field(3, [main], o={Shark.ShopGoodsInfo} | Count)
        int num3 = obj.Count;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);

        // field(4, [main], o={Shark.ShopGoodsInfo} | Price)
        int num4 = obj.Price;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);

        // field(5, [main], o={Shark.ShopGoodsInfo} | MoneyType)
        int num5 = obj.MoneyType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num5, dest);

        if (obj.VipLvlSpecified) {
            int num6 = obj.VipLvl;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }

        if (obj.DiscountSpecified) {
            int num7 = obj.Discount;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num7, dest);
        }

        if (obj.Price2Specified) {
            int num8 = obj.Price2;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num8, dest);
        }

        if (obj.MoneyType2Specified) {
            int num9 = obj.MoneyType2;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num9, dest);
        }

        if (obj.VipVisibleSpecified) {
            int num10 = obj.VipVisible;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num10, dest);
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.ShopGoodsInfo Read(Shark.ShopGoodsInfo obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.GoodsId = num3;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.ItemId = num4;
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num5 = source.ReadInt32();
                    obj.Count = num5;
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num6 = source.ReadInt32();
                    obj.Price = num6;
                    continue;
                }
                case 5: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num7 = source.ReadInt32();
                    obj.MoneyType = num7;
                    continue;
                }
                case 6: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num8 = source.ReadInt32();
                    obj.VipLvl = num8;
                    obj.VipLvlSpecified = true;
                    continue;
                }
                case 7: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num9 = source.ReadInt32();
                    obj.Discount = num9;
                    obj.DiscountSpecified = true;
                    continue;
                }
                case 8: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num2 = source.ReadInt32();
                    obj.Price2 = num2;
                    obj.Price2Specified = true;
                    continue;
                }
                case 9: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num10 = source.ReadInt32();
                    obj.MoneyType2 = num10;
                    obj.MoneyType2Specified = true;
                    continue;
                }
                case 10: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    int num11 = source.ReadInt32();
                    obj.VipVisible = num11;
                    obj.VipVisibleSpecified = true;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.ShopGoodsInfo local;
                        ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.ShopGoodsInfo local;
            ProtoReader.NoteObject((object) (local = new Shark.ShopGoodsInfo()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SkillAddtion obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SkillAddtion)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SkillAddtion), type);

        // field(1, [main], o={Shark.SkillAddtion} | SkillBaseId)
        int num = obj.SkillBaseId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        // field(2, [main], o={Shark.SkillAddtion} | SkillAddLevel)
        int num2 = obj.SkillAddLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SkillAddtion Read(Shark.SkillAddtion obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SkillAddtion local;
                        ProtoReader.NoteObject((object) (local = new Shark.SkillAddtion()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.SkillBaseId = num3;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SkillAddtion local;
                        ProtoReader.NoteObject((object) (local = new Shark.SkillAddtion()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.SkillAddLevel = num4;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SkillAddtion local;
                        ProtoReader.NoteObject((object) (local = new Shark.SkillAddtion()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SkillAddtion local;
            ProtoReader.NoteObject((object) (local = new Shark.SkillAddtion()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SMDAchievementUnitData obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SMDAchievementUnitData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDAchievementUnitData), type);

        // field(1, [main], o={Shark.SMDAchievementUnitData} | Id)
        int num = obj.Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        // field(2, [main], o={Shark.SMDAchievementUnitData} | Progress)
        long num2 = obj.Progress;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num2, dest);

        // field(3, [main], o={Shark.SMDAchievementUnitData} | Status)
        int num3 = obj.Status;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);

        // field(4, [main], o={Shark.SMDAchievementUnitData} | AchieveTime)
        long num4 = obj.AchieveTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num4, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SMDAchievementUnitData Read(Shark.SMDAchievementUnitData obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SMDAchievementUnitData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
                        obj = local;
                    }
                    int num2 = source.ReadInt32();
                    obj.Id = num2;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SMDAchievementUnitData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
                        obj = local;
                    }
                    long num4 = source.ReadInt64();
                    obj.Progress = num4;
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.SMDAchievementUnitData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.Status = num3;
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        Shark.SMDAchievementUnitData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
                        obj = local;
                    }
                    long num5 = source.ReadInt64();
                    obj.AchieveTime = num5;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SMDAchievementUnitData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SMDAchievementUnitData local;
            ProtoReader.NoteObject((object) (local = new Shark.SMDAchievementUnitData()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SMDActivateProcess obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SMDActivateProcess)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDActivateProcess), type);

        // field(1, [main], o={Shark.SMDActivateProcess} | ActivateId)
        int num = obj.ActivateId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        // field(2, [main], o={Shark.SMDActivateProcess} | ProcessIndex)
        int num2 = obj.ProcessIndex;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SMDActivateProcess Read(Shark.SMDActivateProcess obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SMDActivateProcess local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivateProcess()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.ActivateId = num3;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SMDActivateProcess local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivateProcess()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.ProcessIndex = num4;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SMDActivateProcess local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivateProcess()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SMDActivateProcess local;
            ProtoReader.NoteObject((object) (local = new Shark.SMDActivateProcess()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SMDActivityAvatarData obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SMDActivityAvatarData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDActivityAvatarData), type);

        // field(1, [main], o={Shark.SMDActivityAvatarData} | Level)
        int num = obj.Level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);

        // field(2, [main], o={Shark.SMDActivityAvatarData} | CurExp)
        int num2 = obj.CurExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        // field(3, [main], o={Shark.SMDActivityAvatarData} | CurActiveAvatarID)
        int num3 = obj.CurActiveAvatarID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SMDActivityAvatarData Read(Shark.SMDActivityAvatarData obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SMDActivityAvatarData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityAvatarData()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.Level = num3;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SMDActivityAvatarData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityAvatarData()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.CurExp = num4;
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.SMDActivityAvatarData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityAvatarData()), source);
                        obj = local;
                    }
                    int num5 = source.ReadInt32();
                    obj.CurActiveAvatarID = num5;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SMDActivityAvatarData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityAvatarData()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SMDActivityAvatarData local;
            ProtoReader.NoteObject((object) (local = new Shark.SMDActivityAvatarData()), source);
            obj = local;
        }
        return obj;
    }

    private static void Write(Shark.SMDActivityCommonData obj, ProtoWriter dest) {
        Type type = obj.GetType();
        if (type != typeof(Shark.SMDActivityCommonData)) TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDActivityCommonData), type);

        if (obj.TianCiHongFuBsseIdSpecified) {
            int num = obj.TianCiHongFuBsseId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }

        if (obj.TianCiHongFuWordLevelSpecified) {
            int num2 = obj.TianCiHongFuWordLevel;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }

        if (obj.StarWishBsseIdSpecified) {
            int num3 = obj.StarWishBsseId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }

        if (obj.StarWishWordLevelSpecified) {
            int num4 = obj.StarWishWordLevel;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }

        ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static Shark.SMDActivityCommonData Read(Shark.SMDActivityCommonData obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (obj == null) {
                        Shark.SMDActivityCommonData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
                        obj = local;
                    }
                    int num3 = source.ReadInt32();
                    obj.TianCiHongFuBsseId = num3;
                    obj.TianCiHongFuBsseIdSpecified = true;
                    continue;
                }
                case 2: {
                    if (obj == null) {
                        Shark.SMDActivityCommonData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
                        obj = local;
                    }
                    int num4 = source.ReadInt32();
                    obj.TianCiHongFuWordLevel = num4;
                    obj.TianCiHongFuWordLevelSpecified = true;
                    continue;
                }
                case 3: {
                    if (obj == null) {
                        Shark.SMDActivityCommonData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
                        obj = local;
                    }
                    int num2 = source.ReadInt32();
                    obj.StarWishBsseId = num2;
                    obj.StarWishBsseIdSpecified = true;
                    continue;
                }
                case 4: {
                    if (obj == null) {
                        Shark.SMDActivityCommonData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
                        obj = local;
                    }
                    int num5 = source.ReadInt32();
                    obj.StarWishWordLevel = num5;
                    obj.StarWishWordLevelSpecified = true;
                    continue;
                }
                default: {
                    if (obj == null) {
                        Shark.SMDActivityCommonData local;
                        ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
                        obj = local;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }

        if (obj == null) {
            Shark.SMDActivityCommonData local;
            ProtoReader.NoteObject((object) (local = new Shark.SMDActivityCommonData()), source);
            obj = local;
        }
        return obj;
    }
}
    #pragma warning restore 219, 612, 618
