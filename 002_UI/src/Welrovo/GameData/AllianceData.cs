namespace Welrovo.GameData
{
    /// <summary>
    /// Alliance config. Only listed in GameDataTypeInfo; no caller reads a field, so it has no
    /// fileName and its map stays empty.
    /// </summary>
    public class AllianceData : GameData<AllianceData>
    {
    }
}
