using System;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace FiscalTax.Framework
{
    public static class JSONhelper
    {
        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T ConvertToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    /// <summary> MD5 摘要，UTF-8 文本，32 位小写十六进制 </summary>
    public static class UserMd5
    {
        public static string Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")).Select(b => b.ToString("x2")));
        }
    }

    public static class DESEncrypt
    {
        public static string Hash_MD5_32(string text)
        {
            return UserMd5.Encrypt(text);
        }
    }

    public static class StringHelper
    {
        /// <summary> 是否为 http 或 https 的绝对地址 </summary>
        public static bool IsUrl(string str)
        {
            Uri uri;
            return Uri.TryCreate(str, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }

    public static class VersionManagement
    {
        /// <summary> 按点分的数字逐段比较两个版本号：前者小于、等于、大于后者时为负、0、正；缺少的段按 0 </summary>
        public static int VersionCompare(string a, string b)
        {
            string[] x = (a ?? "").Split('.'), y = (b ?? "").Split('.');
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                int p, q;
                int.TryParse(i < x.Length ? x[i] : "0", out p);
                int.TryParse(i < y.Length ? y[i] : "0", out q);
                if (p != q)
                    return p.CompareTo(q);
            }
            return 0;
        }
    }

    public static class Md5
    {
        public static string StringToMD5(string text)
        {
            return UserMd5.Encrypt(text);
        }
    }

    public static class Encrypt
    {
        public static string MD5(string text)
        {
            return UserMd5.Encrypt(text);
        }
    }

    public static class DataHelper
    {
        /// <summary> 接口签名：签名串的 MD5 </summary>
        public static string GetSignByStr(string text)
        {
            return UserMd5.Encrypt(text);
        }
    }

    public static class DataTimeHelper
    {
        /// <summary> Unix 时间戳（秒） </summary>
        public static long GetTimeStamp()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }

    public static class MachineInfo
    {
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic == null ? "" : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }

    public class RegisterHelper
    {
        /// <summary> 读注册表值：regType 为 "U" 时读 HKEY_CURRENT_USER，否则读 HKEY_LOCAL_MACHINE </summary>
        public static string ReadRegeditKeyValue(string valueName, string subKey, string regType)
        {
            RegistryKey root = regType == "U" ? Registry.CurrentUser : Registry.LocalMachine;
            using (RegistryKey key = root.OpenSubKey(subKey ?? ""))
            {
                object value = key == null ? null : key.GetValue(valueName);
                return value == null ? "" : value.ToString();
            }
        }
    }

    public static class ProcessHelper
    {
        public static void KillProcess(string processName)
        {
            foreach (Process p in Process.GetProcessesByName(processName))
            {
                try { p.Kill(); } catch (InvalidOperationException) { }
            }
        }

        /// <summary> 进程在运行时返回 true（本平台无法把别的程序窗口切到前台） </summary>
        public static bool SwitchToThisWindowByName(string processName)
        {
            return !string.IsNullOrEmpty(processName) && Process.GetProcessesByName(processName).Length > 0;
        }

        public static void RestartSystemApplication()
        {
            System.Windows.Forms.Application.Restart();
        }
    }

    public static class ObjectEx
    {
        private static readonly Random _random = new Random();

        public static string MakeRandomString(int length, bool withDigits)
        {
            string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ" + (withDigits ? "0123456789" : "");
            lock (_random)
                return new string(Enumerable.Range(0, length).Select(i => chars[_random.Next(chars.Length)]).ToArray());
        }
    }

    public static class ChainInfo
    {
        /// <summary> 本机硬件标识：网卡地址 </summary>
        public static string gethd
        {
            get { return MachineInfo.GetMacAddress(); }
        }
    }

    public static class ProductDescriptor
    {
        /// <summary> 产品版本：主程序的版本号 </summary>
        public static string Get()
        {
            Assembly entry = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return entry.GetName().Version.ToString();
        }
    }

    public static class Alert
    {
        public static void alert(string message)
        {
            MessageBox.Show(message);
        }
    }
}
