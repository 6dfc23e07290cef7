/*
 * Groups the friend-feature packet handlers as nested PacketProcess subclasses. Each one checks
 * that the incoming object is its expected reply type, casts it and hands it to UI listeners
 * through EventDispatcher, and logs an error for any other type. Add and delete replies also show
 * a localized success toast and raise a second _Info event, so listeners on either event id get
 * the same message. The shield handler also changes shared state: it reads the static
 * UI_haoyou.sendType, set elsewhere before the request, to decide whether the returned ids are
 * added to or removed from ChatManager's shield list.
 */
using Welrovo.Util;
using UI;
using UI.haoyou;

public class HPFriendProcess    
{
    /// <summary>
    /// Passes the full friend list reply on unchanged; OnFriendListRecv listeners receive the same
    /// message object.
    /// </summary>
    public class HPFriendListProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPFriendListRet)
            {
                LoggerHelper.Debug("FriendList OnCall");
                ProtoFiles.HPFriendListRet msg = (ProtoFiles.HPFriendListRet)o;
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendListRet>(Welrovo.Util.Events.UIEvents.OnFriendListRecv, msg);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    /// <summary>
    /// Handles the recommended-friends reply like the list handler, but raises
    /// OnFriendRecommonListRecv.
    /// </summary>
    public class HPFriendRecommonListProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPFriendRecommendRet)
            {
                LoggerHelper.Debug("FriendList OnCall");
                ProtoFiles.HPFriendRecommendRet msg = (ProtoFiles.HPFriendRecommendRet)o;
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendRecommendRet>(Welrovo.Util.Events.UIEvents.OnFriendRecommonListRecv, msg);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    public class HPAddFriendProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPFriendAddRet)
            {
                LoggerHelper.Debug("AddFriend OnCall");
                // The success toast is shown from the reply type alone; the reply's contents are
                // not inspected.
                UIManager.Instance.ShowFixText(common.getLanguageString("@AddFriendSuccess"));
                ProtoFiles.HPFriendAddRet msg = (ProtoFiles.HPFriendAddRet)o;
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendAddRet>(Welrovo.Util.Events.UIEvents.OnAddFriendRecv, msg);
                // The same message goes out on a second event id, so listeners registered on
                // either id can refresh.
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendAddRet>(Welrovo.Util.Events.UIEvents.OnAddFriendRecv_Info, msg);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    public class HPDeletFriendProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPFriendDelRet)
            {
                // The toast comes first here, unlike the add handler, but nothing depends on this
                // order.
                UIManager.Instance.ShowFixText(common.getLanguageString("@DeletaFriendSuccess"));
                LoggerHelper.Debug("DeleteFriend OnCall");
                ProtoFiles.HPFriendDelRet msg = (ProtoFiles.HPFriendDelRet)o;
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendDelRet>(Welrovo.Util.Events.UIEvents.OnDeletFriendRecv, msg);
                EventDispatcher.TriggerEvent<ProtoFiles.HPFriendDelRet>(Welrovo.Util.Events.UIEvents.OnDeletFriendRecv_Info, msg);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    /// <summary>
    /// Handles the reply to a shield or unshield request, which reuses the HPShieldList message
    /// type.
    /// </summary>
    public class HPShiledFriendProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPShieldList)
            {
                LoggerHelper.Debug("++++++++++++++++++++HPShieldList OnCall");
                ProtoFiles.HPShieldList msg = (ProtoFiles.HPShieldList)o;

                LoggerHelper.Debug("msg:" + msg);
                LoggerHelper.Debug("msg.shiledCount:" + msg.ShieldPlayerId.Count);

                LoggerHelper.Debug("shiled");
                // Neither event carries a payload, so listeners must read any state they need
                // themselves. Both events fire before the chat list is updated below.
                EventDispatcher.TriggerEvent(Events.UIEvents.OnShieldFriendRecv);
                EventDispatcher.TriggerEvent(Events.UIEvents.OnShieldFriendRecv_Info);

                // sendType gives the reply its meaning. A value of 1 adds every returned id to the
                // chat shield list, and 2 removes each one. Any other value shows no toast and
                // leaves the list unchanged. For example, with sendType 2 and ids [7, 9], both 7
                // and 9 are removed.
                if (UI_haoyou.sendType == 1)
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@SheMsgSuccess"));

                    for (int i = 0; i < msg.ShieldPlayerId.Count; i++)
                    {
                        ChatManager.AddShiledList(msg.ShieldPlayerId[i]);
                    }
                }
                else if (UI_haoyou.sendType == 2)
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@UnSheMsgSuccess"));

                    for (int i = 0; i < msg.ShieldPlayerId.Count; i++)
                    {
                        ChatManager.RemoveShiledList(msg.ShieldPlayerId[i]);
                    }
                }



            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    /// <summary>
    /// Raises only the unshield events; unlike the handler above, it does not touch ChatManager's
    /// shield list.
    /// </summary>
    public class HPCancelShiledFriendProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPShieldList)
            {
                LoggerHelper.Debug("HPCancelShieldList OnCall");
                ProtoFiles.HPShieldList msg = (ProtoFiles.HPShieldList)o;

                LoggerHelper.Debug("msg:" + msg);
                LoggerHelper.Debug("msg.shiledCount:" + msg.ShieldPlayerId.Count);

                LoggerHelper.Debug("cancel shiled");
                EventDispatcher.TriggerEvent(Events.UIEvents.OnUnShieldFriendRecv);
                EventDispatcher.TriggerEvent(Events.UIEvents.OnUnShieldFriendRecv_Info);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }

    /// <summary>
    /// Only logs the shield list and its count; no event is raised and no state changes.
    /// </summary>
    public class HPFriendShileListProcess : PacketProcess
    {
        public override void Process(object o)
        {
            if (o is ProtoFiles.HPShieldList)
            {
                LoggerHelper.Debug("____________HPShieldList OnCall");
                ProtoFiles.HPShieldList msg = (ProtoFiles.HPShieldList)o;

                LoggerHelper.Debug("msg:" + msg);
                LoggerHelper.Debug("msg.shiledCount:" + msg.ShieldPlayerId.Count);
            }
            else
            {
                UnityEngine.Debug.LogError("协议错误");
            }
        }
    }
}
