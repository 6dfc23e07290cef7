/*
 * Holds a list of alliance team units and reports its count as the team size.
 */
using System.Collections.Generic;
using Welrovo.Util;
using Welrovo.Game;
using ProtoFiles;

public class TeamInfo
{
    public List<HPAllianceTeamUnit> TeamList = new List<HPAllianceTeamUnit>();
    public int TeamSize {
        get {
            return TeamList.Count;
        }
    }
}
