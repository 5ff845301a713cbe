using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FiscalTax.Framework
{
    /// <summary>
    /// ini 文件读取。
    /// </summary>
    public static class INIHelper
    {
        /// <summary> 程序的设置文件，与主程序同目录 </summary>
        public const string CfgFileName = "FiscalTax.ini";

        /// <summary> 读取 [section] 下 key 的值；文件或键不存在时返回空串 </summary>
        public static string Read(string section, string key, string path)
        {
            if (!File.Exists(path))
                return "";
            string current = "";
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }
    }

    /// <summary>
    /// 程序设置：主程序目录下 FiscalTax.ini 的 [SETTING] 节。
    /// </summary>
    public static class ConfigHelper
    {
        public static string IniPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, INIHelper.CfgFileName); }
        }

        public static string GetValueByIni(string key)
        {
            return getOriginalValueByIni(key);
        }

        public static string getOriginalValueByIni(string key)
        {
            return INIHelper.Read("SETTING", key, IniPath);
        }
    }
}
