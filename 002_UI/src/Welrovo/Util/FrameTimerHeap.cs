namespace Welrovo.Util
{
    /// <summary>
    /// Frame-counted companion of TimerHeap, ticked once per Driver tick. No code in the project
    /// schedules a frame timer, so Tick only counts the ticks.
    /// </summary>
    public static class FrameTimerHeap
    {
        private static ulong _frameCount = 0;

        public static void Tick()
        {
            _frameCount++;
        }
    }
}
