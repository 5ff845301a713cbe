using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Fiscal.UpdateKpFile
{
    public class PathHelper
    {
        /// <summary> 开票软件目录下的各纳税人目录 </summary>
        public List<DirectoryInfo> GetKpDirs()
        {
            string kpPath = GetKpPath();
            return string.IsNullOrEmpty(kpPath) || !Directory.Exists(kpPath)
                ? new List<DirectoryInfo>()
                : new DirectoryInfo(kpPath).GetDirectories().ToList();
        }

        /// <summary> 开票软件安装目录：注册表 App Paths\jsph.exe 的 Path 值 </summary>
        public string GetKpPath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\jsph.exe"))
            {
                object path = key == null ? null : key.GetValue("Path");
                return path == null ? null : path.ToString().TrimEnd('\\', '/');
            }
        }
    }
}
