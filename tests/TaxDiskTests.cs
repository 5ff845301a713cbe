using System;
using System.IO;
using FiscalTax.Application.DTO;
using FiscalTax.Framework;
using NLReadDisk;
using Newtonsoft.Json;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> Reading the inserted tax disk (the device libraries' stand-in reads TAXDISK_FILE). </summary>
    public class TaxDiskTests
    {
        [Fact]
        public void DiskOfEachKindIsReadAndNoDiskGivesNoTaxNumber()
        {
            string disk = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(disk, "type=SKP\nname=测试企业\ntaxno=91370900TEST0001X\nextno=3\nsubject=CN=test\neffective=2026-01-01\nexpired=2028-01-01\n");
            Environment.SetEnvironmentVariable("TAXDISK_FILE", disk);
            try
            {
                LReadDisk reader = new LReadDisk("");
                Assert.Null(reader.ReadJsp().Taxno);
                DiskInfo skp = reader.ReadSkp();
                Assert.Equal("91370900TEST0001X", skp.Taxno);
                Assert.Equal("测试企业", skp.CusName);
                Assert.Equal("2028-01-01", skp.ExpriedDate);

                JSDiskInfo info = JsonConvert.DeserializeObject<JSDiskInfo>(JSDiskHelper.GetDiskInfo());
                Assert.Equal("91370900TEST0001X", info.TaxNo);
                Assert.Equal(3, info.MachineNo);

                File.Delete(disk);
                Assert.Equal(-1, JSDiskHelper.GetMachineNo());
            }
            finally
            {
                Environment.SetEnvironmentVariable("TAXDISK_FILE", null);
                File.Delete(disk);
            }
        }
    }
}
