using System;

namespace LM_Common
{
    /// <summary>
    /// A one-shot timeout: SetTime(ms) arms it, IsTimeOut() is true once that time has passed. A
    /// timer never armed is timed out.
    /// </summary>
    public class YJ_Timer
    {
        private long deadline;

        public void SetTime(int ms)
        {
            deadline = DateTime.UtcNow.Ticks + ms * TimeSpan.TicksPerMillisecond;
        }

        public bool IsTimeOut()
        {
            return DateTime.UtcNow.Ticks >= deadline;
        }
    }
}
