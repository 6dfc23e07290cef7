// Stand-in for the game's server and the publisher's sign-in service (not rebuilt): the console
// start. Ports come from data/server.json unless given:
//   GameServer [--http-port N] [--tcp-port N] [--data DIR]
// It runs until Enter is pressed or the process is stopped.
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataDir = Path.Combine(AppContext.BaseDirectory, "data");
            int httpPort = -1, tcpPort = -1;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http-port": httpPort = int.Parse(args[i + 1]); break;
                    case "--tcp-port": tcpPort = int.Parse(args[i + 1]); break;
                    case "--data": dataDir = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--http-port N] [--tcp-port N] [--data DIR]");
                        return 2;
                }
            }

            GameServerHost host = new GameServerHost(dataDir);
            int settingsHttp, settingsTcp;
            host.ReadSettings(out settingsHttp, out settingsTcp);
            host.Start(httpPort >= 0 ? httpPort : settingsHttp, tcpPort >= 0 ? tcpPort : settingsTcp);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            if (!Console.IsInputRedirected)
            {
                Thread input = new Thread(() => { Console.ReadLine(); stop.Set(); });
                input.IsBackground = true;
                input.Start();
            }
            stop.WaitOne();
            host.Stop();
            return 0;
        }
    }
}
