using System;
using System.IO;
using System.Text;

namespace FiscalTax.Framework
{
    /// <summary>
    /// 日志：按天写入程序目录下 Log\yyyy-MM-dd.log。
    /// </summary>
    public static class Logger
    {
        private static readonly object _lock = new object();

        public static void Info(string message, params object[] args)
        {
            Write("INFO", message, args);
        }

        public static void Debug(string message, params object[] args)
        {
            Write("DEBUG", message, args);
        }

        public static void SimpleWrite(string message)
        {
            Write("INFO", message, null);
        }

        public static void Error(string message, params object[] args)
        {
            Write("ERROR", message, args);
        }

        public static void Error(Exception ex, string message = "", params object[] args)
        {
            Write("ERROR", message + ex, args);
        }

        private static void Write(string level, string message, object[] args)
        {
            try
            {
                StringBuilder line = new StringBuilder();
                line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(" [").Append(level).Append("] ").Append(message);
                foreach (object arg in args ?? new object[0])
                    line.Append(" ").Append(arg);
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                lock (_lock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
