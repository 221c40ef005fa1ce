using System;

namespace CommonUtil
{
    /// <summary>
    /// 日志
    /// </summary>
    public static class LogUtil
    {
        /// <summary>
        /// Writes the title and the message to standard error.
        /// </summary>
        public static void Error(string message, string title)
        {
            Console.Error.WriteLine($"[{title}] {message}");
        }
    }
}
