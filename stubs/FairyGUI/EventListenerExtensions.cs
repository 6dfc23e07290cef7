// Stand-in for FairyGUI's EventListener.Add/Remove(EventCallback1). They are extension methods in the
// global namespace so that `onClick.Add(delegate { ... })` still binds to Add(EventCallback0) without
// ambiguity, and so they are seen by files that write FairyGUI.EventContext in full without the using.
using FairyGUI;

public static class FairyGUIEventListenerExtensions
{
    public static void Add(this EventListener listener, EventCallback1 callback)
    {
        listener.callback1 -= callback;
        listener.callback1 += callback;
    }

    public static void Remove(this EventListener listener, EventCallback1 callback)
    {
        listener.callback1 -= callback;
    }
}
