/*
 * Packet handler whose Process ignores every object it receives.
 */
using ProtoFiles;

class HPChangeSignatureProcess : PacketProcess
{
    public HPChangeSignatureProcess()
        : base()
    {

    }

    public override void Process(object o)
    {
    }

}
