/*
 * Holds user feedback entries in one process-wide first-in, first-out queue that any thread may
 * add to or drain; each entry carries a satisfaction choice, suggestion text and a process id.
 */
using System.Collections.Concurrent;

namespace InvoiceSoftwareMonitor.kits
{
    //用户反馈信息
    public class SuggestionInfoMg
    {
        static ConcurrentQueue<SuggestionInfo> suggestions;
        static SuggestionInfoMg()
        {
            suggestions = new ConcurrentQueue<SuggestionInfo>();
        }
        public static void Enqueue(SuggestionInfo info)
        {
            suggestions.Enqueue(info);
        }
        public static SuggestionInfo Dequeue()
        {
            SuggestionInfo info = null;
            // TryDequeue leaves info null when the queue is empty, so Dequeue returns null instead
            // of throwing.
            suggestions.TryDequeue(out info);
            return info;
        }
        public static bool IsEmpty()
        {
            // The result is only a snapshot: another thread may enqueue or dequeue right after, so
            // callers should still check Dequeue's result for null.
            return suggestions.IsEmpty;
        }
    }
    /// <summary>
    /// 反馈信息实体类
    /// </summary>
    public class SuggestionInfo
    {
        string satisfaction;
        string suggestion;
        int processId;

        /// <summary>
        /// 满意度 单选
        /// </summary>
        public string Satisfaction { get => satisfaction; set => satisfaction = value; }
        /// <summary>
        /// 建议原因 多选
        /// </summary>
        public string Suggestion { get => suggestion; set => suggestion = value; }
        public int ProcessId { get => processId; set => processId = value; }
    }
}
