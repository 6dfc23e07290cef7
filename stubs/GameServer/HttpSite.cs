// Stand-in for the game's HTTP side and the publisher's sign-in service (not rebuilt), one GET per
// connection:
//  /serverlist.json  the version data and server list the client downloads from the "sever" address
//                    of its data/version (GamePrecedure.LoadServerList -> ServerDataManager,
//                    VersionManager.CheckUpdate); every server entry leads to this stand-in's TCP
//                    port on 127.0.0.1, and a value that starts with "/" names a file served here.
//  /index.php?c=sdk&a=login|register&username&password&sign&...  the PC sign-in (WinLoginService):
//                    answers {"code":0} or {"code":n,"mess":text}; accounts are kept in
//                    data/accounts.json, the password as its SHA-256; a wrong password is refused.
//  anything else     the file of that path under data/www (notice.txt, update/ResInfo.xml, ...).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Web;

namespace GameServer
{
    public class HttpSite
    {
        readonly GameServerHost host;

        public HttpSite(GameServerHost host)
        {
            this.host = host;
        }

        public void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string requestLine = reader.ReadLine();
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine())) { }
            if (requestLine == null) return;

            string[] parts = requestLine.Split(' ');
            string target = parts.Length > 1 ? parts[1] : "/";
            int q = target.IndexOf('?');
            string path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
            NameValueCollection query = HttpUtility.ParseQueryString(q < 0 ? string.Empty : target.Substring(q + 1));

            int status = 200;
            string type = "application/json; charset=utf-8";
            byte[] body;
            if (parts[0] != "GET")
            {
                status = 405;
                body = Encoding.UTF8.GetBytes("GET only");
            }
            else if (path == "/index.php")
            {
                body = Encoding.UTF8.GetBytes(SignIn(query));
            }
            else if (path == "/serverlist.json")
            {
                body = Encoding.UTF8.GetBytes(ServerList());
            }
            else
            {
                string www = Path.Combine(host.DataDir, "www");
                string file = Path.GetFullPath(Path.Combine(www, path.TrimStart('/')));
                if (file.StartsWith(www + Path.DirectorySeparatorChar) && File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                    type = file.EndsWith(".xml") ? "text/xml; charset=utf-8" : file.EndsWith(".json") ? type : "text/plain; charset=utf-8";
                }
                else
                {
                    status = 404;
                    body = Encoding.UTF8.GetBytes("not found");
                }
            }
            host.Log("http: " + requestLine + " -> " + status);

            string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: " + type
                + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }

        string ServerList()
        {
            JsonNode info = host.ReadJson("www/serverlist.json");
            foreach (var pair in info.AsObject().ToList())
            {
                string value = pair.Value != null && pair.Value.GetValueKind() == System.Text.Json.JsonValueKind.String ? (string)pair.Value : null;
                if (value != null && value.StartsWith("/"))
                    info[pair.Key] = "127.0.0.1:" + host.HttpPort + value;
            }
            foreach (JsonNode server in info["serverList"].AsArray())
            {
                server["ip"] = "127.0.0.1";
                server["port"] = host.TcpPort;
            }
            return info.ToJsonString();
        }

        /// <summary>
        /// The calls WinLoginService makes: a=register adds the account and answers code 0 (the
        /// client then logs in); a=login answers code 0 when the password matches.
        /// </summary>
        string SignIn(NameValueCollection query)
        {
            string action = query["a"];
            string user = query["username"] ?? string.Empty;
            string password = query["password"] ?? string.Empty;
            lock (host)
            {
                JsonNode accounts = host.ReadJson("accounts.json");
                JsonNode known = accounts[user];
                if (action == "register")
                {
                    if (user.Length == 0 || password.Length == 0) return Answer(1, "Account name and password are needed.");
                    if (known != null) return Answer(2, "This account name is taken.");
                    accounts[user] = Hash(password);
                    host.WriteJson("accounts.json", accounts);
                    host.Log("http: account " + user + " registered");
                    return Answer(0, "ok");
                }
                if (action == "login")
                {
                    if (known == null) return Answer(3, "No such account.");
                    if ((string)known != Hash(password)) return Answer(4, "Wrong password.");
                    return Answer(0, "ok");
                }
            }
            return Answer(5, "Unknown call.");
        }

        static string Answer(int code, string mess)
        {
            return new JsonObject { ["code"] = code, ["mess"] = mess }.ToJsonString();
        }

        static string Hash(string password)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password))).ToLowerInvariant();
        }
    }
}
