namespace Welrovo.Game
{
    /// <summary>
    /// Placeholder looks of an icon box with no item: empty, or the default soul stone picture.
    /// </summary>
    public enum DefaultType
    {
        Empty,
        SoulStone,
    }
}
