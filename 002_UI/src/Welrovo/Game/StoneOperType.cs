namespace Welrovo.Game
{
    /// <summary>
    /// What clicking a soul stone box does in the mercenary star-up window: add the stone or take
    /// it back out.
    /// </summary>
    public enum StoneOperType
    {
        Add,
        cancel,
    }
}
