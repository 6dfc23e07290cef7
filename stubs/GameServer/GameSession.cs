// Stand-in for the game server's handling of one client connection (not rebuilt). It answers what
// the client's handlers read: the login (HPLogin 1000 -> HPLoginRet 1001, RoleItemId 0 when the
// account has no role yet, so the client opens role creation), role creation (HPRoleCreate 6002 ->
// HPRoleCreateRet 6003), the heartbeat (HPHeartBeat 3 -> 3 with the server time), then the
// player's state pushes from data/players/<account>.json; every other request gets the replies
// listed for its id in data/replies.json, and a request with no entry gets no reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.Json.Nodes;

namespace GameServer
{
    public class GameSession
    {
        public const int HEART_BEAT = 3;
        public const int LOGIN_C = 1000;
        public const int LOGIN_S = 1001;
        public const int ROLE_CREATE_C = 6002;
        public const int ROLE_CREATE_S = 6003;

        readonly GameServerHost host;
        readonly TcpClient client;
        readonly NetworkStream stream;
        string account;

        public GameSession(GameServerHost host, TcpClient client)
        {
            this.host = host;
            this.client = client;
            stream = client.GetStream();
        }

        /// <summary>Reads and answers frames until the client goes away.</summary>
        public void Run()
        {
            try
            {
                int id;
                byte[] body;
                while (Messages.ReadFrame(stream, out id, out body))
                {
                    Handle(id, body);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                host.Log("tcp: " + ex);
            }
            client.Close();
        }

        void Handle(int id, byte[] body)
        {
            switch (id)
            {
                case HEART_BEAT:
                    Send(HEART_BEAT, new ProtoFiles.HPHeartBeat { TimeStamp = Now() });
                    break;
                case LOGIN_C:
                    Login((ProtoFiles.HPLogin)Messages.Decode(body, typeof(ProtoFiles.HPLogin)));
                    break;
                case ROLE_CREATE_C:
                    CreateRole((ProtoFiles.HPRoleCreate)Messages.Decode(body, typeof(ProtoFiles.HPRoleCreate)));
                    break;
                default:
                    List<OutMessage> replies = host.Replies(id);
                    if (replies == null)
                    {
                        host.Log("tcp: request " + id + " (" + body.Length + " bytes) has no entry in replies.json; no reply");
                        break;
                    }
                    host.Log("tcp: request " + id + " -> " + string.Join(", ", replies.Select(r => r.Id)));
                    foreach (OutMessage reply in replies) Send(reply.Id, reply.Body);
                    break;
            }
        }

        /// <summary>
        /// The game server receives only the account name (Puid); the sign-in service checked the
        /// password. An account with a player file has a role: its ItemId goes back as RoleItemId
        /// and the state follows. Without a file RoleItemId is 0 and the client creates a role.
        /// </summary>
        void Login(ProtoFiles.HPLogin login)
        {
            account = login.Puid;
            List<OutMessage> state = host.LoadPlayer(account);
            ProtoFiles.HPLoginRet ret = new ProtoFiles.HPLoginRet { TimeStamp = Now() };
            if (state != null)
            {
                ProtoFiles.RoleInfo role = MainRole(state);
                ret.PlayerId = PlayerId(state);
                ret.RoleItemId = role != null ? role.ItemId : 0;
            }
            host.Log("tcp: login " + account + (ret.RoleItemId == 0 ? " (no role yet)" : " role " + ret.RoleItemId));
            Send(LOGIN_S, ret);
            if (ret.RoleItemId != 0) SendAll(state);
        }

        void CreateRole(ProtoFiles.HPRoleCreate create)
        {
            List<OutMessage> state = host.LoadPlayer(account) ?? host.CreatePlayer(account, create.RoleItemId, create.RoleName);
            host.Log("tcp: role created for " + account + ": " + create.RoleName + " (" + create.RoleItemId + ")");
            Send(ROLE_CREATE_S, new ProtoFiles.HPRoleCreateRet { Status = 0, RoleInfo = MainRole(state) });
            SendAll(state);
        }

        static ProtoFiles.RoleInfo MainRole(List<OutMessage> state)
        {
            return state.Select(m => m.Body).OfType<ProtoFiles.HPRoleInfoSync>()
                .SelectMany(s => s.RoleInfos).FirstOrDefault(r => r.Type == 1);
        }

        static int PlayerId(List<OutMessage> state)
        {
            ProtoFiles.PlayerInfo info = state.Select(m => m.Body).OfType<ProtoFiles.HPPlayerInfoSync>()
                .SelectMany(s => s.PlayerInfos).FirstOrDefault();
            return info != null ? info.PlayerId : 0;
        }

        void SendAll(List<OutMessage> messages)
        {
            foreach (OutMessage m in messages) Send(m.Id, m.Body);
        }

        void Send(int id, object body)
        {
            byte[] data = Messages.Encode(id, body);
            lock (stream) stream.Write(data, 0, data.Length);
        }

        static int Now()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
