// Stand-in for the game's server and the publisher's sign-in service (not rebuilt): one object that
// listens on 127.0.0.1 only, HTTP (HttpSite: server list, notice, version data, sign-in) and TCP
// (GameSession: the client's protocol), and reads and writes its data folder (data/: server.json,
// www/, replies.json, equips.json, player-template.json, players/, accounts.json). Tests start it
// in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace GameServer
{
    public class GameServerHost
    {
        readonly string dataDir;
        readonly object fileLock = new object();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener httpListener;
        TcpListener tcpListener;
        HttpSite site;
        JsonNode replies;

        /// <summary>Where the log lines go; Console by default.</summary>
        public Action<string> Log = Console.WriteLine;

        public GameServerHost(string dataDir)
        {
            this.dataDir = Path.GetFullPath(dataDir);
        }

        public string DataDir => dataDir;
        public int HttpPort { get; private set; }
        public int TcpPort { get; private set; }

        /// <summary>The ports of data/server.json: {"httpPort": n, "tcpPort": n}.</summary>
        public void ReadSettings(out int httpPort, out int tcpPort)
        {
            JsonNode settings = ReadJson("server.json");
            httpPort = (int)settings["httpPort"];
            tcpPort = (int)settings["tcpPort"];
        }

        /// <summary>Listens on 127.0.0.1 at the given ports; 0 takes a free port (see HttpPort, TcpPort).</summary>
        public void Start(int httpPort, int tcpPort)
        {
            replies = ReadJson("replies.json");
            httpListener = new TcpListener(IPAddress.Loopback, httpPort);
            tcpListener = new TcpListener(IPAddress.Loopback, tcpPort);
            httpListener.Start();
            tcpListener.Start();
            HttpPort = ((IPEndPoint)httpListener.LocalEndpoint).Port;
            TcpPort = ((IPEndPoint)tcpListener.LocalEndpoint).Port;
            site = new HttpSite(this);
            StartThread(() => Accept(httpListener, c => site.Serve(c)));
            StartThread(() => Accept(tcpListener, c => new GameSession(this, c).Run()));
            Log("game server: http://127.0.0.1:" + HttpPort + "/  tcp 127.0.0.1:" + TcpPort + "  data " + dataDir);
        }

        public void Stop()
        {
            if (httpListener == null) return;
            httpListener.Stop();
            tcpListener.Stop();
            DropClients();
            httpListener = null;
            Log("game server: stopped");
        }

        /// <summary>Closes the open game connections, as a server that goes away does; it keeps listening.</summary>
        public void DropClients()
        {
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
        }

        void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    StartThread(() =>
                    {
                        try { serve(c); }
                        catch (Exception ex) { Log("connection ended: " + ex.GetBaseException().Message); }
                        finally
                        {
                            c.Close();
                            lock (clients) clients.Remove(c);
                        }
                    });
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static void StartThread(ThreadStart run)
        {
            Thread thread = new Thread(run);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>The messages replies.json lists for a request id, or null when it has no entry.</summary>
        public List<OutMessage> Replies(int requestId)
        {
            JsonNode list = replies[requestId.ToString()];
            return list == null ? null : Messages.FromEntries(list);
        }

        /// <summary>The state pushes of players/&lt;account&gt;.json, or null when the account has no player yet.</summary>
        public List<OutMessage> LoadPlayer(string account)
        {
            string path = PlayerPath(account);
            lock (fileLock)
            {
                return path != null && File.Exists(path) ? Messages.FromEntries(JsonNode.Parse(File.ReadAllText(path), null, DocumentOptions)) : null;
            }
        }

        /// <summary>
        /// A new player from player-template.json: the main role (Type 1) takes the class and name
        /// chosen in role creation, the player a new PlayerId; saved as players/&lt;account&gt;.json.
        /// </summary>
        public List<OutMessage> CreatePlayer(string account, int roleItemId, string roleName)
        {
            JsonNode player = ReadJson("player-template.json");
            lock (fileLock)
            {
                int playerId = 10001 + Directory.GetFiles(Path.Combine(dataDir, "players"), "*.json").Length;
                foreach (JsonNode entry in player.AsArray())
                {
                    JsonNode fields = entry["fields"];
                    switch ((string)entry["type"])
                    {
                        case "HPPlayerInfoSync":
                            fields["PlayerInfos"][0]["PlayerId"] = playerId;
                            break;
                        case "HPEquipSyncFinish":
                            fields["PlayerId"] = playerId;
                            break;
                        case "HPRoleInfoSync":
                            foreach (JsonNode role in fields["RoleInfos"].AsArray())
                            {
                                if ((int)role["Type"] != 1) continue;
                                role["ItemId"] = roleItemId;
                                // Role creation offers classes 1-3 (men) and 4-6 (women) of the same three professions.
                                role["Prof"] = (roleItemId - 1) % 3 + 1;
                                role["Name"] = roleName;
                            }
                            break;
                    }
                }
                string path = PlayerPath(account);
                if (path != null) File.WriteAllText(path, player.ToJsonString(Messages.JsonOptions));
            }
            return Messages.FromEntries(player);
        }

        /// <summary>
        /// Changes players/&lt;account&gt;.json as the server keeps the player's state: change is
        /// called with each entry and says whether it changed it. The file is saved and the changed
        /// entries come back as the pushes that carry the new state (none without a player file).
        /// </summary>
        public List<OutMessage> ChangePlayer(string account, Func<JsonNode, bool> change)
        {
            string path = PlayerPath(account);
            JsonArray changed = new JsonArray();
            lock (fileLock)
            {
                if (path == null || !File.Exists(path)) return new List<OutMessage>();
                JsonNode player = JsonNode.Parse(File.ReadAllText(path), null, DocumentOptions);
                foreach (JsonNode entry in player.AsArray())
                {
                    if (change(entry)) changed.Add(entry.DeepClone());
                }
                File.WriteAllText(path, player.ToJsonString(Messages.JsonOptions));
            }
            return Messages.FromEntries(changed);
        }

        /// <summary>The player file of an account; null for a name that is not a plain file name.</summary>
        string PlayerPath(string account)
        {
            if (string.IsNullOrEmpty(account) || account != Path.GetFileName(account) || account.StartsWith(".")) return null;
            return Path.Combine(dataDir, "players", account + ".json");
        }

        static readonly JsonDocumentOptions DocumentOptions = new JsonDocumentOptions
        {
            CommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
        };

        public JsonNode ReadJson(string name)
        {
            lock (fileLock)
            {
                return JsonNode.Parse(File.ReadAllText(Path.Combine(dataDir, name)), null, DocumentOptions);
            }
        }

        public void WriteJson(string name, JsonNode node)
        {
            lock (fileLock)
            {
                File.WriteAllText(Path.Combine(dataDir, name), node.ToJsonString(Messages.JsonOptions));
            }
        }
    }
}
