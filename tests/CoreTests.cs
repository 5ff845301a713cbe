using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    public class CoreTests
    {
        [Fact]
        public void GetTaxcodeReadsMachineNumberFromRegistry()
        {
            const string taxNo = "91110000TEST00001X";
            string path = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\jsph.exe\\" + taxNo + ".0";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                key.SetValue("number", "7");
            try
            {
                string[] found = core.get_JSPXX.get_taxcode("测试企业", taxNo);
                Assert.Equal("7", found[3]);
                Assert.Equal("0", core.get_JSPXX.get_taxcode("测试企业", "91110000NOTHERE000")[3]);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(path, false);
            }
        }
    }
}
