/*
 * Asynchronous file logger: Info and Error format a message, capture the caller's stack frame,
 * enqueue it and signal an event that wakes the single background task started by the static
 * constructor. That task drains the queue into a file inside a per-day folder under the configured
 * log directory, one line per message, pausing after each message and after each batch. Which
 * levels are written, and where, comes from app settings read once when the type is initialized.
 * Delete removes day folders older than a cutoff.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using System.Threading;
using System.Configuration;
using System.Linq;

namespace DRALEMEX.Bszs
{

    /// <summary>
    /// 日志操作类
    /// </summary>
    public class LoggerEx
    {
        /// <summary>
        /// Shared between the calling threads and the writer task; messages stay here until Write
        /// dequeues them.
        /// </summary>
        private static readonly ConcurrentQueue<LogMessage> _queue = new ConcurrentQueue<LogMessage>();
        /// <summary>
        /// Manual-reset, so the writer resets it right after waking; a Set that arrives while a
        /// batch is being written is not lost, because the inner loop keeps peeking until the queue
        /// is empty.
        /// </summary>
        private static readonly ManualResetEvent _mre = new ManualResetEvent(false);
        private static readonly ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();
        private static readonly string _logDir = string.Empty;
        private static readonly string[] _levelArray = new string[] { };

        static LoggerEx()
        {
            // Resolved once: if the first use happens inside a web request the path is mapped
            // against the site root, otherwise it is combined with the application base directory.
            _logDir = GetPhysicalPath(ConfigurationManager.AppSettings["localLogPath"] ?? "Log");//程序根目录\Log
            // Only the whole setting is lowercased and trimmed, so entries must not contain
            // spaces: "info, error" yields " error", which the Contains("error") checks do not
            // match.
            _levelArray = (ConfigurationManager.AppSettings["output.log.levels"]?.ToLower().Trim() ?? "info,error").Split(',');
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    _mre.WaitOne();
                    _mre.Reset();
                    while (_queue.TryPeek(out var msg))
                    {
                        // Exceptions from creating the directory or writing are swallowed so the
                        // loop survives; a message already dequeued when the failure happened is
                        // dropped, and the rest stay queued and are retried after the pause.
                        _lock.EnterWriteLock();
                        try
                        {
                            Initialize();
                            Write();
                        }
                        catch (Exception ex) { }
                        _lock.ExitWriteLock();
                        // After each drain the task waits 2 seconds; TryPeek then decides whether
                        // another pass is needed.
                        Thread.Sleep(1 * 2000);
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        #region Information

        /// <summary>
        /// 用于报告所有应用程序正常运行
        /// </summary>
        public static void Info(string message, params object[] args)
        {
            // Null or empty messages are ignored by Info only; Error still logs them.
            if (!_levelArray.Contains("info")) return;
            if (string.IsNullOrEmpty(message)) return;

            // args are applied only when present, so braces in a plain message are kept as literal
            // text.
            if (args != null && args.Length > 0) message = string.Format(message, args);
            // Frame 1 is the method that called Info; the entry is dropped if that method cannot
            // be resolved.
            var sf = new StackFrame(1, true);
            if (sf.GetMethod() != null)
            {
                var logMsg = new LogMessage()
                {
                    Level = LogLevel.Info,
                    StackFrame = sf,
                    Message = message
                };
                _queue.Enqueue(logMsg);
                _mre.Set();
            }
        }
        #endregion

        #region Error

        /// <summary>
        /// 用于报告应用程序中的错误和其他不可预料的问题
        /// </summary>
        public static void Error(string message, params object[] args)
        {
            if (!_levelArray.Contains("error")) return;

            if (args != null && args.Length > 0) message = string.Format(message, args);
            var sf = new StackFrame(1, true);

            var logMsg = new LogMessage()
            {
                Level = LogLevel.Error,
                StackFrame = sf,
                Message = message
            };
            _queue.Enqueue(logMsg);
            _mre.Set();
        }
        /// <summary>
        ///用于报告应用程序中的错误和其他不可预料的问题
        /// </summary>
        public static void Error(Exception ex, string message = "", params object[] args)
        {
            if (!_levelArray.Contains("error")) return;

            var tmp = new System.Text.StringBuilder();
            // Any non-empty message goes through string.Format even without args, so literal
            // braces in it must be doubled; an empty message adds a blank first line. ex must not
            // be null, since its Message, type and StackTrace are read.
            if (string.IsNullOrEmpty(message)) tmp.AppendLine(message); else tmp.AppendLine(string.Format(message, args));
            tmp.AppendLine("异常信息：" + ex.Message);
            tmp.AppendLine("异常类型：" + ex.GetType().FullName);
            tmp.AppendLine("调用堆栈：\r\n" + ex.StackTrace);

            var sf = new StackFrame(1, true);

            var logMsg = new LogMessage()
            {
                Level = LogLevel.Error,
                StackFrame = sf,
                Exception = ex,
                Message = tmp.ToString()
            };
            _queue.Enqueue(logMsg);
            _mre.Set();
        }

        #endregion

        #region Delete

        /// <summary>
        /// 删除两周之前日志
        /// </summary>
        public static void Delete()
        {
            try
            {
                // Failures are logged as an Error entry instead of being thrown. This includes a
                // ten-character folder name that DateTime.Parse rejects.
                DeleteLog(DateTime.Now.AddDays(-14));
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }
        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="dateDeadLine">删除时限</param>
        public static void Delete(DelDeadLine dateDeadLine)
        {
            try
            {
                // The cutoff keeps the current time of day; the default branch uses 14 days, the
                // same as Delete().
                var deadDate = DateTime.Now;
                switch (dateDeadLine)
                {
                    case DelDeadLine.Week: { deadDate = deadDate.AddDays(-7); } break; //一周前
                    case DelDeadLine.HalfMonth: { deadDate = deadDate.AddDays(-15); } break; //半个月前
                    case DelDeadLine.Month: { deadDate = deadDate.AddMonths(-1); } break; //一个月前
                    case DelDeadLine.ThreeMonth: { deadDate = deadDate.AddMonths(-3); } break; //3个月前
                    case DelDeadLine.HalfYear: { deadDate = deadDate.AddMonths(-6); } break; //半年前
                    case DelDeadLine.Year: { deadDate = deadDate.AddYears(-1); } break; //1年前
                    default: { deadDate = deadDate.AddDays(-14); } break; //默认14天
                }
                DeleteLog(deadDate);
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
        }
        /// <summary>
        /// 删除截止日期之前的日志
        /// </summary>
        /// <param name="deadDate"></param>
        private static void DeleteLog(DateTime deadDate)
        {
            var dir = new DirectoryInfo(_logDir);
            if (dir.GetDirectories()?.Length > 0)
                foreach (DirectoryInfo f in dir.GetDirectories())
                {
                    // Only ten-character folder names are parsed as dates. A folder dated exactly
                    // 14 days back parses to midnight, so it falls before a cutoff taken later
                    // that day and is deleted with everything inside it.
                    if (!string.IsNullOrEmpty(f.Name) && f.Name.Length == 10 && DateTime.Parse(f.Name) < deadDate) f.Delete(true); //目录名为日期时，并且早于截止日期
                }
        }

        #endregion

        #region private method

        private static void Initialize()
        {
            // Recreates the root log directory if it was removed after startup.
            if (!Directory.Exists(_logDir)) Directory.CreateDirectory(_logDir);
        }

        private static void Write()
        {
            // Keeps dequeuing until the queue reads empty, so messages added during the drain are
            // written in the same pass.
            while (_queue.Count > 0)
            {
                if (_queue.TryDequeue(out var msg))
                {
                    var time = DateTime.Now;

                    var dir = new DirectoryInfo(_logDir);
                    // Both the folder and the file are named from the date at write time, so a
                    // message queued just before midnight but written after it goes into the new
                    // day's file; the line's timestamp is also the write time, not the time of the
                    // Info or Error call.
                    var subDir = dir.GetDirectories().FirstOrDefault(s => s.Name == DateTime.Today.ToString("yyyy-MM-dd"));
                    if (subDir == null)
                        subDir = dir.CreateSubdirectory(DateTime.Today.ToString("yyyy-MM-dd"));
                    var fileName = subDir.FullName + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                    if (!File.Exists(fileName)) { File.CreateText(fileName).Dispose(); } //确保每个文件存在

                    // Line layout: numeric level (0 Info, 1 Error), write time, the caller's type
                    // and method, the source line (0 when no symbol information is available),
                    // then the message.
                    var logLine = $"{(int)msg.Level}-[{time:yyyy-MM-dd HH:mm:ss}][{msg.StackFrame.GetMethod().ReflectedType.FullName}.{msg.StackFrame.GetMethod()}() Line:{msg.StackFrame.GetFileLineNumber()}]:{msg.Message}\r\n";
                    File.AppendAllText(fileName, logLine, System.Text.Encoding.UTF8);
                    // A 100 ms pause follows every written message.
                    Thread.Sleep(100);
                }
            }
        }

        private static string GetPhysicalPath(string path)
        {
            return System.Web.HttpContext.Current != null ? System.Web.HttpContext.Current.Server.MapPath(path) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }
        #endregion

        private class LogMessage
        {
            public LogLevel Level { get; set; }

            public string Message { get; set; }

            /// <summary>
            /// Kept alongside the message, but Write prints only Message, into which
            /// Error(Exception, ...) already folds the exception's text, type and stack.
            /// </summary>
            public Exception Exception { get; set; }

            public StackFrame StackFrame { get; set; }
        }

        public enum DelDeadLine
        {
            Week, //一周前
            HalfMonth, //半个月前
            Month, //一个月前
            ThreeMonth, //3个月前
            HalfYear, //半年前
            Year, //1年前
        }

        private enum LogLevel
        {
            Info, Error
        }


    }
}
