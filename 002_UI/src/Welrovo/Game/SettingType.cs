namespace Welrovo.Game
{
    /// <summary>
    /// The rows of the idle-battle settings window. Values are 1-based list positions: the
    /// window keeps one flag per name (Enum.GetNames) and row N toggles flag N - 1.
    /// </summary>
    public enum SettingType
    {
        whiteEquip = 1,
        GreenEquip = 2,
        BlueEquip = 3,
        PurpleEquip = 4,
        NonMyProf = 5,
        CloseChat = 6,
        HideArea = 7,
        TextOnly = 8,
        Music = 9,
        Sound = 10,
    }
}
