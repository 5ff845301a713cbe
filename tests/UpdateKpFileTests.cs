using System;
using System.IO;
using Fiscal.UpdateKpFile;
using LicenceService;
using Xunit;

namespace Enterprise.Tests
{
    public class UpdateKpFileTests
    {
        [Fact]
        public void TaxDllIsRewrittenByteForByte()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dll");
            File.WriteAllBytes(file, new byte[] { 0x41, 0xa3, 0x42, 0xba, 0xa3, 0xa3, 0x43, 0xbb });
            try
            {
                Assert.True(UpdateFile.updateFile(file));
                Assert.Equal(new byte[] { 0x41, 0x42, 0x3a, 0x43, 0xbb }, File.ReadAllBytes(file));
                Assert.False(UpdateFile.updateFile(file + ".missing"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TaxNumberShorterThanFifteenIsRefusedBeforeAsking()
        {
            Assert.False(CheckTaxno.checkTaxno("91110000TEST00"));
        }

        [Fact]
        public void TaxNumberRefusedByTheAuthorisationServiceIsNotUpdated()
        {
            // FiscalTax.ini beside the program points portListUrl at this stand-in.
            using (new RefusingLicenceService("http://127.0.0.1:8091/"))
                Assert.False(CheckTaxno.checkTaxno("91110000TEST0001X"));
        }
    }
}
