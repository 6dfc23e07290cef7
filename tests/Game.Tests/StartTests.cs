/*
 * Drives the running game through the shared GameSession: each test clicks FairyGUI controls, then
 * waits on frames, windows or log text to check start-up, a resource download, registration, role
 * creation and reconnection. C and D wait for the role-creation window that B opens, and E starts
 * from the main screen D enters.
 */
using FairyGUI;
using UI.WinLogin;
using UI.dengluzhuce;
using UI.xuanzezhiye;
using Xunit;

namespace Game.Tests
{
    // Jobs 1-3, 7, 9, 22-26: the start, the hot-update check, the server list, the PC sign-in, the
    // login and the role creation, in the order a player goes through them.
    [Collection("1 start")]
    public class StartTests
    {
        readonly GameSession game = GameSession.Get();

        [Fact]
        public void A_StartChecksTheVersionAndOpensTheLoginWindows()
        {
            Assert.NotNull(game.WaitFor<UI_dengluzhuce>("UI_dengluzhuce"));
            Assert.NotNull(game.WaitFor<UI_Login_win>("UI_Login_win"));
            Assert.Contains("GET /serverlist.json", game.Log);
        }

        [Fact]
        public void A2_Job2_AnUpdatedFileWhoseMd5MatchesIsRecordedInTheLocalResInfo()
        {
            game.WaitFor<UI_Login_win>("UI_Login_win");
            string served = Path.Combine(game.Server.DataDir, "www", "update", "xml", "updatetest.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(served));
            File.WriteAllText(served, "<root><record><id>1</id><name>Fort</name></record></root>");
            // The expected hash is taken from the served file itself, so the downloaded copy
            // should pass the hash check and get recorded.
            string md5 = Welrovo.Util.Utils.BuildFileMd5(served);
            bool done = false;

            // The dictionary key is the entry that must later appear as a key in LOCAL_RES_INFO;
            // the callback only sets the flag RunUntil polls.
            DownloadManager.Instance.BeginDownload(new Dictionary<string, GameLogic.SingleResInfo>
                { ["xml/updatetest.xml"] = new GameLogic.SingleResInfo { path = "xml/updatetest.xml", Md5 = md5 } }, () => done = true);

            Assert.True(game.RunUntil(() => done));
            string resInfo = File.ReadAllText(GameLogic.VersionManager.LOCAL_RES_INFO);
            Assert.Contains("<key>xml/updatetest.xml</key>", resInfo);
            Assert.Contains("<Value>" + md5 + "</Value>", resInfo);
        }

        [Fact]
        public void B_RegisteringSignsInAndLoginWithoutARoleOpensRoleCreation()
        {
            var login = game.WaitFor<UI_Login_win>("UI_Login_win");
            login.m_n15.onClick.Call();
            var register = game.WaitFor<UI_Register_win>("UI_Register_win");
            // The account field arrives already filled, so its text is kept to compare with the
            // login window after registering.
            string account = register.m_n24.text;
            register.m_n25.text = "pass1";
            register.m_n22.onClick.Call();
            // Gives the sign-in reply a few frames to be handled before the login window is read.
            game.RunFrames(5);

            var main = game.Shown<UI_dengluzhuce>("UI_dengluzhuce");
            Assert.Equal(account, main.m_n8.text);
            main.m_n35.onClick.Call();
            Assert.NotNull(game.WaitFor<UI_xuanzezhiye>("UI_xuanzezhiye"));
        }

        [Fact]
        public void C_AnEmptyOrFilteredRoleNameIsRefused()
        {
            var create = game.WaitFor<UI_xuanzezhiye>("UI_xuanzezhiye");
            // The log count taken before both clicks lets the later assertion show that neither
            // name sent a create request.
            int sent = game.Count("role created for");
            create.m_n37.text = "";
            create.m_n65.onClick.Call();
            // A name holding '<' is expected to be filtered out like the empty one.
            create.m_n37.text = "ab<c";
            create.m_n65.onClick.Call();
            game.RunFrames(10);
            Assert.Equal(sent, game.Count("role created for"));
            Assert.NotNull(game.Shown<UI_xuanzezhiye>("UI_xuanzezhiye"));
        }
    
        [Fact]
        public void D_CreatingARoleEntersTheMainScreenWithTheSyncedRole()
        {
            var create = game.WaitFor<UI_xuanzezhiye>("UI_xuanzezhiye");
            create.m_n37.text = "Ann";
            create.m_n65.onClick.Call();

            var main = game.WaitFor<UI.zhuye.UI_zhuye_win>("UI_zhuye_win");
            Assert.NotNull(main);
            // Entering the main screen is only complete once the menu bar is attached to the root.
            Assert.True(game.RunUntil(() => UI.CommonUI.UI_CaiDanLan.Instance?.parent == GRoot.inst));
            Assert.Equal("Ann", main.m_n38.text);
            Assert.Equal(Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level.ToString(), main.m_n98.text);
        }

        [Fact]
        public void E_ALostConnectionIsFoundByTheHeartbeatAndTheClientLogsInAgain()
        {
            game.MainScreen();
            int logins = game.Count("tcp: login ");
            game.Server.DropClients();
            // A new login line after the drop shows the heartbeat noticed the lost link and logged
            // in again.
            Assert.True(game.RunUntil(() => game.Count("tcp: login ") > logins, 3000));
            Assert.True(game.RunUntil(() => !Welrovo.Game.RemoteProxy.IsReconnect));
        }
    }
}
