/*
 * Stores the player state sync, applies its music and sound switches, then refreshes the bag and
 * the map.
 */
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;

public class HPPlayerStateSyncProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPPlayerStateSync)
        {
            HPPlayerStateSync msg = (HPPlayerStateSync)o;
            ServerDataManager.instance.PlayerStateInfo = msg;
            // A value of 0 for MusicOn or SoundOn passes true to HandleAudio; any other value
            // passes false.
            AudioManager.Instance.HandleAudio(msg.MusicOn == 0);
            EffectAudioPlayer.Instance.HandleAudio(msg.SoundOn == 0);
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshBag);
            EventDispatcher.TriggerEvent(Events.MapEvents.UpdateMap);
        }
        else
        {

        }
    }
}
