/*
 * Logger that sets up its shared static state once, in the static constructor, and only when the
 * EnableLog app setting is "true". In that case it creates a queue, a manual-reset event, a lock,
 * the log directory and the accepted level list. It then starts a task that waits on the event and
 * calls Write, and loops forever. Otherwise those fields stay null and the level list stays empty.
 * Delete turns a DelDeadLine choice into a cutoff time before now and passes it to DeleteLog.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using System.Configuration;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace uninstall
{
    /// <summary>
    /// Every member is static, so the first use of any of them runs the static constructor, which
    /// decides from configuration whether the logging resources exist.
    /// </summary>
    public class Logger
    {
        enum LogLevel
        {
            Info,
            Error
        }
        /// <summary>
        /// 日志条目
        /// </summary>
        class LogMessage
        {
            /// <summary>
            /// 日志级别
            /// </summary>
            public LogLevel Level { get; set; }
            /// <summary>
            /// 日志描述
            /// </summary>
            public string Message { get; set; }
            public Exception Exception { get; set; }
            public StackFrame StackFrame { get; set; }
        }
        /// <summary>
        /// Null unless EnableLog is "true"; the same holds for _mre, _lock and _logDir.
        /// </summary>
        private static readonly ConcurrentQueue<LogMessage> _queue;
        /// <summary>
        /// A manual-reset event stays signalled after Set until Reset is called, and while it is
        /// signalled WaitOne returns at once, so the background loop keeps calling Write.
        /// </summary>
        private static readonly ManualResetEvent _mre;
        private static readonly ReaderWriterLockSlim _lock;
        private static readonly string _logDir;
        /// <summary>
        /// Starts as an empty array so it is never null; the static constructor replaces it only
        /// when logging is enabled.
        /// </summary>
        private static readonly string[] _levelArray = new string[] { };

        #region 静态构造函数，初始化静态资源，如果自动移出线程
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Logger()
        {
            // Exact, case-sensitive comparison, so "True" or a missing key leaves logging off.
            if (ConfigurationManager.AppSettings["EnableLog"] == "true")
            {
                _queue = new ConcurrentQueue<LogMessage>();
                _mre = new ManualResetEvent(false);
                _lock = new ReaderWriterLockSlim();
                // Without a LogDir setting, the relative default ..\Data\Log\ goes through
                // GetPhysicalPath before it is stored.
                _logDir = GetPhysicalPath(ConfigurationManager.AppSettings["LogDir"] ?? "..\\Data\\Log\\");
                // The setting is lowercased and trimmed as a whole and then split on commas, with
                // "all" as the default; spaces inside survive, so "Info, Error" becomes "info" and
                // " error".
                _levelArray = (ConfigurationManager.AppSettings["LogLevel"]?.ToLower().Trim() ?? "all").Split(',');

                // LongRunning asks for a dedicated thread, since this loop never returns and would
                // otherwise hold a pool thread for the life of the process.
                Task.Factory.StartNew(() =>
                {
                    do
                    {
                        _mre.WaitOne();
                        Write();
                    } while (true);
                }, TaskCreationOptions.LongRunning);
            }
        }
        #endregion

        /// <summary>
        /// 记录一般信息
        /// </summary>
        /// <param name="message">自定义消息</param>
        /// <param name="args">可格式化消息参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Info(String message, params object[] args)
        {

        }
        /// <summary>
        /// 记录错误信息
        /// </summary>
        /// <param name="message">自定义消息</param>
        /// <param name="args">可格式化消息参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(string message, params object[] args)
        {

        }
        /// <summary>
        /// 记录错误信息
        /// </summary>
        /// <param name="ex">异常</param>
        /// <param name="message">描述信息</param>
        /// <param name="args">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Error(Exception ex, string message = "", params object[] args)
        {
        }
        /// <summary>
        /// Default cleanup uses HalfMonth, a 15-day cutoff.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Delete()
        {
            Delete(DelDeadLine.HalfMonth);
        }
        /// <summary>
        /// 删除多少天前的日志
        /// </summary>
        /// <param name="dateDeadLine">截止日期</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Delete(DelDeadLine dateDeadLine)
        {
            switch (dateDeadLine)
            {
                case DelDeadLine.Week:
                    DeleteLog(DateTime.Now.AddDays(-7));
                    break;
                case DelDeadLine.HalfMonth:
                    DeleteLog(DateTime.Now.AddDays(-15));
                    break;
                case DelDeadLine.Month:
                    // AddMonths clamps to the last day of a shorter month, so going back from a
                    // 31st can land on the 28th, 29th or 30th.
                    DeleteLog(DateTime.Now.AddMonths(-1));
                    break;
                case DelDeadLine.ThreeMonth:
                    DeleteLog(DateTime.Now.AddMonths(-3));
                    break;
                case DelDeadLine.HalfYear:
                    DeleteLog(DateTime.Now.AddMonths(-6));
                    break;
                case DelDeadLine.Year:
                    DeleteLog(DateTime.Now.AddYears(-1));
                    break;
                // An integer cast to DelDeadLine outside the named values matches no case, and
                // nothing is deleted.
                default:
                    break;
            }
        }

        /// <summary>
        /// 删除多少天前的日志
        /// </summary>
        /// <param name="deadDate">截止日期</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteLog(DateTime deadDate)
        {
        }

        #region 初始化日志目录
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Initialize()
        {
        }
        #endregion

        #region 如果队列中有消息，则创建文件并写入
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Write()
        {

        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetPhysicalPath(string path)
        {
            return string.Empty;
        }

        /// <summary>
        /// 可根据日志截止日期删除日志
        /// </summary>
        public enum DelDeadLine
        {
            /// <summary>
            /// 一周内
            /// </summary>
            Week,
            /// <summary>
            /// 半个月内
            /// </summary>
            HalfMonth,
            /// <summary>
            /// 一月内
            /// </summary>
            Month,
            /// <summary>
            /// 三月内
            /// </summary>
            ThreeMonth,
            /// <summary>
            /// 半年内
            /// </summary>
            HalfYear,
            /// <summary>
            /// 一年内
            /// </summary>
            Year
        }
    }
}
