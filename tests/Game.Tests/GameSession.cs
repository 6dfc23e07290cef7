using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using FairyGUI;
using GameServer;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// One run of the program, shared by the tests: the game-server stand-in on free loopback ports,
    /// the resources and the server data copied to a temporary folder (the addresses in the copy point
    /// at those ports), and the start scene of Player (a GameObject with Initializer) driven frame by
    /// frame. The game keeps its state in statics, so there is one run per test process.
    /// </summary>
    public sealed class GameSession
    {
        static GameSession instance;
        public static GameSession Get() => instance ??= new GameSession();

        public readonly GameServerHost Server;
        public readonly string Root;
        readonly LogWriter log = new LogWriter();

        GameSession([CallerFilePath] string source = "")
        {
            string repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
            Root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            string resources = Path.Combine(Root, "Resources"), data = Path.Combine(Root, "server");
            Copy(Path.Combine(repo, "002_UI", "Resources"), resources);
            Copy(Path.Combine(repo, "stubs", "GameServer", "data"), data);

            Console.SetOut(log);
            Server = new GameServerHost(data) { Log = s => log.WriteLine("[server] " + s) };
            Server.Start(0, 0);
            Rewrite(Path.Combine(resources, "data", "version.txt"), ":18080/", ":" + Server.HttpPort + "/");
            Rewrite(Path.Combine(resources, "xml2", "Setting.xml"), ":18080/", ":" + Server.HttpPort + "/");
            Rewrite(Path.Combine(resources, "xml2", "Setting.xml"), ">19590<", ">" + Server.TcpPort + "<");

            Resources.Root = resources;
            Application.DataRoot = Path.Combine(Root, "UserData");
            Engine.Reset();
            new GameObject("Initializer").AddComponent<Initializer>();
        }

        static void Copy(string from, string to)
        {
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to), true);
        }

        static void Rewrite(string file, string from, string to) => File.WriteAllText(file, File.ReadAllText(file).Replace(from, to));

        /// <summary>Runs frames until the condition holds; false after maxFrames.</summary>
        public bool RunUntil(Func<bool> done, int maxFrames = 1500)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done()) return true;
                Engine.RunFrame();
                Thread.Sleep(2);
            }
            return done();
        }

        public void RunFrames(int frames) => RunUntil(() => false, frames);

        /// <summary>A shown window by name (UIManager names each window after its class).</summary>
        public T Shown<T>(string name) where T : Window => GRoot.inst.GetChild(name) as T;

        public T WaitFor<T>(string name, int maxFrames = 1500) where T : Window
        {
            RunUntil(() => Shown<T>(name) != null && Shown<T>(name).isShowing, maxFrames);
            return Shown<T>(name);
        }

        /// <summary>
        /// The main screen, going through the start as a new player where it isn't reached yet:
        /// register an account, log in, create a role.
        /// </summary>
        public UI.zhuye.UI_zhuye_win MainScreen()
        {
            for (int i = 0; i < 3000; i++)
            {
                var main = Shown<UI.zhuye.UI_zhuye_win>("UI_zhuye_win");
                if (main != null && main.isShowing && UI.CommonUI.UI_CaiDanLan.Instance?.parent == GRoot.inst) return main;
                var create = Shown<UI.xuanzezhiye.UI_xuanzezhiye>("UI_xuanzezhiye");
                var register = Shown<UI.WinLogin.UI_Register_win>("UI_Register_win");
                var login = Shown<UI.WinLogin.UI_Login_win>("UI_Login_win");
                if (create != null && create.isShowing && main == null)
                {
                    create.m_n37.text = "Ann";
                    create.m_n65.onClick.Call();
                    RunUntil(() => !create.isShowing);
                }
                else if (register != null && register.isShowing)
                {
                    register.m_n25.text = "pass1";
                    register.m_n22.onClick.Call();
                    Shown<UI.dengluzhuce.UI_dengluzhuce>("UI_dengluzhuce")?.m_n35.onClick.Call();
                    RunUntil(() => Shown<UI.xuanzezhiye.UI_xuanzezhiye>("UI_xuanzezhiye")?.isShowing == true);
                }
                else if (login != null && login.isShowing)
                    login.m_n15.onClick.Call();
                RunFrames(5);
            }
            throw new InvalidOperationException("the main screen was not reached:\n" + Log);
        }

        /// <summary>Closes the given windows and taps the bottom menu's home tab: the main screen, or null where it doesn't show.</summary>
        public UI.zhuye.UI_zhuye_win Home(params string[] close)
        {
            foreach (string window in close) UI.UIManager.Instance.CloseWindow(window);
            UI.CommonUI.UI_CaiDanLan.Instance.m_n1.onClick.Call();
            return WaitFor<UI.zhuye.UI_zhuye_win>("UI_zhuye_win");
        }

        /// <summary>Everything the program and the stand-ins logged so far.</summary>
        public string Log => log.Text;

        public int Count(string pattern) => Regex.Matches(Log, pattern).Count;

        sealed class LogWriter : TextWriter
        {
            readonly StringBuilder text = new StringBuilder();
            public override Encoding Encoding => Encoding.UTF8;
            public override void Write(char value) { lock (text) text.Append(value); }
            public override void Write(string value) { lock (text) text.Append(value); }
            public string Text { get { lock (text) return text.ToString(); } }
        }
    }
}
