namespace Welrovo.Game
{
    /// <summary>
    /// Reconnect state shared by ServerProxy and the login reply. IsReconnect stays true from a
    /// reconnect until the next login reply clears it; IsReconnecting is true only while
    /// ServerProxy.Reconnect is opening the new connection.
    /// </summary>
    public static class RemoteProxy
    {
        public static bool IsReconnect { get; set; }

        public static bool IsReconnecting { get; internal set; }
    }
}
