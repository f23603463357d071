using System.IO;
using ProtoBuf.Meta;
using Shark;
using Xunit;

namespace SharkTests
{
    public class ProtocolTests
    {
        private static GC_CharList CharList()
        {
            SMDEquipItem item = new SMDEquipItem { ItemGuid = 900000000001L, ItemId = 1203, ItemBind = true, ShenBingLevel = 4 };
            CharListUnit unit = new CharListUnit { CharGuid = 77000000005L, CharName = "Hero", CharLvl = 61, CharSex = 1 };
            unit.Equip.Add(item);
            GC_CharList list = new GC_CharList { IsNoChar = false, ServerId = 12 };
            list.CharLst.Add(unit);
            return list;
        }

        /// <summary>
        /// Serializes with whichever model is given, so the same object can be compared between the
        /// attribute-driven RuntimeTypeModel and ProtobufSerializer.
        /// </summary>
        private static byte[] Bytes(TypeModel model, object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                model.Serialize(stream, value);
                return stream.ToArray();
            }
        }

        private static T Read<T>(TypeModel model, byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                // Passing null as the existing value makes the model build a new T.
                return (T)model.Deserialize(stream, null, typeof(T));
            }
        }

        [Fact]
        public void NestedListsAndRequiredFieldsRoundTrip()
        {
            ProtobufSerializer serializer = new ProtobufSerializer();
            GC_CharList back = Read<GC_CharList>(serializer, Bytes(serializer, CharList()));

            Assert.Equal(12, back.ServerId);
            CharListUnit unit = Assert.Single(back.CharLst);
            Assert.Equal(77000000005L, unit.CharGuid);
            Assert.Equal("Hero", unit.CharName);
            Assert.Equal(61, unit.CharLvl);
            // CharSex was set, so it reads back as specified.
            Assert.True(unit.CharSexSpecified);
            Assert.Equal(1, unit.CharSex);
            // WarPetTabId was never set, so it stays unspecified after the round trip.
            Assert.False(unit.WarPetTabIdSpecified);
            SMDEquipItem item = Assert.Single(unit.Equip);
            Assert.Equal(900000000001L, item.ItemGuid);
            Assert.Equal(1203, item.ItemId);
            Assert.True(item.ItemBind);
            Assert.Equal(4, item.ShenBingLevel);
        }

        [Fact]
        public void AttributeModelBytesReadBackEqual()
        {
            // A model built by RuntimeTypeModel.Create works from the types' attributes only. It
            // is the reference for the byte layout.
            RuntimeTypeModel attributes = RuntimeTypeModel.Create();
            byte[] bytes = Bytes(attributes, CharList());

            GC_CharList back = Read<GC_CharList>(new ProtobufSerializer(), bytes);

            Assert.Equal("Hero", back.CharLst[0].CharName);
            // Writing the read-back object gives the same bytes, so reading with
            // ProtobufSerializer lost nothing.
            Assert.Equal(bytes, Bytes(attributes, back));
            // Both models agree byte for byte on the layout.
            Assert.Equal(Bytes(new ProtobufSerializer(), back), bytes);
        }

        [Fact]
        public void MessageWithoutPrecompiledMethodsGoesByItsAttributes()
        {
            // PasswordSpecified is set along with Password, following protobuf-net's Specified
            // pattern for optional fields.
            CG_BuyAuctionItem ask = new CG_BuyAuctionItem { Password = "pw", PasswordSpecified = true, ItemGuid = 5000000000L, Count = 3 };
            byte[] bytes = Bytes(RuntimeTypeModel.Create(), ask);

            // This message goes by its attributes, so both models must write identical bytes.
            Assert.Equal(bytes, Bytes(new ProtobufSerializer(), ask));
            CG_BuyAuctionItem back = Read<CG_BuyAuctionItem>(new ProtobufSerializer(), bytes);
            Assert.Equal("pw", back.Password);
            Assert.Equal(5000000000L, back.ItemGuid);
            Assert.Equal(3, back.Count);
        }

        [Fact]
        public void AttributeModelMessageKeepsTheFieldsItsDataWritesPrecompiled()
        {
            SMDNewBloodData blood = new SMDNewBloodData { Id = 1000, Level = 1, BreachLv = 2 };
            blood.PartLv.Add(3);
            ProtobufSerializer serializer = new ProtobufSerializer();
            byte[] bytes = Bytes(serializer, new GC_UnlockNewBlood { NewBloodData = blood });

            SMDNewBloodData back = Read<GC_UnlockNewBlood>(serializer, bytes).NewBloodData;
            Assert.Equal(1000, back.Id);
            Assert.Equal(2, back.BreachLv);
            Assert.Equal(3, Assert.Single(back.PartLv));
            // Skips the outer field's key byte and length byte. That holds only while the field
            // number is below 16 and the nested body is under 128 bytes.
            Assert.Equal(Bytes(serializer, blood), bytes[2..]);
        }

        [Fact]
        public void LadderCharDetailKeepsTheCharacterDataTheAttributesDontHold()
        {
            // SMDUserBinaryData.ActivityAvatarData has no attribute; LoadFakeChar reads it.
            SMDFullUserData data = new DBFullUserData().GetSMD();
            data.binarydata.ActivityAvatarData = new SMDActivityAvatarData { Level = 3 };
            ProtobufSerializer serializer = new ProtobufSerializer();
            byte[] bytes = Bytes(serializer, new LGC_RetCharDetail { CharData = data, MyCharGuid = 81 });

            LGC_RetCharDetail back = Read<LGC_RetCharDetail>(serializer, bytes);
            Assert.Equal(81, back.MyCharGuid);
            // The nested value survives the round trip even though its attributes do not declare
            // it.
            Assert.Equal(3, back.CharData.binarydata.ActivityAvatarData.Level);
        }
    }
}
