namespace Welrovo.Game
{
    /// <summary>
    /// Item kinds compared with the int kind of an item config (ItemManager.getTypeById) and
    /// passed to UserItemManager.getItemIdsByType; the numbers are those of ProtoFiles.toolType.
    /// Both spellings of the gem kind are used.
    /// </summary>
    public static class ItemType
    {
        public const int Gem = (int)ProtoFiles.toolType.GEM;
        public const int GEM = (int)ProtoFiles.toolType.GEM;
    }
}
