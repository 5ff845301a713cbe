/*
 * Appends log blocks to per-day text files and reads files back as UTF-8. Every writer method
 * builds one text block with a StringBuilder and hands it to FileWrite. FileWrite appends it,
 * under a single static lock, to a file inside the given folder named by the current date plus
 * "Log.txt". The operation and module writers fall back to the two static default folders when no
 * folder is passed. The caller-aware writers take the module and method name from the stack frame
 * of whoever called them. Most writers swallow errors, while FileWrite, FileRead and
 * LogUserOperation let them reach the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using DRALEMEX.Bszs;

namespace CommonUtils
{
    public class TextFileOperate
    {
        private static string defaultOperationPath; //默认的操作日志存储地址
        private static string defaultModulePath;//默认的模块日志存储地址
        /// <summary>
        /// Shared by every FileWrite call, so appends from different threads of this process never
        /// interleave inside one file; it does not coordinate with other processes.
        /// </summary>
        private static object lockerObj = new object();
        /// <summary>
        /// 文件写入
        /// </summary>
        /// <param name="infoContent">写入的内容</param>
        /// <param name="FilePath">写入的文件的路径</param>
        /// <param name="fileName">写入的文件的名字</param>
        public static void FileWrite(string infoContent, string FilePath, string fileName)
        {
            try
            {
                // Folder and name are joined with no separator, so FilePath must end with a path
                // separator; "C:\logs" plus "x.txt" would give "C:\logsx.txt".
                string path = FilePath + fileName;
                // Creating the folder first lets the first write into a new folder succeed;
                // CreateDirectory also builds any missing parent folders.
                if (!Directory.Exists(FilePath))
                {
                    Directory.CreateDirectory(FilePath);
                }
                FileInfo fi = new FileInfo(FilePath + fileName);
                bool lockTaken = false;
                try
                {
                    // lockTaken becomes true only once the lock is really held, so the finally
                    // block releases it exactly when it was acquired.
                    Monitor.Enter(lockerObj, ref lockTaken);
                    // AppendAllText creates the file if it is absent and each block gets a
                    // trailing line break, so the next block starts on a new line.
                    File.AppendAllText(path, infoContent + Environment.NewLine, Encoding.GetEncoding("UTF-8"));
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(lockerObj);
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                // Errors go back to the caller; the Log, LogContent and LogModuleCotent wrappers
                // catch and discard them.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 文件读取
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static string FileRead(string FilePath)
        {
            string wareStrin = "";
            FileInfo fi = new FileInfo(FilePath);
            // A missing file is not an error: the method then returns an empty string.
            if (fi.Exists)
            {
                try
                {
                    FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader reader = new StreamReader(fs, Encoding.GetEncoding("UTF-8"));
                    wareStrin = reader.ReadToEnd();
                    reader.Close();
                    fs.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return wareStrin;
        }
        /// <summary>
        /// 获取指定目录下的所有文件
        /// </summary>
        /// <param name="filePath"></param>
        private void GetAllFiles(string filePath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(filePath);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 获取文件夹下所有的文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static FileInfo[] GetFiles(string filePath)
        {
            DirectoryInfo dir = new DirectoryInfo(filePath);
            FileInfo[] file = null;
            // Returns null rather than an empty array when the folder is absent, so callers must
            // check for null; only files directly in the folder are listed, not those in
            // subfolders.
            if (dir.Exists)
            {
                file = dir.GetFiles();
            }
            return file;
        }
        /// <summary>
        /// 打印软件的操作日志
        /// </summary>
        /// <param name="saveLogPath">日志存储路径</param>
        /// <param name="username">操作用户</param>
        /// <param name="buttonname">操作的按钮名</param>
        /// <param name="content">操作的信息记录</param>
        /// <param name="openfilename">打开文件的名称</param>
        /// <param name="savefilename">保存文件的名称</param>
        public static void Log(string saveLogPath, string username, string buttonname, string content, string openfilename, string savefilename)
        {
            // Any failure, including a failed write, is swallowed so logging never interrupts the
            // caller.
            try
            {
                // User and time always appear; each optional field is added as its own line only
                // when it is non-empty, and a blank line plus a separator line close the block.
                StringBuilder strBuilder = new StringBuilder("");
                strBuilder.Append("【操作用户】:" + username);
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append("【操作时间】:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                strBuilder.Append(Environment.NewLine);
                if (!string.IsNullOrEmpty(buttonname))
                {
                    strBuilder.Append("【操作按钮】:" + buttonname + " 被点击了");
                    strBuilder.Append(Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(content))
                {
                    strBuilder.Append("【操作信息】:" + content + " 被点击了");
                    strBuilder.Append(Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(openfilename))
                {
                    strBuilder.Append("【打开文件】:" + openfilename + " 被点击了");
                    strBuilder.Append(Environment.NewLine);
                }
                if (!string.IsNullOrEmpty(savefilename))
                {
                    strBuilder.Append("【保存文件】:" + savefilename + " 被保存到本地 ");
                    strBuilder.Append(Environment.NewLine);
                }
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append("   --------------------•❀ ❀•--------------------");
                string logPath = saveLogPath;
                FileInfo fi = new FileInfo(logPath);
                // The file name is the date as "yyyy-MM-dd" followed by "Log.txt", so all blocks
                // written on one calendar day go into one file.
                FileWrite(strBuilder.ToString(), logPath
                    , DateTime.Now.ToString("yyyy-MM-dd") + @"Log.txt");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 打印指定信息
        /// </summary>
        /// <param name="content"></param>
        public static void LogContent(string saveLogPath, string content)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder("");
                strBuilder.Append(Environment.NewLine);
                // The timestamp is joined directly to content with no space, so callers supply
                // their own separator; the leading line break sets this entry apart from the
                // previous one.
                strBuilder.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + content);
                string logPath = saveLogPath;
                FileInfo fi = new FileInfo(logPath);
                FileWrite(strBuilder.ToString(), logPath
                    , DateTime.Now.ToString("yyyy-MM-dd") + @"Log.txt");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 打印指定模块指定方法的信息
        /// </summary>
        /// <param name="module"></param>
        /// <param name="funcName"></param>
        /// <param name="content"></param>
        public static void LogModuleCotent(string logPath, string module, string funcName, string content)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder("");
                strBuilder.Append(Environment.NewLine);
                // Entry form: time, then the module name and method name in brackets, then the
                // content.
                strBuilder.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + @" 模块[");
                strBuilder.Append(module);
                strBuilder.Append(@"]的方法[");
                strBuilder.Append(funcName);
                strBuilder.Append(@"]的日志：");
                strBuilder.Append(content);

                FileWrite(strBuilder.ToString(), logPath
                    , DateTime.Now.ToString("yyyy-MM-dd") + @"Log.txt");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 打印操作日志
        /// </summary>
        /// <param name="action">操作事件</param>
        /// <param name="content">操作内容</param>
        /// <param name="logPath">指定的日志存储路径</param>
        public static void LogUserOperation(string action, string content, string logPath="")
        {
            // A null or empty path selects the default operation folder.
            if (string.IsNullOrEmpty(logPath))
            {
                logPath = defaultOperationPath;
            }
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append(Environment.NewLine);
            strBuilder.Append("【操作事件】:");
            strBuilder.Append(action);
            strBuilder.Append(" 【操作时间】:");
            strBuilder.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            strBuilder.Append(" 【操作内容】:");
            strBuilder.Append(content);
            strBuilder.Append(Environment.NewLine);
            strBuilder.Append("   --------------------•❀ ❀•--------------------");
            // Unlike Log, nothing here catches errors, so a failed write reaches the caller.
            FileWrite(strBuilder.ToString(), logPath
                , DateTime.Now.ToString("yyyy-MM-dd") + @"Log.txt");
        }
        /// <summary>
        /// 日志
        /// </summary>
        /// <param name="content"></param>
        /// <param name="logPath"></param>
        public static void LogCurrentModule(string content,string logPath="")
        {
            if (string.IsNullOrEmpty(logPath))
            {
                logPath= defaultModulePath;
            }
            // Frame 0 is this method and frame 1 its caller, so the logged module and method are
            // those that called LogCurrentModule; calling it through another helper would record
            // that helper instead.
            StackTrace st = new StackTrace(true);
            StackFrame sf = st.GetFrame(1);
            MethodBase mb = sf.GetMethod();
            // ReflectedType gives the type the method was obtained through, and Name drops the
            // namespace.
            string module = mb.ReflectedType.Name;
            string funcName = mb.Name;
            LogModuleCotent(logPath, module, funcName, content);
        }
        public static void TraceCurrentModule(string content, string logPath = "")
        {
            if (string.IsNullOrEmpty(logPath))
            {
                logPath = defaultModulePath;
            }
            // The stack is inspected and written only when OperateSettings.GetBasicConfigItem
            // returns "1" for TraceLog; otherwise the call writes nothing.
            if ("1".Equals(OperateSettings.GetBasicConfigItem("TraceLog", "0")))
            {
                // The frame is read here rather than in a shared helper, so frame 1 is still the
                // caller of TraceCurrentModule.
                StackTrace st = new StackTrace(true);
                StackFrame sf = st.GetFrame(1);
                MethodBase mb = sf.GetMethod();
                string module = mb.ReflectedType.Name;
                string funcName = mb.Name;
                LogModuleCotent(logPath, module, funcName, content);
            }
        }
        /// <summary>
        /// 由文件全路径得到文件名
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static string getModuleByFileName(string fileName)
        {
            // For "C:\a\b.txt" last is 4 and the dot is at 6, so length is 1 and "b" is returned;
            // with no dot the length is negative and Substring throws.
            int last = fileName.LastIndexOf('\\');
            int length = fileName.LastIndexOf('.')-last-1;
            string tileFileName = fileName.Substring(last + 1, length);
            return tileFileName;
        }

        public static void LogContentDefault(string content)
        {
            // Writes through LogContent into the default module folder, with a fixed prefix before
            // the content.
            LogContent(defaultModulePath, "默认路径日志：" + content);
        }
    }
}
