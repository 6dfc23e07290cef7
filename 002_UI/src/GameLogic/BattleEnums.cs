namespace GameLogic
{
    /// <summary>
    /// How an action hit its target (BattleInfo.ActionEffect.effectType): a plain hit is 0, a crit 1
    /// and a miss 2, as the replay's log and the crit's shake read them; heal and mana gain follow.
    /// </summary>
    public enum ActioneffectType
    {
        NORMAL,
        CRITS,
        DODGE,
        HEAL,
        GAINMP,
    }

    /// <summary>
    /// The effect types that add a crit or miss line to the battle log; same numbers as
    /// ActioneffectType.
    /// </summary>
    public enum effectResultType
    {
        EnumEffectCrits = (int)ActioneffectType.CRITS,
        EnumEffectMiss = (int)ActioneffectType.DODGE,
    }

    /// <summary>
    /// Steps of a replayed battle.
    /// </summary>
    public enum ViewFightState
    {
        BeforeFightStart,
        Fighting,
        FightEnd,
    }

    /// <summary>
    /// A battle record's fightResult: 0 is a loss, 1 a win.
    /// </summary>
    public enum fightResult
    {
        win = 1,
    }

    /// <summary>
    /// Kind of the next battle on the map (HPBattleNextInfo.battleType), in the numbers of
    /// ProtoFiles.battleType: a monster fight, the map boss, or the elite boss.
    /// </summary>
    public enum MapStat
    {
        ESTAT_NORMAL = (int)ProtoFiles.battleType.BATTLE_PVE_MONSTER,
        ESTAT_BOSS = (int)ProtoFiles.battleType.BATTLE_PVE_BOSS,
        ESTAT_BOSS_SUB = (int)ProtoFiles.battleType.BATTLE_PVE_ELITE_BOSS,
    }
}
