/*
 * Round-trips protocol messages through the ProtobufSerializer model. Each test builds a message,
 * writes it to a MemoryStream, reads it back as the same type and compares fields, including
 * nested lists and an enum. One test also checks that an enum value outside the type's named
 * values makes the write itself throw.
 */
using System.IO;
using ProtoBuf;
using ProtoFiles;
using Xunit;

namespace Game.Tests
{
    // The precompiled serializer (003_ProtoFiles) on the messages of 001_ProtoFiles.
    public class ProtocolTests
    {
        /// <summary>
        /// One model instance is shared by all the tests.
        /// </summary>
        static readonly ProtobufSerializer Model = new ProtobufSerializer();

        static T RoundTrip<T>(T message)
        {
            var stream = new MemoryStream();
            Model.Serialize(stream, message);
            // After writing, the position sits at the end of the stream; without rewinding, the
            // read would find no data.
            stream.Position = 0;
            // Passing null as the existing value makes the read create a new T instead of merging
            // into one.
            return (T)Model.Deserialize(stream, null, typeof(T));
        }

        [Fact]
        public void LoginReplyRoundTrips()
        {
            var back = RoundTrip(new HPLoginRet { PlayerId = 42, RoleItemId = 3, TimeStamp = 1700000000 });
            Assert.Equal(42, back.PlayerId);
            Assert.Equal(3, back.RoleItemId);
            Assert.Equal(1700000000, back.TimeStamp);
        }

        [Fact]
        public void RoleWithEquipmentAndSkillsRoundTrips()
        {
            var role = new RoleInfo { RoleId = 7, Type = 1, ItemId = 2, Prof = 2, Name = "Hero", Level = 10, Exp = 5, Fight = 900, Status = 1, Attribute = new AttrInfo() };
            role.Equips.Add(new RoleEquip { Part = 1, EquipId = 11, EquipItemId = 2001, Strength = 3 });
            role.Equips.Add(new RoleEquip { Part = 2, EquipId = 12, EquipItemId = 2002, Strength = 0 });
            role.Skills.Add(new RoleSkill { SkillId = 3001, ItemId = 1, Level = 2 });
            role.Skills2.Add(new RoleSkill { SkillId = 3002, ItemId = 2, Level = 1 });

            var back = RoundTrip(role);

            Assert.Equal("Hero", back.Name);
            // ConvertAll keeps list order, so this checks both the equip ids and their order: 2001
            // then 2002.
            Assert.Equal(new[] { 2001, 2002 }, back.Equips.ConvertAll(e => e.EquipItemId));
            Assert.Equal(3, back.Equips[0].Strength);
            // Skills and Skills2 are separate lists, and each must come back with only its own
            // entry.
            Assert.Single(back.Skills);
            Assert.Equal(3001, back.Skills[0].SkillId);
            Assert.Single(back.Skills2);
            Assert.Equal(3002, back.Skills2[0].SkillId);
        }

        [Fact]
        public void EnumFieldRoundTripsAndAValueOutsideTheTableFailsOnWrite()
        {
            var mail = new MailInfo { Id = 1, Type = MailType.Reward, Title = "t", MailId = 5 };
            Assert.Equal(MailType.Reward, RoundTrip(mail).Type);

            // 99 is not one of MailType's named values; ThrowsAny also accepts exceptions derived
            // from ProtoException.
            mail.Type = (MailType)99;
            Assert.ThrowsAny<ProtoException>(() => Model.Serialize(new MemoryStream(), mail));
        }

        [Fact]
        public void MessageWhoseWriteAndReadWereMissingRoundTrips()
        {
            var sync = new HPItemInfoSync();
            sync.ItemInfos.Add(new ItemInfo { Id = 1, ItemId = 1001, Count = 5, Status = 0 });
            sync.ItemInfos.Add(new ItemInfo { Id = 2, ItemId = 1002, Count = 1, Status = 1, Exp = 30 });

            var back = RoundTrip(sync);

            Assert.Equal(2, back.ItemInfos.Count);
            Assert.Equal(1002, back.ItemInfos[1].ItemId);
            // Exp is set only on the second item, so this checks that the field survives on a
            // later list element.
            Assert.Equal(30, back.ItemInfos[1].Exp);
        }
    }
}
