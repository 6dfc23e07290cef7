namespace Welrovo.Game
{
    /// <summary>
    /// One game server of the server list. State is the tag the login window shows beside the
    /// name: "new", "hot", or anything else for none.
    /// </summary>
    public class ServerInfo
    {
        public int ID;
        public string Name;
        public string IP;
        public int Port;
        public string State;
    }
}
