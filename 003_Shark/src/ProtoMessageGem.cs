/*
 * Declares protobuf-net message contracts for request and reply pairs covering support rewards and
 * chests, achievement rewards, copy-scene sweeping and buying, pet soul stones, gem level-ups and
 * a guild warehouse. The classes only hold data. Each property maps to a numbered field, and the
 * serializer reads and writes the private backing fields through those properties. Required
 * scalars are written on every serialization, even at zero. Optional scalars sit in nullable
 * backing fields whose presence is exposed through a paired Specified property and private
 * ShouldSerialize and Reset methods. List properties are read-only and filled in place, and each
 * class keeps an extension object so fields with unknown numbers survive a read and rewrite.
 */
namespace Shark
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;

    // 应援领取奖励
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_YingYanLevelEnd_Ret")]
    public class GC_YingYanLevelEnd_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 of the reply. Because it is required, it is written even when it holds 0, so a
        /// reader always finds a value. TwosComplement encodes it as a plain varint, which costs
        /// ten bytes for any negative amount.
        /// </summary>
        private long _Money;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Money  //可得金币数
        {
            get { return _Money; }
            set { _Money = value; }
        }
        /// <summary>
        /// Field 2, also required and a 64-bit varint, so large experience totals fit without
        /// overflow on either side.
        /// </summary>
        private long _Exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp  //可得经验值
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// Field 3 is a 32-bit int, unlike the two long fields above. A receiver decoding it into a
        /// wider type still gets the same value.
        /// </summary>
        private int _Count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count   //获得的应援次数
        {
            get { return _Count; }
            set { _Count = value; }
        }
        /// <summary>
        /// Backing store for extension data. It stays null until GetExtensionObject is called with
        /// createIfMissing true, at which point the library allocates it through the ref parameter.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension hook is reachable only through an IExtensible
        /// reference and does not appear on the class surface.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 应援获取宝箱信息
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_YingYanPickPig_Ask")]
    public class CG_YingYanPickPig_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only field of this request. Being required, a 0 is put on the wire rather than omitted,
        /// so the receiver sees the 0 case explicitly.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type   // 0代表获取宝箱信息1代表打开宝箱
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Same lazily created extension store as in the other contracts in this namespace.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 应援领取到宝箱
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_YingYanPickPig_Ret")]
    public class GC_YingYanPickPig_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1. Its meaning as a reward category is decided by whatever reads it, and
        /// the contract accepts any int.
        /// </summary>
        private int _RewardType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType    //奖励类型
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        /// <summary>
        /// Required 64-bit field 2, encoded as a varint like the amounts in the level-end reply.
        /// </summary>
        private long _Value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Value    //当前第一个取出奖励的值
        {
            get { return _Value; }
            set { _Value = value; }
        }
        /// <summary>
        /// Because this field is required, the 0 that marks no second reward is still written.
        /// Readers must test the value, not the field's presence.
        /// </summary>
        private long _Value2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Value2    // 当前的第二个领取的奖励值， 如果为0的话便是没有第二个奖励
        {
            get { return _Value2; }
            set { _Value2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 成就领取奖励
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_YingYanGetReward_Ask")]
    public class CG_YingYanGetReward_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 of the achievement request. The int is sent as is, with no range check
        /// in the contract.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type    // 领取的类型
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 成就领取完成
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_YingYanGetReward_Ret")]
    public class GC_YingYanGetReward_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 of the reply. It mirrors the request's Type in number and encoding, so
        /// the two can be compared directly.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type    //返回领取成功的类型
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 扫荡副本
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_MopUpCopyScene_Ask")]
    public class CG_MopUpCopyScene_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only required field of the sweep request. The three fields after it are optional and
        /// go on the wire only once assigned.
        /// </summary>
        private int _CopySceneId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }
        /// <summary>
        /// Nullable backing store. Null means the field is absent and is left off the wire, while
        /// any assigned value, including 0, makes it present.
        /// </summary>
        private int? _Level = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            // The getter hides absence by returning 0. A caller cannot tell an unsent Level from
            // an explicit 0 without checking LevelSpecified.
            get { return _Level == null ? default(int) : _Level.Value; }
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            // Presence is read straight from the backing field, so assigning Level through its
            // setter switches this to true.
            get { return _Level != null; }
            set
            {
                // The setter only acts when the requested state differs from the current one. On a
                // fresh object, LevelSpecified = true finds _Level null and stores this.Level,
                // which is 0, so field 2 is then sent as 0. Setting false on a present value
                // clears it to null, and a request matching the current state changes nothing.
                if (value == (_Level == null))
                    _Level = value ? this.Level : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net looks up this private method by name to decide whether field 2 is written.
        /// Renaming it or the property would change which fields go out.
        /// </summary>
        private bool ShouldSerializeLevel()
        {
            return LevelSpecified;
        }
        /// <summary>
        /// Clears presence through the Specified setter, leaving the field absent rather than set
        /// to 0.
        /// </summary>
        private void ResetLevel()
        {
            LevelSpecified = false;
        }

        /// <summary>
        /// Optional field 3 with the same nullable pattern: it is written only after an assignment
        /// or after TypeSpecified is set to true.
        /// </summary>
        private int? _Type = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type == null ? default(int) : _Type.Value; }
            set { _Type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            set
            {
                // Same guarded toggle as for Level. Turning presence on keeps whatever the getter
                // returns, which is 0 if nothing was assigned.
                if (value == (_Type == null))
                    _Type = value ? this.Type : (int?)null;
            }
        }
        private bool ShouldSerializeType()
        {
            return TypeSpecified;
        }
        private void ResetType()
        {
            TypeSpecified = false;
        }

        /// <summary>
        /// Optional field 4. It stays null, and is therefore not sent, unless a caller assigns
        /// MoneyAdd or sets MoneyAddSpecified.
        /// </summary>
        private int? _MoneyAdd = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MoneyAdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyAdd
        {
            get { return _MoneyAdd == null ? default(int) : _MoneyAdd.Value; }
            set { _MoneyAdd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyAddSpecified
        {
            get { return _MoneyAdd != null; }
            set
            {
                if (value == (_MoneyAdd == null))
                    _MoneyAdd = value ? this.MoneyAdd : (int?)null;
            }
        }
        /// <summary>
        /// Pairs with MoneyAddSpecified so the serializer skips field 4 while the backing value is
        /// null.
        /// </summary>
        private bool ShouldSerializeMoneyAdd()
        {
            return MoneyAddSpecified;
        }
        private void ResetMoneyAdd()
        {
            MoneyAddSpecified = false;
        }
        /// <summary>
        /// Extension store for unknown fields in this request, created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sweep reply with two required fields, 6 and 7, four optional scalars and three lists. The
    /// lists may arrive empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_MopUpCopyScene_Ret")]
    public class GC_MopUpCopyScene_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is no initializer, but as a nullable long it starts null like the other optional
        /// fields, so Exp is absent until assigned.
        /// </summary>
        private long? _Exp;
        /// <summary>
        /// 经验值
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp == null ? default(long) : _Exp.Value; }
            set { _Exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified
        {
            get { return _Exp != null; }
            set
            {
                // Same guarded toggle as in the request. Switching presence on keeps the current
                // getter value, which is 0 for a fresh object.
                if (value == (_Exp == null))
                    _Exp = value ? this.Exp : (long?)null;
            }
        }
        private bool ShouldSerializeExp()
        {
            return ExpSpecified;
        }
        private void ResetExp()
        {
            ExpSpecified = false;
        }

        /// <summary>
        /// Optional field 2. Its getter returns 0 when absent, so 0 is ambiguous unless
        /// MoneyTypeSpecified is checked.
        /// </summary>
        private int? _MoneyType = null;
        /// <summary>
        /// 货币类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyType
        {
            get { return _MoneyType == null ? default(int) : _MoneyType.Value; }
            set { _MoneyType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyTypeSpecified
        {
            get { return _MoneyType != null; }
            set
            {
                if (value == (_MoneyType == null))
                    _MoneyType = value ? this.MoneyType : (int?)null;
            }
        }
        private bool ShouldSerializeMoneyType()
        {
            return MoneyTypeSpecified;
        }
        private void ResetMoneyType()
        {
            MoneyTypeSpecified = false;
        }

        /// <summary>
        /// Optional 64-bit field 3. The wire format identifies it by the number 3, not the Name
        /// string, so the property name can change without altering the encoding.
        /// </summary>
        private long? _MoneyNUm = null;
        /// <summary>
        /// 金数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MoneyNUm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MoneyNUm
        {
            get { return _MoneyNUm == null ? default(long) : _MoneyNUm.Value; }
            set { _MoneyNUm = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyNUmSpecified
        {
            get { return _MoneyNUm != null; }
            set
            {
                // A toggle that finds the value already in the requested state leaves it
                // untouched, so repeated calls are harmless.
                if (value == (_MoneyNUm == null))
                    _MoneyNUm = value ? this.MoneyNUm : (long?)null;
            }
        }
        private bool ShouldSerializeMoneyNUm()
        {
            return MoneyNUmSpecified;
        }
        private void ResetMoneyNUm()
        {
            MoneyNUmSpecified = false;
        }

        /// <summary>
        /// Read-only list created with the object. protobuf-net adds decoded elements to it in
        /// place, so no setter is needed and the list is never null. Without IsPacked, each element
        /// goes out as its own tagged varint, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _ItemID = new List<int>();
        /// <summary>
        /// 物品AssID列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemID
        {
            get { return _ItemID; }
        }

        /// <summary>
        /// Nothing in this class ties ItemNum to ItemID. Keeping their lengths and order in step is
        /// up to whoever fills them.
        /// </summary>
        private readonly List<int> _ItemNum = new List<int>();
        /// <summary>
        /// 物品数量列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemNum
        {
            get { return _ItemNum; }
        }

        /// <summary>
        /// Required field 6. It is written even when 0, unlike the optional fields before it.
        /// </summary>
        private int _CopySceneId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        /// <summary>
        /// Required field 7, sent on every reply regardless of value.
        /// </summary>
        private int _LevelLimit;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"LevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevelLimit
        {
            get { return _LevelLimit; }
            set { _LevelLimit = value; }
        }

        /// <summary>
        /// Optional field 8, with the same nullable presence pattern as the other optional scalars
        /// here.
        /// </summary>
        private int? _BossNum = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"BossNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossNum
        {
            get { return _BossNum == null ? default(int) : _BossNum.Value; }
            set { _BossNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BossNumSpecified
        {
            get { return _BossNum != null; }
            set
            {
                if (value == (_BossNum == null))
                    _BossNum = value ? this.BossNum : (int?)null;
            }
        }
        private bool ShouldSerializeBossNum()
        {
            // Returns false while _BossNum is null, so field 8 is omitted until a value has been
            // set.
            return BossNumSpecified;
        }
        private void ResetBossNum()
        {
            BossNumSpecified = false;
        }

        /// <summary>
        /// Each entry is written as a length-delimited nested message under field 9 through
        /// DataFormat.Default. Like the other lists, it is filled in place and stays empty when no
        /// entries arrive.
        /// </summary>
        private readonly List<SMDBenYuanItemUnit> _BenYuanList = new List<SMDBenYuanItemUnit>();
        /// <summary>
        /// 奔元列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"BenYuanList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDBenYuanItemUnit> BenYuanList
        {
            get { return _BenYuanList; }
        }
        /// <summary>
        /// Holds unknown fields for the sweep reply, allocated lazily by the library.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The request carries only the copy scene id, as required field 1. The reply below echoes that
    /// id with a success flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_BuyCopySceneCout_Ask")]
    public class CG_BuyCopySceneCout_Ask : global::ProtoBuf.IExtensible
    {
        private int _CopySceneId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 购买副本次数
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_BuyCopySceneCount_Ret")]
    public class GC_BuyCopySceneCount_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A bool with DataFormat.Default is sent as a varint of 0 or 1. Being required, a false
        /// result is still written.
        /// </summary>
        private bool _IsSuccess;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        /// <summary>
        /// Required field 2, carrying the same id as the request's field 1 so the reply can be
        /// matched to the scene it concerns.
        /// </summary>
        private int _CopySceneId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_AddPetSoulStone_Ask")]
    public class CG_AddPetSoulStone_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is an int, so the identifier sent here is limited to the 32-bit range.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id   //宠物的guid
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Required flag in field 2, written as 0 or 1 even when false.
        /// </summary>
        private bool _IsAll;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAll
        {
            get { return _IsAll; }
            set { _IsAll = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AddPetSoulStone_Ret")]
    public class GC_AddPetSoulStone_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 of the reply, the same type and number as the request's Id.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Required field 2. A level of 0 is still transmitted because the member is required.
        /// </summary>
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The request and the reply share the same three required fields with the same numbers and
    /// types, so a reply can carry back the exact slot it refers to.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_DiamondLevelUp_Ask")]
    public class CG_DiamondLevelUp_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1. Lowercase property names are kept in the contract Name strings, but
        /// only the numbers matter on the wire.
        /// </summary>
        private int _equipPoint;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipPoint
        {
            get { return _equipPoint; }
            set { _equipPoint = value; }
        }
        /// <summary>
        /// Required field 2, encoded as a plain varint.
        /// </summary>
        private int _slotIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotIndex
        {
            get { return _slotIndex; }
            set { _slotIndex = value; }
        }

        /// <summary>
        /// Required field 3, the last of the three values identifying the gem being levelled.
        /// </summary>
        private int _curDiamondId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curDiamondId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curDiamondId
        {
            get { return _curDiamondId; }
            set { _curDiamondId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 升级成功
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DiamondLevelUp_Ret")]
    public class GC_DiamondLevelUp_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mirrors the request's field 1, so code filling the reply can copy values straight
        /// across.
        /// </summary>
        private int _equipPoint;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"equipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipPoint
        {
            get { return _equipPoint; }
            set { _equipPoint = value; }
        }
        private int _slotIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotIndex
        {
            get { return _slotIndex; }
            set { _slotIndex = value; }
        }

        /// <summary>
        /// Field 3 of the reply uses the same number as in the request. A reader must decide from
        /// context whether it holds the old id or a new one, since the contract does not
        /// distinguish them.
        /// </summary>
        private int _curDiamondId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curDiamondId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curDiamondId
        {
            get { return _curDiamondId; }
            set { _curDiamondId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 打开公会仓库
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_OpenGuildWarehouse_Ask")]
    public class CG_OpenGuildWarehouse_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only field of the open request, required and sent even when 0.
        /// </summary>
        private int _GuildId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply to the open request. Only RetType is required, and the warehouse data, donation points
    /// and size are optional and may all be absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_OpenGuildWarehouse_Ret")]
    public class GC_OpenGuildWarehouse_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required result code in field 1. Its values are interpreted elsewhere, and the contract
        /// accepts any int.
        /// </summary>
        private int _RetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// Optional reference-type member. DefaultValue(null) marks null as the default, so no
        /// Specified pair is needed: a null warehouse is not written, and it stays null after
        /// reading a message without field 2.
        /// </summary>
        private SMDGuildWarehouse _GuildWarehouse = null;   //公会宝库数据
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildWarehouse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }

        /// <summary>
        /// Optional 64-bit field 3. A missing value reads back as 0 through the getter.
        /// </summary>
        private long? _DonationIntegral = null; //当前捐献积分
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DonationIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DonationIntegral
        {
            get { return _DonationIntegral == null ? default(long) : _DonationIntegral.Value; }
            set { _DonationIntegral = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DonationIntegralSpecified
        {
            get { return _DonationIntegral != null; }
            set
            {
                // Toggling presence on keeps the getter's current value, so a fresh object ends up
                // sending 0 points.
                if (value == (_DonationIntegral == null))
                    _DonationIntegral = value ? this.DonationIntegral : (long?)null;
            }
        }
        private bool ShouldSerializeDonationIntegral()
        {
            return DonationIntegralSpecified;
        }
        private void ResetDonationIntegral()
        {
            DonationIntegralSpecified = false;
        }

        /// <summary>
        /// Optional field 4, following the same nullable pattern, so an unset size is not sent at
        /// all.
        /// </summary>
        private int? _GuildWarehouseSize = null;    //公会仓库存放物品件数
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"GuildWarehouseSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildWarehouseSize
        {
            get { return _GuildWarehouseSize == null ? default(int) : _GuildWarehouseSize.Value; }
            set { _GuildWarehouseSize = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuildWarehouseSizeSpecified
        {
            get { return _GuildWarehouseSize != null; }
            set
            {
                if (value == (_GuildWarehouseSize == null))
                    _GuildWarehouseSize = value ? this.GuildWarehouseSize : (int?)null;
            }
        }
        /// <summary>
        /// Checked by the serializer before writing field 4. It returns false while no size has
        /// been assigned.
        /// </summary>
        private bool ShouldSerializeGuildWarehouseSize()
        {
            return GuildWarehouseSizeSpecified;
        }
        private void ResetGuildWarehouseSize()
        {
            GuildWarehouseSizeSpecified = false;
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 捐献物品到公会仓库
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_DonationToGuildWarehouse_Ask")]
    public class CG_DonationToGuildWarehouse_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only field of the donation request, a required 64-bit value in field 1.
        /// </summary>
        private long _ItemGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The donation reply repeats fields 1 to 3 of the open reply with the same numbers and types,
    /// but it has no size field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DonationToGuildWarehouse_Ret")]
    public class GC_DonationToGuildWarehouse_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required result code, written even when 0.
        /// </summary>
        private int _RetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// Null by default and then left off the wire, as in the open reply.
        /// </summary>
        private SMDGuildWarehouse _GuildWarehouse = null;   //公会宝库数据
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuildWarehouse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }

        /// <summary>
        /// Optional donation points, field 3. Check DonationIntegralSpecified to tell an unsent
        /// value from 0.
        /// </summary>
        private long? _DonationIntegral = null; //当前捐献积分
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DonationIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DonationIntegral
        {
            get { return _DonationIntegral == null ? default(long) : _DonationIntegral.Value; }
            set { _DonationIntegral = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DonationIntegralSpecified
        {
            get { return _DonationIntegral != null; }
            set
            {
                if (value == (_DonationIntegral == null))
                    _DonationIntegral = value ? this.DonationIntegral : (long?)null;
            }
        }
        private bool ShouldSerializeDonationIntegral()
        {
            return DonationIntegralSpecified;
        }
        private void ResetDonationIntegral()
        {
            DonationIntegralSpecified = false;
        }
        /// <summary>
        /// Lazily created extension store for fields this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
