// Stand-in for the game server (not rebuilt): the requests of the world boss, the multi-player dungeon and the activities,
// answered from the request and the player's file (see GameSession.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        bool HandleActivity(int id, byte[] body)
        {
            return false;
        }
    }
}
