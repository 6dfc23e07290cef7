namespace Welrovo.Game
{
    /// <summary>
    /// FreeTypeData ids of the chat formats: the message text (45), the player's own name (46) and
    /// other players' names (57), the ids UI_chat passes as numbers.
    /// </summary>
    public enum FreeTypeIds
    {
        emo = 45,
        liaotian3 = 46,
        liaotian2 = 57,
    }
}
