// Stand-in for the game server (not rebuilt): the requests of mail, settings, titles, achievements, the offline report and gift codes,
// answered from the request and the player's file (see GameSession.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        bool HandlePlayer(int id, byte[] body)
        {
            return false;
        }
    }
}
