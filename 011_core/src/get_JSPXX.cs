/*
 * Builds a four-element string array for a company. Slots 0 to 2 get qybh, the fixed "0" and qymc
 * only when JSDiskDLL.dll exists in the application folder or the existence check throws;
 * otherwise they stay null. Slot 3 comes from the number value of a local-machine registry subkey
 * whose name ends in qybh and taxtool, or "0" when that subkey is absent.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

namespace core
{
    class get_JSPXX
    {
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetKpNo(byte[] machineno, byte[] path);
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetRealTaxCode(byte[] taxcode, byte[] path);
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetAreaCode(byte[] areacode, byte[] path);
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        static extern int GetOldTaxCode(byte[] oldtaxcode, byte[] path);

        public static string[] get_taxcode(string qymc, string qybh)
        {
            string[] sbpz = new string[4];

            string taxtool = "0";
            string DllPath = Application.StartupPath + "\\JSDiskDLL.dll";
            bool dllExist = false;
            try
            {
                dllExist = System.IO.File.Exists(DllPath);
                if (dllExist)
                {
                    sbpz[0] = qybh;
                    sbpz[1] = taxtool;
                    sbpz[2] = qymc;
                }
            }
            catch
            {
                sbpz[0] = qybh;
                sbpz[1] = taxtool;
                sbpz[2] = qymc;
            }

            #region 读注册表

            RegistryKey Regkey = null;
            // With qybh "A1", the subkey name ends in "A1.0", because taxtool is always "0" here.
            Regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\jsph.exe\\" + qybh + "." + taxtool);
            if (Regkey != null)
            {
                // If the subkey exists but has no number value, GetValue returns null, and
                // ToString then throws before the key is closed.
                string KPJH = Regkey.GetValue("number").ToString();
                sbpz[3] = KPJH;
                Regkey.Close();
            }
            else
            {
                sbpz[3] = "0";
            }
            #endregion

            return sbpz;
        }
    }
}
