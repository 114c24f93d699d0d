using System;
using System.IO;

namespace LM_Common
{
    /// <summary>
    /// Debug log. After open(), every line written goes with a timestamp to Log/yyyyMMdd_HHmmss.txt
    /// beside the program; before it, lines are dropped.
    /// </summary>
    public static class YJ_Log
    {
        private static StreamWriter writer;

        public static void open()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(dir);
            writer = new StreamWriter(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"), true);
            writer.AutoFlush = true;
        }

        public static void write(string line)
        {
            StreamWriter w = writer;
            if (w == null) return;
            // Both the link thread and the UI thread write here.
            lock (w) w.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + line);
        }
    }
}
