/*
 * Appends timestamped log lines to text files under a Log folder in the current working directory,
 * with one folder per day and one file per level. A static lock serializes writes, and any
 * exception during a write is swallowed, so logging never throws to the caller. The exception
 * overload builds a message from the exception and forwards it to the string overload.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace LogHelper
{
    public enum LogType
    {
        INFO,
        WARN,
        ERROR,
        DEBUG
    }

    public class Log
    {
        /// <summary>
        /// 固定加锁
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="t">日志类型</param>
        /// <param name="msg">日志内容</param>
        public static void Write(LogType t, string msg)
        {
            try
            {
                // Both overloads go through this one static lock, so concurrent callers in one
                // process append whole entries one at a time.
                lock (Log.locker)
                {
                    string entry;
                    DateTime now = DateTime.Now;
                    // The folder name is the local date as eight digits, year then month then day.
                    string path = Directory.GetCurrentDirectory() + "\\Log\\" + now.ToString("yyyyMMdd");
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    switch (t)
                    {
                        case LogType.INFO:
                            path += "\\Info.txt";
                            break;
                        case LogType.WARN:
                            path += "\\Warn.txt";
                            break;
                        case LogType.ERROR:
                            path += "\\Error.txt";
                            break;
                        case LogType.DEBUG:
                            path += "\\Debug.txt";
                            break;
                        default:
                            break;
                    }

                    // FileMode.Append creates the file if it is missing and writes at its end, so
                    // the day's earlier entries are kept.
                    using (FileStream file = File.Open(path, FileMode.Append))
                    {
                        entry = string.Empty;
                        // Error entries end with two line breaks, leaving a blank line after each
                        // one, while other levels end with one.
                        if (t.Equals(LogType.ERROR))
                        {
                            entry = string.Format("{0}\t{1}{2}{3}", now.ToString("HH:mm:ss"), msg, "\r\n", "\r\n");
                        }
                        else
                        {
                            entry = string.Format("{0}\t{1}{2}", now.ToString("HH:mm:ss"), msg, "\r\n");
                        }

                        byte[] buffer = Encoding.Default.GetBytes(entry);
                        file.Write(buffer, 0, buffer.Length);
                        file.Close();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="t">日志类型</param>
        /// <param name="e">异常错误</param>
        public static void Write(LogType t, Exception e)
        {
            try
            {
                // The message and stack trace are joined by a line break into one entry. A null e
                // throws here and is swallowed, so nothing is written.
                Log.Write(t, e.Message + "\r\n" + e.StackTrace);
            }
            catch (Exception) { }
        }
    }
}
