namespace Welrovo.GameData
{
    /// <summary>
    /// Elite maps. EliteMapManager only checks that the table has a record before it sets the
    /// first elite map of the player's profession.
    /// </summary>
    public class EliteMapData : GameData<EliteMapData>
    {
        public static readonly string fileName = "xml/EliteMap";

        public int id { get; set; }
    }
}
