// Stand-in for the game server (not rebuilt): the requests of equipment and the bag,
// answered from the request and the player's file (see GameSession.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace GameServer
{
    public partial class GameSession
    {
        bool HandleEquipment(int id, byte[] body)
        {
            return false;
        }
    }
}
