/*
 * Provides Win32 helpers and machine identification. The constants and user32 imports serve window
 * animation, window lookup, and dragging a form by posting a move command. GetMachineCodeString
 * creates an instance to query WMI for the processor id, the disk model and signature, and an
 * adapter MAC. It adds the static disk model and the sorted NetworkInterface MAC list, then hashes
 * the joined text with Hash_MD5_32. The other static methods produce hex text, re-decode Latin-1
 * strings, count milliseconds from a fixed origin, and kill processes by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace uninstall
{
    public class Util
    {
        /// <summary>
        /// 单件实例
        /// </summary>
        private static Util machineCode;
        /// <summary>
        /// 滑动
        /// </summary>
        public const int AW_SLIDE = 0x40000;
        /// <summary>
        /// 激活
        /// </summary>
        public const int AW_ACTIVATE = 0x20000;
        /// <summary>
        /// 混合效果
        /// </summary>
        public const int AW_BLEND = 0x80000;
        /// <summary>
        /// 隐藏
        /// </summary>
        public const int AW_HIDE = 0x10000;
        /// <summary>
        /// 向中心收缩或向外扩展
        /// </summary>
        public const int AW_CENTER = 0x10;
        /// <summary>
        /// 水平向右
        /// </summary>
        public const int AW_HOR_POSITIVE = 0x1;
        /// <summary>
        /// 由上向下
        /// </summary>
        public const int AW_VER_POSITIVE = 0x4;
        /// <summary>
        /// 水平向左
        /// </summary>
        public const int AW_HOR_NEGATIVE = 0x2;
        /// <summary>
        /// 由下向上
        /// </summary>
        public const int AW_VER_NEGATIVE = 0x8;
        /// <summary>
        /// WM_SYSCOMMAND.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// SC_MOVE
        /// </summary>
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// HTCAPTION
        /// </summary>
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// 窗体动画
        /// </summary>
        [DllImport("user32")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        /// <summary>
        /// ReleaseCapture.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// SendMessage.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);
        /// <summary>
        /// Posts without waiting; UninstProFrm_MouseDown uses it with WM_SYSCOMMAND and SC_MOVE +
        /// HTCAPTION to start a window drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// SendMessage.
        /// </summary>
        [DllImport("user32")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, IntPtr lParam);
        /// <summary>
        /// FindWindow.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// 返回设备识别码
        /// </summary>
        /// <returns></returns>
        public static String GetMachineCodeString()
        {
            Util util = new Util();
            String cpuInfo = util.GetCpuInfo();
            String hDid = util.GetHDid();
            String moAddress = util.GetMoAddress();
            string pcHid = GetHid();
            string macAddr = GetMacByNetworkInterface();
            // The five parts are joined with @@ in a fixed order, so unchanged hardware yields the
            // same string; GetHid and GetHDid both contribute the disk model.
            String resultString = pcHid + "@@" + cpuInfo + "@@" + hDid + "@@" + moAddress + "@@" + macAddr;
            String resultCode = string.Empty;
            // The returned code is the MD5 of that string, written as 32 uppercase hex digits.
            resultCode = Hash_MD5_32(resultString);
            return resultCode;
        }

        /// <summary>
        /// 获取CPU序列号
        /// </summary>
        /// <returns></returns>
        public string GetCpuInfo()
        {
            string cpuInfo;// 获取CPU名称

            using (ManagementClass cimobject = new ManagementClass("Win32_Processor"))
            {
                ManagementObjectCollection moc = cimobject.GetInstances();
                var cm = moc.OfType<ManagementObject>().Select(
                    cmid => cmid["ProcessorId"]).FirstOrDefault();
                using (var em = moc.GetEnumerator())
                {
                    if (em.MoveNext())
                    {
                        // ProcessorId of the first Win32_Processor instance that WMI enumerates.
                        cpuInfo = em.Current.Properties["ProcessorId"].Value.ToString();
                    }
                    else
                    {
                        cpuInfo = cm.ToString();
                    }
                }
            }
            return cpuInfo;
        }

        /// <summary>
        /// 获取硬盘信息
        /// </summary>
        /// <returns></returns>
        public string GetHDid()
        {
            ///硬盘id
            string strHardDiskID = null; 

            ManagementClass cimOBJ;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive"))
            using (ManagementObjectCollection drives = searcher.Get())
            {
                foreach (ManagementObject wmi_HD in drives)
                {
                    using (wmi_HD)
                    {
                        // Returns on the first drive: trimmed Model followed by trimmed Signature,
                        // where Convert.ToString turns a null Signature into empty text.
                        strHardDiskID = wmi_HD.Properties["Model"].Value.ToString().Trim() + Convert.ToString(wmi_HD.Properties["Signature"].Value).Trim();
                        return strHardDiskID;
                    }
                }
            }

            // Reached only when the query finds no drives; this path tries the model again and
            // then appends the C: volume serial number.
            cimOBJ = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = cimOBJ.GetInstances();
            var cm = moc.OfType<ManagementObject>().Select(
                CmId => CmId.InvokeMethod("Model", null)).FirstOrDefault();
            using (var em = moc.GetEnumerator())
            {
                if (em.MoveNext())
                {
                    strHardDiskID = em.Current.Properties["Model"].Value.ToString().Trim();
                }
                else if (cm != null)
                {
                    strHardDiskID = cm.ToString();
                }
            }
            cimOBJ = new ManagementClass("Win32_LogicalDisk");
            cimOBJ.Scope = new ManagementScope("\\\\localhost\\root\\cimv2:win32_logicaldisk.deviceid=\"c:\"");
            cimOBJ.Get();
            strHardDiskID += cimOBJ.Properties["volumeSerialNumber"].Value;
            return strHardDiskID;
        }

        /// <summary>
        /// 获取硬件网卡Mac id
        /// </summary>
        /// <returns></returns>
        public string GetMoAddress()
        {
            ///网卡mac地址
            string strMoAddress = null;

            ManagementClass cimoBJ = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = cimoBJ.GetInstances();
            var cm =
            moc.OfType<ManagementObject>().Where(
                    moid => (bool)moid["IPEnabled"]).Select(
                    moid => moid["MacAddress"].ToString()).FirstOrDefault();
            using (var em = moc.GetEnumerator())
            {
                //枚举所有的管理对象
                if(em.MoveNext())
                {
                    // Uses the MAC of the first enumerated adapter configuration, whether or not
                    // it is IP-enabled; cm is consulted only when enumeration yields nothing.
                    strMoAddress = em.Current["MacAddress"].ToString();
                }
                else if(cm != null)
                {
                    strMoAddress = cm.ToString();
                }
            }
            return strMoAddress;
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            // new DateTime() is DateTime.MinValue, and eight hours are added to it; ticks (100 ns
            // each) divided by 10000 give the milliseconds from that point to local now.
            var st = new DateTime().AddHours(8);
            long t = (DateTime.Now.Ticks - st.Ticks) / 10000;            //单位毫秒
            return t;
        }

        public static string GetMacByNetworkInterface()
        {
            try
            {
                List<string> macList = new List<string>();
                NetworkInterface[] s = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in s)
                {
                    // PhysicalAddress.ToString gives the bytes as hex digits with no separators;
                    // an interface without an address adds an empty entry.
                    macList.Add(adapter.GetPhysicalAddress().ToString());
                }
                // Sorting makes the joined result independent of the order in which interfaces are
                // listed; any exception above returns an empty string instead.
                macList.Sort();
                return string.Join("@", macList.ToArray());
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 加密数据MD5 生成32位结果
        /// </summary>
        /// <param name="word">加密字符串</param>
        /// <returns></returns>
        public static string Hash_MD5_32(string word)
        {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = Encoding.UTF8.GetBytes(word);
            byte[] hash = md5.ComputeHash(inputBytes);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // The 16 hash bytes become 32 uppercase hex characters.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// ToHex.
        /// </summary>
        public static string ToHex(string s, string charset = "utf-8")
        {
            Encoding chs = Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);

            String returnStr = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                // Gives the same output as UploadDataHelper's convertToHex without separators:
                // "AB" gives 4142.
                String number = bytes[i].ToString("X2");
                returnStr = returnStr + number;
            }
            return returnStr;
        }

        /// <summary>
        /// ConvertISO88591ToEncoding.
        /// </summary>
        public static string ConvertISO88591ToEncoding(string srcString, Encoding dstEncode)
        {
            Encoding iso88591 = Encoding.GetEncoding("ISO-8859-1");
            // Latin-1 maps each character up to U+00FF to one byte, which recovers the raw bytes
            // of text that was decoded as Latin-1. For example, "Ã©" becomes C3 A9, which UTF-8
            // reads as é; characters beyond U+00FF are replaced.
            byte[] dstBytes = iso88591.GetBytes(srcString);
            String str = dstEncode.GetString(dstBytes);
            return str;
        }

        /// <summary>
        /// KillProess.
        /// </summary>
        public static void KillProess(string strProess)
        {
            foreach (Process process in Process.GetProcesses())
            {
                // Appending .exe to both sides makes this an exact, case-sensitive match on the
                // process name. Every match is killed, and an exception from Kill ends the loop.
                string processName = process.ProcessName + ".exe";
                if (processName == (strProess + ".exe"))
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        public static String GetHid()
        {
            String HDid = "";
            #region 获取硬盘ID
            string Win32_DiskDrive = "Win32_DiskDrive";
            string cpuString = "Model";
            ManagementClass cimobject = new ManagementClass(Win32_DiskDrive);
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Model of the first Win32_DiskDrive instance; the result stays an empty string
                // when there is none.
                HDid = mo.Properties[cpuString].Value.ToString();
                break;
            }
            #endregion
            return HDid;
        }
    }
}
