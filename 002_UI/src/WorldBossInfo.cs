/*
 * Plain data holder for a world boss's ids, name, level, and current and maximum HP.
 */
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using Assets.Scripts.GameLogic;

public class WorldBossInfo
{
    public int NPCId;
    public int RoleItemId;//怪的ID
    public int MonsterId;
    public string Name;
    public int Level;
    public long CurHp;
    public long MaxHp;

    public WorldBossInfo()
    {
    }
}
