namespace UI.CommonUI
{
    /// <summary>
    /// What an icon box shows: a piece of equipment, an item, a skill, or nothing known.
    /// </summary>
    public enum GoodClass
    {
        eUnknow,
        eEquip,
        eItem,
        eSkill,
    }
}
