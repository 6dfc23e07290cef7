namespace Welrovo.Game
{
    /// <summary>
    /// Item kinds passed as ints to UserItemManager.getItemIdsByType; the numbers are those of
    /// ProtoFiles.toolType.
    /// </summary>
    public enum ITEM_TYPE
    {
        SOUL_STONE = (int)ProtoFiles.toolType.SOUL_STONE,
    }
}
