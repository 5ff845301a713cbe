/*
 * Sets browser-emulation registry values for the tax-service hosts. It reads the installed IE
 * version from HKLM and the current emulation value for the HttpHelper.tempUrl host. When that
 * value differs from version×1000, it writes version×1000 under HKCU for that host and both tax
 * hosts. For example, IE 11 gives 11000.
 */
using System;

using Microsoft.Win32;

namespace DRALEMEX.Bszs.Utils
{
    public class IEVersionHelper
    {

        public static void BrowserEmulationSet()
        {
            int bw, reold_bw, re_bw;
            bw = re_bw = reold_bw = IEVersionHelper.ieVersion();
            re_bw = IEVersionHelper.ieVersionEmulation(bw);
            // This matches only when HKLM already holds bw×1000 for the host. A 0 returned on a
            // failed lookup always triggers the write unless bw is also 0.
            if (re_bw != bw * 1000)
            {
                // Opens the key under the current user, creating it if absent.
                RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION");

                String url = new Uri(HttpHelper.tempUrl).Host;
                key.SetValue(url, bw * 1000, RegistryValueKind.DWord);
                key.SetValue("bsfw.sxgs.chinatax.gov.cn:8088", bw * 1000, RegistryValueKind.DWord);
                key.SetValue("bsfw.wanghai.chinatax.gov.cn:8099", bw * 1000, RegistryValueKind.DWord);
                key.Close();
            }
        }

        /// <summary>
        /// IE 浏览器版本
        /// </summary>
        /// <returns></returns>
        private static int ieVersion()
        {
            // Tries the native path first and falls back to WOW6432Node. If both are missing, rk
            // stays null and the GetValue call throws.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer");

            string version;

            if (rk == null)
            {
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Internet Explorer");
            }

            // svcVersion is preferred. Version is the fallback.
            version = rk.GetValue("svcVersion") as string;

            if (version == null)
            {
                version = rk.GetValue("Version") as string;
            }
            rk.Close();

            //版本判断
            if (version.StartsWith("11"))
            {
                return 11;
            }
            else if (version.StartsWith("10."))
            {
                return 10;
            }
            else if (version.StartsWith("9."))
            {
                return 9;
            }
            else if (version.StartsWith("8."))
            {
                return 8;
            }
            else if (version.StartsWith("7."))
            {
                return 7;
            }

            return 0;
        }

        /// <summary>
        /// 设置标准符合标准
        /// </summary>
        /// <returns>0 表示失败，大于0表示成功</returns>
        private static int ieVersionEmulation(int ieVersion)
        {
            // Opened read-only. Only the fallback path below is opened writable.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", false);
            int re = 0;

            if (rk == null)
            {
                // If the native key is missing, this writes the three values directly under
                // WOW6432Node. Any failure, including a null key or missing rights, is swallowed
                // and leaves re at 0.
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", true);
                try
                {
                    String url = new Uri(HttpHelper.tempUrl).Host;
                    rk.SetValue(url, ieVersion * 1000, RegistryValueKind.DWord);
                    rk.SetValue("bsfw.sxgs.chinatax.gov.cn:8088", ieVersion * 1000, RegistryValueKind.DWord);
                    rk.SetValue("bsfw.wanghai.chinatax.gov.cn:8099", ieVersion * 1000, RegistryValueKind.DWord);
                    re = ieVersion * 1000;
                }
                catch(Exception ex)
                {

                }
            }
            else
            {
                String url = new Uri(HttpHelper.tempUrl).Host;
                // A missing value makes GetValue return null, which Convert.ToInt32 turns into 0.
                re = Convert.ToInt32(rk.GetValue(url));

            }
            if (rk != null)
            {
                rk.Close();
            }
            return re;
        }
    }

}
