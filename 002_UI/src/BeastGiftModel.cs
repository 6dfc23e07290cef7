/*
 * Adds nothing to BaseActivityModel; ActivityModel registers it as id 22.
 */
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
public class BeastGiftModel : BaseActivityModel
{
    public BeastGiftModel()
    {
       
    }
}
