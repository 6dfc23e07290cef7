namespace Assets.Scripts.GameLogic.Page
{
    /// <summary>
    /// The three skill loadouts. The value is sent as HPSkillCarry.SkillBagId and matches the
    /// server's skill lists: 1 = SkillId1 (fight), 2 = SkillId2 (arena), 3 = SkillId3 (defense).
    /// </summary>
    public enum PageType
    {
        FIGHT_SKILL = 1,
        ARENA_SKILL = 2,
        DEFENSE_SKILL = 3,
    }
}
