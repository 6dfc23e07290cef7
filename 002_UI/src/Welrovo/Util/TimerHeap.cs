using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Welrovo.Util
{
    /// <summary>
    /// Millisecond timers run from Tick on the main thread. AddTimer(start, interval, handler)
    /// calls the handler start ms from now, then every interval ms; an interval of 0 or less means
    /// once only. A timer that fell behind runs once per missed interval on the next Tick. Handlers
    /// may add or delete timers, their own included.
    /// </summary>
    public static class TimerHeap
    {
        private class TimerItem
        {
            public uint id;
            public long nextTick;
            public int interval;
            public Action handler;
        }

        private static Stopwatch _clock = Stopwatch.StartNew();
        private static uint _nextId = 0;
        private static Dictionary<uint, TimerItem> _timers = new Dictionary<uint, TimerItem>();
        private static PriorityQueue<TimerItem, long> _queue = new PriorityQueue<TimerItem, long>();

        /// <summary>
        /// Returns the id for DelTimer; ids start at 1, so 0 in a caller's field means no timer.
        /// </summary>
        public static uint AddTimer(uint start, int interval, Action handler)
        {
            _nextId++;
            if (_nextId == 0)
            {
                _nextId = 1;
            }
            TimerItem item = new TimerItem();
            item.id = _nextId;
            item.nextTick = _clock.ElapsedMilliseconds + start;
            item.interval = interval;
            item.handler = handler;
            _timers[item.id] = item;
            _queue.Enqueue(item, item.nextTick);
            return item.id;
        }

        /// <summary>
        /// Unknown or already finished ids are ignored.
        /// </summary>
        public static void DelTimer(uint id)
        {
            _timers.Remove(id);
        }

        public static void Tick()
        {
            long now = _clock.ElapsedMilliseconds;
            TimerItem item;
            long due;
            while (_queue.TryPeek(out item, out due) && due <= now)
            {
                _queue.Dequeue();
                TimerItem current;
                // Deleted timers stay queued until their time comes and are dropped here.
                if (!_timers.TryGetValue(item.id, out current) || current != item)
                {
                    continue;
                }
                if (item.interval > 0)
                {
                    item.nextTick += item.interval;
                    _queue.Enqueue(item, item.nextTick);
                }
                else
                {
                    _timers.Remove(item.id);
                }
                if (item.handler != null)
                {
                    item.handler();
                }
            }
        }
    }
}
