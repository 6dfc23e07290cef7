/*
 * Each fact drives one framework piece directly through its static or singleton entry point and
 * checks the result without opening any window. The event and timer facts use the static
 * EventDispatcher and TimerHeap, so their listeners and timers sit beside any others in the
 * process; distinct event names and the returned timer id keep them apart. The player-data fact
 * builds its own ServerDataManager. The parser and codec facts go through GameSession.Get(), and
 * the codec fact waits for GamePrecedure.Instance before decoding.
 */
using System.Collections;
using ProtoFiles;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Task;
using Welrovo.Util;
using Xunit;

namespace Game.Tests
{
    // The framework the jobs rest on: events, timers, the player data store, the table parser and
    // the message codec with its handlers.
    public class CoreTests
    {
        [Fact]
        public void EventsReachListenersOfEachArityAndAListenerMayRemoveOthersDuringATrigger()
        {
            var calls = new List<string>();
            Action<int, string> second = (a, b) => calls.Add("second " + a + b);
            Action<int, string> first = null;
            // first is declared null before the lambda so the lambda can pass itself to
            // RemoveEventListener; it removes itself and second while the first trigger is still
            // running.
            first = (a, b) =>
            {
                calls.Add("first " + a + b);
                EventDispatcher.RemoveEventListener("core.test", first);
                EventDispatcher.RemoveEventListener("core.test", second);
            };
            EventDispatcher.AddEventListener("core.test", first);
            EventDispatcher.AddEventListener("core.test", second);
            EventDispatcher.AddEventListener<int, string, bool>("core.test3", (a, b, c) => calls.Add("three " + a + b + c));

            EventDispatcher.TriggerEvent("core.test", 1, "x");
            EventDispatcher.TriggerEvent("core.test", 2, "y");
            EventDispatcher.TriggerEvent("core.test3", 3, "z", true);

            // Entries starting with second are filtered out, so this holds whether or not second
            // still runs in the trigger that removed it. The 2y trigger must not reach first. The
            // three-argument listener gets true, which concatenates as True.
            Assert.Equal(new[] { "first 1x", "three 3zTrue" }, calls.Where(c => !c.StartsWith("second")).ToArray());
            Assert.DoesNotContain("first 2y", calls);
        }

        [Fact]
        public void TimersRunInDueOrderRepeatAndStopWhenDeleted()
        {
            var calls = new List<string>();
            TimerHeap.AddTimer(40, 0, () => calls.Add("late"));
            uint repeat = TimerHeap.AddTimer(0, 30, () => calls.Add("repeat"));
            TimerHeap.AddTimer(10, 0, () => calls.Add("early"));
            // The single Tick at about 70 ms runs everything due so far in due order, repeats
            // included: repeat at 0, early at 10, repeat at 30, late at 40, repeat at 60.
            Thread.Sleep(70);
            TimerHeap.Tick();
            // With the repeat deleted, its next run at about 90 ms never comes, so the second Tick
            // adds nothing and the list keeps five entries.
            TimerHeap.DelTimer(repeat);
            Thread.Sleep(40);
            TimerHeap.Tick();

            Assert.Equal(new[] { "repeat", "early", "repeat", "late", "repeat" }, calls);
        }

        [Fact]
        public void PlayerDataCountsOnlyUnwornEquipmentInTheBag()
        {
            // The true argument lets Activator use a non-public constructor.
            var data = (ServerDataManager)Activator.CreateInstance(typeof(ServerDataManager), true);
            data.mUserPlayerInfo = new PlayerInfo { Gold = 100 };
            data.PlayerStateInfo = new HPPlayerStateSync { CurrentEquipBagSize = 2 };
            data.mUserRoleInfo = new RoleInfo();
            data.mUserRoleInfo.Equips.Add(new RoleEquip { Part = 1, EquipId = 1 });
            data.insertEquipInfoInMap(new EquipInfo { Id = 1 });
            data.insertEquipInfoInMap(new EquipInfo { Id = 2 });

            // The bag size is 2 and item 1 is worn, so only item 2 counts: one of two, not full.
            // Adding 3 makes two of two, full, and removing it drops back to one.
            Assert.False(data.IsBagFull());
            data.insertEquipInfoInMap(new EquipInfo { Id = 3 });
            Assert.True(data.IsBagFull());
            data.removeEquipInfoById(3);
            Assert.False(data.IsBagFull());
        }

        [Fact]
        public void TheTableParserFillsColumnsAndListsAndSkipsARepeatedId()
        {
            var game = GameSession.Get();
            File.WriteAllText(Path.Combine(UnityEngine.Resources.Root, "xml", "coretest.xml"),
                "<root><record><id>1</id><name>Sword</name><level>5</level><profession>1,102</profession></record>"
                + "<record><id>1</id><name>Copy</name></record>"
                + "<record><id>2</id><name>Shield</name><profession></profession></record></root>");

            // The path has no extension and is read under Resources.Root. The second record with
            // id 1 is skipped, so Sword stays and the map holds two entries.
            var map = (IDictionary)GameDataControler.Instance.FormatData("xml/coretest", typeof(Dictionary<int, EquipData>), typeof(EquipData));

            Assert.Equal(2, map.Count);
            var sword = (EquipData)map[1];
            Assert.Equal("Sword", sword.name);
            Assert.Equal(5, sword.level);
            // A comma list fills the List<int> column, and an empty element gives an empty list
            // rather than null.
            Assert.Equal(new List<int> { 1, 102 }, sword.profession);
            Assert.Empty(((EquipData)map[2]).profession);
        }

        [Fact]
        public void AnEncodedFrameDecodesToItsRegisteredHandler()
        {
            var game = GameSession.Get();
            Assert.True(game.RunUntil(() => GamePrecedure.Instance != null));

            byte[] frame = Serialize.Encode(new HPHeartBeat { TimeStamp = 12345 });

            // The first four bytes are 3 big-endian, the same value later handed to RecvMsgData.
            // The next four give the body length, e.g. a 6-byte body reads 0,0,0,6. Decoding the
            // body after HEADER_SIZE must leave the server time at the encoded timestamp.
            Assert.Equal(new byte[] { 0, 0, 0, 3 }, frame.Take(4).ToArray());
            int length = (frame[4] << 24) | (frame[5] << 16) | (frame[6] << 8) | frame[7];
            Assert.Equal(frame.Length - HawkProtocol.HEADER_SIZE, length);
            Serialize.Decode(new RecvMsgData(3, length, frame.Skip(HawkProtocol.HEADER_SIZE).ToArray()));
            Assert.Equal(12345, GamePrecedure.Instance.GetServerTime());
        }
    }
}
