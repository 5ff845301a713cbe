using FiscalTax.Application.DTO;
using FiscalTax.Framework.JSDisk;
using NLReadDisk;

namespace FiscalTax.Framework
{
    /// <summary> 读取插在本机的税盘（金税盘，其次税控盘）的纳税人信息 </summary>
    public static class JSDiskHelper
    {
        public static DiskInfo ReadDisk()
        {
            LReadDisk reader = new LReadDisk("");
            DiskInfo info = TaxDiskCheckHelper.Try(reader.ReadJsp);
            return string.IsNullOrEmpty(info.Taxno) ? TaxDiskCheckHelper.Try(reader.ReadSkp) : info;
        }

        /// <summary> 税盘信息（JSDiskInfo 的 JSON），未读到税盘时税号为空、机号为 -1 </summary>
        public static string GetDiskInfo()
        {
            DiskInfo info = ReadDisk();
            return JSONhelper.ToJson(new JSDiskInfo { Name = info.CusName, TaxNo = info.Taxno, MachineNo = GetMachineNo(info) });
        }

        public static int GetMachineNo()
        {
            return GetMachineNo(ReadDisk());
        }

        private static int GetMachineNo(DiskInfo info)
        {
            int no;
            return int.TryParse(info.Extno, out no) ? no : -1;
        }
    }
}
