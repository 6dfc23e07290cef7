namespace UI.CommonUI
{
    /// <summary>
    /// The buttons of the bottom menu bar (UI_CaiDanLan.SetOneBtnSelected).
    /// </summary>
    public enum MenuBtnType
    {
        Main,
        Battle,
        Role,
        Bag,
        Skill,
        Mercenary,
    }
}
