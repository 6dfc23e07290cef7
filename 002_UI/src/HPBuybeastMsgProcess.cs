/*
 * Tests for HPBuybeastRet but takes no action on it or on any other message.
 */
using ProtoFiles;
using Welrovo.Game;
using Welrovo.Util;

public class HPBuybeastMsgProcess : PacketProcess
{
    public HPBuybeastMsgProcess()
    {
    }
    public override void Process(object msg)
    {
        if (msg is HPBuybeastRet)
        {
        }
    }
}
