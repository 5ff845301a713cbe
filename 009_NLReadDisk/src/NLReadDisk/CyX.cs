/*
 * Reads a set of text fields (name, tax number, extension number, subject and two dates) from a
 * device through native DLLs. LReadDisk picks one of three native readers by a type tag and gives
 * each call preallocated unmanaged buffers. It then copies the zero-terminated ANSI text back into
 * a DiskInfo and frees the buffers. ReadDiskPinvoke holds the raw imports, which take only
 * pointers, so all memory is owned and released on the managed side.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NLReadDisk
{
    /// <summary>
    /// Value type, so a failed read yields default(DiskInfo) with every property null rather than a
    /// null reference.
    /// </summary>
    public struct DiskInfo
    {
        #region properties
        public string CusName { get; set; }
        public string Taxno { get; set; }
        public string Extno { get; set; }
        public string RealExtno { get; set; }
        public string Subject { get; set; }
        public string EffectiveDate { get; set; }
        public string ExpriedDate { get; set; }
        #endregion
    }

    public class LReadDisk
    {
        #region field
        public string _key;
        #endregion
        //construct
        public LReadDisk(string key)
        {
            _key = key;
        }

        #region public
        /// <summary>
        /// Each public reader only passes its tag to InnerReadDisk, and the tag alone decides which
        /// native function runs.
        /// </summary>
        public DiskInfo ReadJsp()
        {
            return InnerReadDisk("JSP");
        }

        public DiskInfo ReadSkp()
        {
            return InnerReadDisk("SKP");
        }
        public DiskInfo ReadSWUkey()
        {
            return InnerReadDisk("SWUKEY");
        }
        #endregion
        #region private
        /// <summary>
        /// Any tag other than "JSP" or "SKP" falls through to the SWUKEY reader.
        /// </summary>
        private DiskInfo InnerReadDisk(string type)
        {
            // Seven slots, one per native output parameter; the seventh is passed only to
            // ReadSWUkeyDisk. Entries start as IntPtr.Zero, so if AllocHGlobal throws partway, the
            // finally block frees only those already allocated.
            IntPtr[] buf = new IntPtr[7];
            try
            {
                for (int i = 0; i < buf.Length; i++)
                {
                    buf[i] = Marshal.AllocHGlobal(512);
                    // A leading zero makes each buffer an empty string if the native call leaves
                    // it untouched, so PtrToStringAnsi returns "" rather than reading
                    // uninitialized memory.
                    Marshal.WriteByte(buf[i], 0);
                }
                int ret = type == "JSP" ? ReadDiskPinvoke.ReadJspDisk(buf[0], buf[1], buf[2], buf[3], buf[4], buf[5])
                    : type == "SKP" ? ReadDiskPinvoke.ReadSkpDisk(buf[0], buf[1], buf[2], buf[3], buf[4], buf[5])
                    : ReadDiskPinvoke.ReadSWUkeyDisk(buf[0], buf[1], buf[2], buf[3], buf[4], buf[5], buf[6]);
                // Any nonzero return is treated as failure, and the buffers' contents are ignored.
                if (ret != 0)
                    return default(DiskInfo);
                string extno = Marshal.PtrToStringAnsi(buf[2]);
                // RealExtno comes from the seventh buffer for SWUKEY and equals Extno for the
                // other two types.
                return new DiskInfo
                {
                    CusName = Marshal.PtrToStringAnsi(buf[0]),
                    Taxno = Marshal.PtrToStringAnsi(buf[1]),
                    Extno = extno,
                    RealExtno = type == "SWUKEY" ? Marshal.PtrToStringAnsi(buf[6]) : extno,
                    Subject = Marshal.PtrToStringAnsi(buf[3]),
                    EffectiveDate = Marshal.PtrToStringAnsi(buf[4]),
                    ExpriedDate = Marshal.PtrToStringAnsi(buf[5])
                };
            }
            finally
            {
                // Runs on success, on exceptions and on the early failure return alike, so no
                // allocated buffer is left behind.
                foreach (IntPtr p in buf)
                    if (p != IntPtr.Zero) Marshal.FreeHGlobal(p);
            }
        }
        #endregion
    }
    /// <summary>
    /// Raw cdecl imports whose outputs are plain pointers; the caller must pass writable buffers
    /// and keep them valid for the whole call.
    /// </summary>
    public class ReadDiskPinvoke
    {
        #region 基本

        /// <summary>
        /// 从JSP磁盘中读取数据。
        /// </summary>
        /// <param name="cusName">使用者名称。</param>
        /// <param name="taxno">納稅人識別號。</param>
        /// <param name="extno">分機號。</param>
        /// <param name="subject">主題。</param>
        /// <param name="EffectiveDate">有效期起始日期。</param>
        /// <param name="ExpriedDate">有效期終止日期。</param>
        [DllImport("RJSPDISK.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadJspDisk(IntPtr cusName, IntPtr taxno, IntPtr extno, IntPtr subject, IntPtr EffectiveDate, IntPtr ExpriedDate);
        /// <summary>
        /// 從盤中讀取數据。
        /// &#xD;&#xA; 
        /// 通用稅控盤与SKP盤插入同一个USB时，请使用此接口。
        /// <param name="cusName">使用者名称。</param>
        /// <param name="taxno">納稅人識別號。</param>
        /// <param name="extno">分機號。</param>
        /// <param name="subject">主題。</param>
        /// <param name="EffectiveDate">有效期起始日期。</param>
        /// <param name="ExpriedDate">有效期终止日期。</param>
        /// </summary>
        [DllImport("RSKPDISK.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadSkpDisk(IntPtr cusName, IntPtr taxno, IntPtr extno, IntPtr subject, IntPtr EffectiveDate, IntPtr ExpriedDate);

        /// <summary>
        /// 從重慶统一版盘中读取数据.
        /// </summary>
        /// <param name="cusName">使用者名称。</param>
        /// <param name="taxno">納稅人識別號。</param>
        /// <param name="extno">分機號。</param>
        /// <param name="subject">主題。</param>
        /// <param name="EffectiveDate">有效期起始日期。</param>
        /// <param name="ExpriedDate">有效期终止日期。</param>
        /// <param name="DeviceNo">设备号。</param>
        [DllImport("RSWUKEYDISK.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int ReadSWUkeyDisk(IntPtr cusName, IntPtr taxno, IntPtr extno, IntPtr subject, IntPtr EffectiveDate, IntPtr ExpriedDate, IntPtr DeviceNo);
        #endregion

        /// <summary>
        /// A StringBuilder argument is marshalled as a writable buffer sized by its capacity, so
        /// the caller sets szMachine's capacity before calling.
        /// </summary>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static void GetKpNo(StringBuilder szMachine, string szJSDiskDll);

    }
}
