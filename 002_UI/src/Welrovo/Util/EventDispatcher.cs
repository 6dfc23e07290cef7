using System;
using System.Collections.Generic;

namespace Welrovo.Util
{
    /// <summary>
    /// Global message bus keyed by the string names in Events. A listener is called only by a
    /// trigger with the same argument types it was added with. Triggering works on a copy of the
    /// listener list, so a listener may add or remove listeners, its own included, while it runs.
    /// </summary>
    public static class EventDispatcher
    {
        /// <summary>
        /// One list per event name, kept in the order listeners were added, which is also the order
        /// a trigger calls them in.
        /// </summary>
        private static Dictionary<string, List<Delegate>> _listeners = new Dictionary<string, List<Delegate>>();

        public static void AddEventListener(string eventType, Action handler)
        {
            AddListener(eventType, handler);
        }

        public static void AddEventListener<T>(string eventType, Action<T> handler)
        {
            AddListener(eventType, handler);
        }

        public static void AddEventListener<T, U>(string eventType, Action<T, U> handler)
        {
            AddListener(eventType, handler);
        }

        public static void AddEventListener<T, U, V>(string eventType, Action<T, U, V> handler)
        {
            AddListener(eventType, handler);
        }

        public static void AddEventListener<T, U, V, W>(string eventType, Action<T, U, V, W> handler)
        {
            AddListener(eventType, handler);
        }

        public static void RemoveEventListener(string eventType, Action handler)
        {
            RemoveListener(eventType, handler);
        }

        public static void RemoveEventListener<T>(string eventType, Action<T> handler)
        {
            RemoveListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U>(string eventType, Action<T, U> handler)
        {
            RemoveListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U, V>(string eventType, Action<T, U, V> handler)
        {
            RemoveListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U, V, W>(string eventType, Action<T, U, V, W> handler)
        {
            RemoveListener(eventType, handler);
        }

        public static void TriggerEvent(string eventType)
        {
            // The loop runs over the copy taken here. A listener removed by an earlier one during
            // this trigger is still called, and one added during it is first called on the next
            // trigger.
            foreach (Delegate d in GetListeners(eventType))
            {
                // A listener added under this name with other argument types fails the cast. It is
                // logged and skipped, and the listeners after it still run.
                Action handler = d as Action;
                if (handler != null)
                    handler();
                else
                    LogMismatch(eventType, d);
            }
        }

        public static void TriggerEvent<T>(string eventType, T arg1)
        {
            foreach (Delegate d in GetListeners(eventType))
            {
                Action<T> handler = d as Action<T>;
                if (handler != null)
                    handler(arg1);
                else
                    LogMismatch(eventType, d);
            }
        }

        public static void TriggerEvent<T, U>(string eventType, T arg1, U arg2)
        {
            foreach (Delegate d in GetListeners(eventType))
            {
                Action<T, U> handler = d as Action<T, U>;
                if (handler != null)
                    handler(arg1, arg2);
                else
                    LogMismatch(eventType, d);
            }
        }

        public static void TriggerEvent<T, U, V>(string eventType, T arg1, U arg2, V arg3)
        {
            foreach (Delegate d in GetListeners(eventType))
            {
                Action<T, U, V> handler = d as Action<T, U, V>;
                if (handler != null)
                    handler(arg1, arg2, arg3);
                else
                    LogMismatch(eventType, d);
            }
        }

        public static void TriggerEvent<T, U, V, W>(string eventType, T arg1, U arg2, V arg3, W arg4)
        {
            foreach (Delegate d in GetListeners(eventType))
            {
                Action<T, U, V, W> handler = d as Action<T, U, V, W>;
                if (handler != null)
                    handler(arg1, arg2, arg3, arg4);
                else
                    LogMismatch(eventType, d);
            }
        }

        /// <summary>
        /// The same handler may be added twice; it is then called twice and needs two removals.
        /// </summary>
        private static void AddListener(string eventType, Delegate handler)
        {
            List<Delegate> list;
            // A null eventType makes the dictionary lookup throw ArgumentNullException, and the
            // same holds for removing and triggering.
            if (!_listeners.TryGetValue(eventType, out list))
            {
                list = new List<Delegate>();
                _listeners[eventType] = list;
            }
            list.Add(handler);
        }

        /// <summary>
        /// Removes the most recently added copy; removing a handler that was never added does
        /// nothing.
        /// </summary>
        private static void RemoveListener(string eventType, Delegate handler)
        {
            List<Delegate> list;
            if (!_listeners.TryGetValue(eventType, out list))
            {
                return;
            }
            // Matching uses delegate equality, so removal needs a handler equal to the one that
            // was added, not just one with the same signature.
            int index = list.LastIndexOf(handler);
            if (index >= 0)
            {
                list.RemoveAt(index);
            }
            // Dropping the emptied entry means a name with no listeners left takes the empty-array
            // path in GetListeners.
            if (list.Count == 0)
            {
                _listeners.Remove(eventType);
            }
        }

        private static Delegate[] GetListeners(string eventType)
        {
            List<Delegate> list;
            if (!_listeners.TryGetValue(eventType, out list))
            {
                // Triggering a name that nobody listens to does nothing and logs nothing.
                return new Delegate[0];
            }
            return list.ToArray();
        }

        private static void LogMismatch(string eventType, Delegate d)
        {
            LoggerHelper.Error("TriggerEvent " + eventType + ": listener " + d.GetType() + " takes other arguments");
        }
    }
}
