using System.Linq;
using FiscalTax.Application;

namespace Fiscal.UpdateKpFile
{
    public class UpdateFile
    {
        /// <summary> 改写 tax.dll：去掉 0xa3，0xba 换成 ':'；文件不存在时返回 false </summary>
        public static bool updateFile(string path)
        {
            if (!System.IO.File.Exists(path))
                return false;
            byte[] bytes = System.IO.File.ReadAllBytes(path);
            System.IO.File.WriteAllBytes(path, bytes.Where(b => b != 0xa3).Select(b => b == 0xba ? (byte)0x3a : b).ToArray());
            return true;
        }
    }
}
