/*
 * Turns activity-panel events into opening the activity window. Init subscribes two handlers on
 * EventDispatcher and Dispose removes the same two, so Init must run before the events have any
 * effect. The indexed variant first stores the requested id on ActivityModel and then opens the
 * window.
 */
using Welrovo.Util;

/// <summary>
/// 活动的Module
/// </summary>
public class ActivityModule
{
    public static readonly new ActivityModule instance = new ActivityModule();

    //初始化
    public void Init()
    {
        EventDispatcher.AddEventListener(Events.ActivityEvents.OpenActivityPanel, OpenActivityPanel);
        EventDispatcher.AddEventListener<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, SetActivityPageIndex);
    }
    //销毁
    public void Dispose()
    {
        // Removes both handlers registered in Init with matching signatures, so the instance stops
        // reacting to either event.
        EventDispatcher.RemoveEventListener<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, SetActivityPageIndex);
        EventDispatcher.RemoveEventListener(Events.ActivityEvents.OpenActivityPanel, OpenActivityPanel);
    }

    private void OpenActivityPanel()
    {
        UI.UIManager.Instance.OpenWindow("UI_Activity_win");//新活动界面
    }

    /// <summary>
    ///  请求活动面板打开某个活动的页面
    /// </summary>
    /// <param name="id"></param>
    private void SetActivityPageIndex(int id)
    {
        // Stored before the window opens so the requested activity id is already set when the
        // window is created.
        ActivityModel.instance.willOpenActivityByID = id;
        OpenActivityPanel();
    }
}
