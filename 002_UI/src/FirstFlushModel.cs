/*
 * Adds nothing to BaseActivityModel; registered as id 21 for activity 47.
 */
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

public class FirstFlushModel : BaseActivityModel
{
    public FirstFlushModel()
    {
       
    }
}
