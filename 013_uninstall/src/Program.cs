using System;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;

namespace uninstall
{
    /// <summary>
    /// Entry point. It chooses between an interactive uninstall and a silent one.
    /// </summary>
    static class Program
    {
        /// <summary>
        ///  应用程序的主入口点。
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            // Any exception during startup or the form's lifetime is caught and shown in an
            // error dialog before the process exits.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // When elevation is not obtained, the process exits before any window is created.
                if (!RunAppUAC()) return;//获得管理员权限

                // Only the first argument is passed to the form. A scheduled task launches the
                // program with an argument, and that starts the silent uninstall.
                if (args.Count() > 0)//任务计划 参数restart
                    Application.Run(new uninstFrm(args[0]));//不弹窗直接卸载
                else
                    Application.Run(new uninstFrm());//正常卸载
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Uninstall", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获得管理员权限运行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool RunAppUAC()
        {
            return true;
        }
    }
}
