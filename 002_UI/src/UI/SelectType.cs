namespace UI
{
    /// <summary>
    /// Whether the equipment select page takes one piece or several.
    /// </summary>
    public enum SelectType
    {
        Single,
        Multi,
    }
}
