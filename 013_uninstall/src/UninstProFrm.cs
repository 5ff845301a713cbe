/*
 * Runs an uninstall driven by a parsed XDocument. When the form is first shown, it removes
 * registry entries synchronously on the UI thread. It then starts worker threads that delete the
 * listed files, shortcuts and folders at the same time. The file worker reports each item through
 * PerFormProgressBar, which marshals label updates to the UI thread, and closes the form through
 * ExitAllProgress when its list is done; the other workers are not waited on. Dispose calls
 * KillSelf, which launches rundll32 on xmlPath. APP_PATH must be set by the two-argument
 * constructor before any worker runs, because relative file paths are built from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;

using System.Configuration;
using uninstall;

namespace uninstall
{
    public partial class UninstProFrm : Form
    {
        string uninstallExe;
        /// <summary>
        /// Application path followed by the UninstallPath app setting; KillSelf passes it to
        /// rundll32 with an isShutDown entry point.
        /// </summary>
        string xmlPath;
        /// <summary>
        /// Same object as the document passed to the constructor, which strips its Folders and
        /// Folder elements, so the caller's document changes too.
        /// </summary>
        private readonly XDocument xdoc;
        /// <summary>
        /// Lazy query over the root's Files child; it is evaluated only when DeleteFiles enumerates
        /// it on the worker thread, so it sees the document as it is at that moment.
        /// </summary>
        private IEnumerable<XElement> files;
        /// <summary>
        /// Static, so every instance shares it and each two-argument constructor overwrites it;
        /// DeleteFiles and DeleteFolder read it from worker threads.
        /// </summary>
        private static string APP_PATH = string.Empty;
        private string[] allFiles;

        /// <summary>
        /// Fixed denominator for the progress ratio: after 50 PerFormProgressBar calls from any
        /// thread, the label switches to the registry message, whatever the real number of items.
        /// </summary>
        int _Total = 50;

        
        /// <summary>
        /// Incremented with Interlocked by each worker thread that reports progress.
        /// </summary>
        int _HasDelCount;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UninstProFrm()
        {
            // Leaves xdoc and files null, so the Shown handler's xdoc.Element call would throw
            // NullReferenceException for a form built this way.
            InitializeComponent();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="document"></param>
        /// <param name="appPath"></param>
        public UninstProFrm(XDocument document, string appPath)
        {
            InitializeComponent();
            uninstallExe = appPath + "\\Uninstall\\uninstall.exe";
            APP_PATH = appPath;
            // Concatenated with no separator, so the UninstallPath setting must begin with a
            // backslash; a missing setting reads as null and leaves appPath alone.
            xmlPath = appPath + ConfigurationManager.AppSettings["UninstallPath"];

            xdoc = document;

            // document.Elements() yields only the root, so this selects at most one element: the
            // root's first Files child, when it has one.
            files = from a in document.Elements()
                    where (a.Elements("Files") != null) && (a.Elements("Files").Count() > 0)
                    select a.Element("Files");

            // The Folders and Folder elements are removed with everything nested in them before
            // any worker starts, so the Descendants queries in the Shown handler never match
            // entries inside them.
            xdoc.Descendants().Where(s => s.Name == "Folders").Remove();
            xdoc.Descendants().Where(s => s.Name == "Folder").Remove();
        }

        /// <summary>
        /// UninstProFrm_Load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UninstProFrm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UninstProFrm_Shown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UninstProFrm_Shown(object sender, EventArgs e)
        {
            ///删除注册表
            XElement element = xdoc.Element("DocumentElement").Element("RegistrySearch");
            // The registry step finishes before any worker starts. The root must be named
            // DocumentElement; otherwise Element returns null and the chained call throws.
            DeleteRegKey(element);
            // int.Parse throws on a missing or non-numeric setting, which ends the handler before
            // any file work starts.
            int isDelSetup = int.Parse(ConfigurationManager.AppSettings["isDeleteSetupReg"]);
            int isDelUpgrade = int.Parse(ConfigurationManager.AppSettings["isDeleteUpgradeReg"]);
            if(isDelSetup==1)
            {
                string projectName = ConfigurationManager.AppSettings["BasicProjectName"];
                // Removes the key named by BasicProjectName under the machine-wide Uninstall key;
                // see DeleteSetupRegKey for the path.
                DeleteSetupRegKey(projectName);
            }
            if(isDelUpgrade==1)
            {
                string projectName = ConfigurationManager.AppSettings["UpgradeProjectName"];
                DeleteSetupRegKey(projectName);
            }

            ///删除文件
            Thread thread2 = new Thread(() =>
            {
                // Only this worker calls ExitAllProgress, so the form closes once the file list is
                // finished.
                DeleteFiles(files.Elements());
            });
            thread2.Start();
            // The file and shortcut workers run at the same time and both report through
            // PerFormProgressBar, which is why the counter uses Interlocked.
            Thread thread3 = new Thread(() => DeleteShortcuts(xdoc.Descendants().Where(s => s.Name == "Shortcut")));
            thread3.Start();
            Thread thread4 = new Thread(() => DeleteFolder(xdoc.Descendants().Where(s => s.Name == "ProgramDir")));
            thread4.Start();
            Thread thread6 = new Thread(() => DeleteFolder(xdoc.Descendants().Where(s => s.Name == "CommonFilesPath")));
            thread6.Start();
            // AlreadyInstalledFolder is considered only when Controler reports AppVersion "-1";
            // any other value ends the handler here, after the four workers have started.
            if (Controler.GetInstance().AppVersion != "-1")
            {
                return;
            }
            // Only the exact lower-case text true, after trimming, enables the extra folder
            // removal; a missing key makes Trim throw.
            int value = ConfigurationManager.AppSettings["IsDeleteAlreadyInstalledFolder"].Trim() == "true" ? 1 : 0;
            if (value == 0)
            {
                return;
            }
            Thread thread5 = new Thread(() => DeleteFolder(xdoc.Descendants().Where(s => s.Name == "AlreadyInstalledFolder")));
            thread5.Start();
        }

        /// <summary>
        /// Starts a command line through kernel32; KillSelf uses it to launch rundll32.
        /// </summary>
        [DllImport("kernel32.dll")]//调用外部dll
        public static extern uint WinExec(string lpCmdLine, uint uCmdShow);

        /// <summary>
        /// ExitAllProgress.
        /// </summary>
        private void ExitAllProgress()
        {
            // Called from the file worker thread, so Close is posted to the UI thread with
            // BeginInvoke, which returns without waiting.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)Close);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// DeleteRegKey.
        /// </summary>
        /// <param name="element"></param>
        private void DeleteRegKey(XElement element)
        {
            // RemoveReg receives this list even when element is null, in which case the list is
            // empty.
            List<RegistryKeys> regKeys = new List<RegistryKeys>();
            if (element != null)
            {
                IEnumerable<XElement> regkey = from a in element.Descendants()
                                               where (a.Name == "String") && !string.IsNullOrWhiteSpace(a.Value)
                                               select a;

                foreach (XElement element1 in regkey)
                {
                    // Each value is read as a comma list of at least three fields. For example,
                    // "a,b,c,d" gives RegistryKeys("a","b","c") and ignores d, while "a,b" is
                    // skipped.
                    string[] regValues = element1.Value.Split(',');
                    if ((regValues != null) && (regValues.Length > 2))
                    {
                        regKeys.Add(new RegistryKeys(regValues[0], regValues[1], regValues[2]));
                    }
                }
            }
            RegistryClass.RemoveReg(regKeys);
        }

        private void DeleteSetupRegKey(string projectname)
        {
            // Example: projectname Foo gives
            // Software\Microsoft\Windows\CurrentVersion\Uninstall\Foo, which is removed under
            // localMachine with an empty third field.
            string path = "Software\\Microsoft\\Windows" +
                 "\\CurrentVersion\\Uninstall\\" + projectname;
            RegistryKeys key = new RegistryKeys(RegistryClass.localMachine, path, "");
            RegistryClass.RemoveReg(key);
        }

        /// <summary>
        /// DeleteFiles.
        /// </summary>
        /// <param name="elements"></param>
        private void DeleteFiles(IEnumerable<XElement> elements)
        {
            int maxDoing = 10;
            int curDo = 0;
            int maxGet = 30;
            int curGet = 0;
            DateTime preUpTime = DateTime.Now;
            for (int i = 0; i < elements.Count(); i++)
            {
                // The 10 ms pause per item spaces out the progress label updates.
                Thread.Sleep(10);
                XElement element = elements.ElementAt(i);
                string path = string.Empty;
                // Every entry needs a name attribute; its text is also what PerFormProgressBar
                // displays.
                string name = element.Attribute("name").Value;
                string value = element.Value;
                string currect_time = string.Empty;
                int index = Convert.ToInt32(element.Attribute("index").Value);
                // The test is a case-insensitive substring match, so a name such as app.exe.config
                // also takes the second branch.
                if ((name.ToLower().IndexOf(".exe") < 0) && (name.ToLower().IndexOf(".ocx") < 0))
                {
                    if (element.Attribute("path") != null)
                    {
                        path = element.Attribute("path").Value;
                    }
                    else
                    {
                        // UninsDir is concatenated with no separator, so it must end in a
                        // backslash. For example, APP_PATH C:\App, UninsDir bin\ and name a.dll
                        // give C:\App\bin\a.dll.
                        path = APP_PATH + "\\" + element.Parent.Element("UninsDir").Value + name;
                    }
                    if (File.Exists(path))
                    {
                        // Delete failures are swallowed, and the item still counts toward progress
                        // below.
                        try
                        {
                            File.Delete(path);
                            curDo += 1;
                            curGet += 1;
                            if (curDo == maxDoing
                                || curGet == maxGet)
                            {
                                if (curDo == maxDoing)
                                {
                                    curDo = 0;
                                }
                                if (curGet == maxGet)
                                {
                                    curGet = 0;
                                    preUpTime = DateTime.Now;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else if (File.Exists(APP_PATH + "\\" + element.Parent.Element("UninsDir").Value + name))
                {
                    // Executable and control files are always located through UninsDir, ignoring
                    // any path attribute. They are deleted by a hidden cmd /c del process that is
                    // started but not waited for.
                    path = APP_PATH + "\\" + element.Parent.Element("UninsDir").Value + name;
                    if (File.Exists(path))
                    {
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(path);
                        info.WindowStyle = ProcessWindowStyle.Hidden;
                        info.CreateNoWindow = true;
                        info.FileName = "cmd.exe";
                        info.Arguments = "/c del \"" + path + "\"";
                        System.Diagnostics.Process.Start(info);
                        curGet += 100;
                        curDo += 10;
                    }
                    else
                    {
                        throw new Exception("没有找到：" + path);
                    }
                }
                // Called once per entry, whether or not a file was found or deleted.
                PerFormProgressBar(name);
            }
            Thread.Sleep(20);
            // Closes the form after the whole list, whatever state the other workers are in.
            ExitAllProgress();
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="elements"></param>
        private void DeleteShortcuts(IEnumerable<XElement> elements)
        {
            // Each non-blank value is tried first as a file, then as a directory; paths that are
            // neither are passed over silently.
            foreach (XElement element in elements)
            {
                if (!string.IsNullOrWhiteSpace(element.Value))
                {
                    if (File.Exists(element.Value))
                    {
                        string name = Path.GetFileName(element.Value);
                        try
                        {
                            File.Delete(element.Value);
                        }
                        catch (Exception)
                        {
                            // Progress is reported only when a deletion fails; successful
                            // deletions leave the counter unchanged.
                            PerFormProgressBar(name);
                            continue;
                        }
                    }
                    else if (Directory.Exists(element.Value))
                    {
                        string name = element.Value;
                        try
                        {
                            // Non-recursive, so only an empty directory is removed; a non-empty
                            // one lands in the catch.
                            Directory.Delete(element.Value);
                        }
                        catch (Exception)
                        {
                            PerFormProgressBar(name);
                            continue;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="folders"></param>
        private void DeleteFolder(IEnumerable<XElement> folders)
        {
            string str = null;
            if (folders != null)
            {
                foreach (XElement element in folders)
                {
                    // Empty values and directories that are already gone are skipped without
                    // error.
                    if (string.IsNullOrEmpty(element.Value) || !Directory.Exists(element.Value))
                    {
                        continue;
                    }

                    try
                    {
                        /*
                         * 删除目录
                         */
                        Directory.Delete(element.Value, true);

                        // After the recursive delete this path normally no longer exists, so the
                        // next step falls back to the parent: C:\Prog\App becomes C:\Prog\.
                        str = element.Value + @"\";
                        if (!Directory.Exists(str))
                        {
                            // A value that already ends in a backslash maps to itself here, so the
                            // enumeration below throws into the catch and no parent is pruned.
                            str = element.Value.Substring(0, element.Value.LastIndexOf(@"\") + 1);
                        }
                        // Only one level is pruned. The parent is removed when it is now empty and
                        // is not APP_PATH, compared case-insensitively without trailing
                        // backslashes.
                        if ((Directory.EnumerateFileSystemEntries(str).Count<string>() < 1) && !string.Equals(str.TrimEnd('\\'), APP_PATH.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase))
                        {
                            Directory.Delete(str, true);
                        }
                    }
                    catch
                    {
                    }
                }
            }
           

        }

        /// <summary>
        /// 显示删除进度
        /// </summary>
        /// <param name="name"></param>
        private void PerFormProgressBar(string name)
        {
            // Worked example with _Total 50: the 25th call gives 25*10000/50 = 5000, and the 50th
            // gives 10000, which switches the label to the black registry message.
            int kb = Interlocked.Increment(ref this._HasDelCount);
            int kbTo = Convert.ToInt32(_Total);
            var proV = ((kb) * 10000.0 / kbTo);

            Label label = lblDes;
            Color fore;
            string text = "";
            Console.WriteLine("进度1");
            if (proV >= 10000)
            {
                fore = Color.FromArgb(0xff, 0, 0, 0);
                text = "删除注册表信息";
            }
            else
            {
                string _persent = "正在删除 " + name;
                SizeF sizeOfSrc;
                // Only the name is measured, not the prefix, against AppItem.PerWith.
                using (Graphics g = lblDes.CreateGraphics())
                {
                    sizeOfSrc = g.MeasureString(name, lblDes.Font);
                }
                if (sizeOfSrc.Width > AppItem.PerWith)
                {
                    string name2 = name;

                    // A name wider than 1.5 times PerWith is cut to its first character, the
                    // marker \.. and its last five characters: abcdefgh.dll becomes a \.. h.dll.
                    // Between 1 and 1.5 times, name2 stays the full name.
                    if (sizeOfSrc.Width > (AppItem.PerWith * 1.5))
                    {
                        name2 = name.ToList()[0] + @" \.. " + name.ToList()[name.Length - 5] + name.ToList()[name.Length - 4] + name.ToList()[name.Length - 3] + name.ToList()[name.Length - 2] + name.ToList()[name.Length - 1];
                    }

                    _persent = "正在删除 " + name2;
                }
                fore = lblDes.ForeColor;
                text = _persent;
            }

            // fore and text are fixed before this point, so the delegate posted to the UI thread
            // captures their final values; BeginInvoke does not wait.
            if (label.InvokeRequired)
            {
                label.BeginInvoke((MethodInvoker)delegate { label.ForeColor = fore; label.Text = text; });
            }
            else
            {
                label.ForeColor = fore;
                label.Text = text;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void UninstProFrm_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing capture and posting WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF012) lets a
            // drag anywhere on the form move the window.
            Util.ReleaseCapture();
            //使窗体可以移动. 
            Util.PostMessage(Handle, Util.WM_SYSCOMMAND, (IntPtr)(Util.SC_MOVE + Util.HTCAPTION), IntPtr.Zero);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void btnMini_Click(object sender, EventArgs e)
        {
            // The form is hidden, allowed to minimize, set to minimized, then shown again in that
            // state; the designer sets ShowInTaskbar to false.
            Hide();
            MinimizeBox = true;
            WindowState = FormWindowState.Minimized;
            Show();
        }

        /// <summary>
        /// Each close and minimize image handler picks between two image sets by whether
        /// AppItem.closeState is exactly close.
        /// </summary>
        private void btnClose_MouseHover(object sender, EventArgs e)
        {
            btnClose.Image = AppItem.closeState == "close" ? global::uninstall.Res.incorrect2 : global::uninstall.Res.incorrect3;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.Image = AppItem.closeState == "close" ? global::uninstall.Res.incorrect : global::uninstall.Res.incorrect1;
        }

        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            btnClose.Image = AppItem.closeState == "close" ? global::uninstall.Res.incorrect3 : global::uninstall.Res.incorrect2;
        }

        private void btnMini_MouseDown(object sender, MouseEventArgs e)
        {
            btnMini.Image = AppItem.closeState == "close" ? global::uninstall.Res.ArroundR1 : global::uninstall.Res.ArroundR2;
        }

        private void btnMini_MouseHover(object sender, EventArgs e)
        {
            btnMini.Image = AppItem.closeState == "close" ? global::uninstall.Res.ArroundR1 : global::uninstall.Res.ArroundR2;
        }

        private void btnMini_MouseLeave(object sender, EventArgs e)
        {
            btnMini.Image = AppItem.closeState == "close" ? global::uninstall.Res.ArroundR : global::uninstall.Res.ArroundS;
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void KillSelf()
        {
            UInt32 value = ((UInt32)(4096 + 0));

            try
            {
                // The command is rundll32.exe followed by xmlPath and the isShutDown entry point;
                // every double quote in it is removed before launching.
                var str1 = "rundll32.exe " + xmlPath + ",isShutDown";
                str1 = str1.Replace("\"", "");
                // Runs on every Dispose call, because the designer's Dispose override calls
                // KillSelf before the base method; failures are only written to the console.
                uint re = WinExec(str1, value);
                Console.WriteLine("RESULT:" + re);
            }
            catch (Exception ex)
            {
                Console.WriteLine("动画出错:" + ex.Message);
            }
                    
        }
    }
}
