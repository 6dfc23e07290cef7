// Stand-in for FairyGUI's events: EventCallback0/1, EventContext and EventListener (onClick & co).
// Call() runs the listeners as a touch would; onClick bubbles up the parents, and a click on a list
// item also selects it and fires the list's onClickItem.
using System;

namespace FairyGUI
{
    public delegate void EventCallback0();
    public delegate void EventCallback1(EventContext context);

    public class EventContext
    {
        internal bool stopped;

        /// <summary>The object whose listener runs.</summary>
        public object sender { get; internal set; }
        /// <summary>The event's data (for onClickItem: the clicked item).</summary>
        public object data { get; internal set; }

        public void StopPropagation() { stopped = true; }
    }

    public class EventListener
    {
        readonly GObject _owner;
        readonly bool _bubbles;
        EventCallback0 _callback0;
        internal EventCallback1 callback1;

        internal EventListener(GObject owner, bool bubbles = false)
        {
            _owner = owner;
            _bubbles = bubbles;
        }

        public void Add(EventCallback0 callback)
        {
            _callback0 -= callback;
            _callback0 += callback;
        }

        public void Remove(EventCallback0 callback) { _callback0 -= callback; }

        public void Clear()
        {
            _callback0 = null;
            callback1 = null;
        }

        /// <summary>Fires the event as the user would (e.g. a click); returns true if a listener stopped it.</summary>
        public bool Call() { return Call(null); }

        public bool Call(object data)
        {
            var context = new EventContext { data = data };
            if (_owner is GButton button && _owner.onClick == this)
                button.ClickedInternal();
            GObject target = _owner;
            EventListener listener = this;
            while (true)
            {
                context.sender = target;
                listener.Invoke(context);
                if (!_bubbles || context.stopped || target == null)
                    break;
                GComponent parent = target.parent;
                if (parent is GList list)
                    list.ItemClickedInternal(target);
                if (parent == null)
                    break;
                target = parent;
                listener = parent.onClick;
            }
            return context.stopped;
        }

        void Invoke(EventContext context)
        {
            callback1?.Invoke(context);
            _callback0?.Invoke();
        }
    }
}
