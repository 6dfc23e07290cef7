namespace Welrovo.Game
{
    /// <summary>
    /// Changes to a guild battle team raised from the team detail window.
    /// </summary>
    public enum TeamDetailOperType
    {
        Save,
        MoveUp,
        MoveDown,
        ChangeTeam,
        SwitchTeam,
    }
}
