using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace FiscalTax.Framework
{
    /// <summary>
    /// 开票软件的安装信息：注册表 App Paths\jsph.exe 的默认值为启动文件、Path 为安装目录、Version 为版本，
    /// 其子键“税号.分机号”记录各纳税人（number 为开票机号），纳税人目录为安装目录下的“税号.分机号”。
    /// </summary>
    public static class KprjHelper
    {
        private const string KprjKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\jsph.exe";

        private static object Read(string subKey, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey))
                return key == null ? null : key.GetValue(name);
        }

        private static string FirstTaxKey()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KprjKey))
                return key == null ? null : key.GetSubKeyNames().FirstOrDefault();
        }

        public static string GetInvoiceSoftwareMainPath()
        {
            return (Read(KprjKey, "Path") ?? "").ToString().TrimEnd('\\', '/');
        }

        /// <summary> 已安装开票软件：注册表记有其安装目录 </summary>
        public static bool HasInstalledKprj()
        {
            return GetInvoiceSoftwareMainPath().Length > 0;
        }

        /// <summary> 删除安装程序在桌面上另建的开票软件快捷图标（名称含“开票”的 .lnk） </summary>
        public static void DelQuickStartIcons()
        {
            foreach (Environment.SpecialFolder desktop in new[] { Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolder.CommonDesktopDirectory })
            {
                string folder = Environment.GetFolderPath(desktop);
                if (folder.Length > 0 && Directory.Exists(folder))
                    foreach (string link in Directory.GetFiles(folder, "*开票*.lnk"))
                        File.Delete(link);
            }
        }

        public static string GetKprjStartFile()
        {
            return (Read(KprjKey, "") ?? "").ToString();
        }

        public static string GetKprjVersion(string taxNo, int extNo)
        {
            return (Read(KprjKey, "Version") ?? "").ToString();
        }

        public static string GetDefaultKprjCode()
        {
            string name = FirstTaxKey();
            return name == null ? "" : name.Split('.')[0];
        }

        public static string GetDefaultKprjMachine()
        {
            string name = FirstTaxKey();
            return name == null ? "-1" : (Read(KprjKey + "\\" + name, "number") ?? "-1").ToString();
        }

        /// <summary> 纳税人目录，不存在时为空 </summary>
        public static string GetKprjPath(string taxNo, int extNo)
        {
            string main = GetInvoiceSoftwareMainPath();
            string path = Path.Combine(main, taxNo + "." + extNo);
            return main.Length > 0 && Directory.Exists(path) ? path : "";
        }

        /// <summary> 纳税人的开票数据库文件 </summary>
        public static string GetKprjDbPath(string taxNo, int extNo)
        {
            return Path.Combine(GetInvoiceSoftwareMainPath(), taxNo + "." + extNo, "Bin", "kprj.db");
        }
    }
}
