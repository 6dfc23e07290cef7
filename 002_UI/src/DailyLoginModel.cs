/*
 * Adds nothing to BaseActivityModel; registered as id 1 for activity 20.
 */
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
public class DailyLoginModel : BaseActivityModel
{
    public DailyLoginModel()
    {
       
    }
}
