using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DToolPri.Model;
using Fiscal.Repair.Backup;
using Fiscal.Repair.Backup.Custom;
using Fiscal.Repair.Repairs;
using FiscalTax.Application.DTO;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Framework;
using FiscalTax.MyIndex;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 004: the repair window and the goods backup and restore, as the main program opens them. </summary>
    [Collection("UI")]
    public class RepairTests
    {
        private const string KprjKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\jsph.exe";
        private const string TaxNo = "91330100REPAIR0001";

        /// <summary> The invoicing software's goods table of this taxpayer (machine 0) with the given rows. </summary>
        private static string SeedGoods(params string[] names)
        {
            string main = Path.Combine(Path.GetTempPath(), "kprj-repair");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KprjKey))
                key.SetValue("Path", main);
            string db = KprjHelper.GetKprjDbPath(TaxNo, 0);
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                new SQLiteCommand("create table if not exists SPXX(MC text, SPFL text, FLBMJC text); delete from SPXX;", conn).ExecuteNonQuery();
                foreach (string name in names)
                {
                    SQLiteCommand insert = new SQLiteCommand("insert into SPXX values(@mc, '1060101', '纸制品')", conn);
                    insert.Parameters.AddWithValue("@mc", name);
                    insert.ExecuteNonQuery();
                }
            }
            return db;
        }

        private static IDisposable StartPlatform()
        {
            return global::PlatformService.PlatformService.Start("http://127.0.0.1:8094/api/");
        }

        [Fact]
        public void HomeOpensTheRepairWindowWhoseOneKeyRepairHandlesTheChosenItem()
        {
            GlobalParameters.TaxNo = TaxNo;
            GlobalParameters.ExtNo = 0;
            HomeTests.RunHomeWithApp("1003", home =>
            {
                string before = new PlatformRepairRepository().GetLastRepairDate();
                home.Invoke((Action)(() => home.SubBtnItemClick("1003")));
                RepairInvoiceSoftwareFrm window = HomeTests.WaitForForm<RepairInvoiceSoftwareFrm>();
                Assert.NotNull(window);
                SimpleListItem cleanup = SaleInvoiceTests.Field<SimpleListItem>(window, "simpleListItem11");
                Assert.Equal("清理开票软件进程", cleanup.DescriptionText);
                window.Invoke((Action)(() =>
                {
                    cleanup.Checked = true;
                    SaleInvoiceTests.Field<Button>(window, "oneKeyRepairBtn").PerformClick();
                }));
                Func<SimpleListItem, string> result = item => (string)window.Invoke((Func<string>)(() => item.ResultText));
                DateTime end = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < end && (result(cleanup) != "处理完成" || new PlatformRepairRepository().GetLastRepairDate() == before))
                    Thread.Sleep(100);
                Assert.Equal("处理完成", result(cleanup));
                Assert.Equal("未处理", result(SaleInvoiceTests.Field<SimpleListItem>(window, "simpleListItem6")));
                Assert.NotEqual(before, new PlatformRepairRepository().GetLastRepairDate());
                window.Invoke((Action)(() => window.Close()));
            });
        }

        [Fact]
        public void UpgradeInstallRunsOnlyWhenTheServerVersionIsNotOlder()
        {
            // The versions are compared by their first four numbered parts, ignoring any suffix.
            Assert.True(Fiscal.Repair.RepairKits.InvSoftHelper.CouldUpgradeInvoiceSoft("2.0.48.190925", "2.0.49.200101 正式版"));
            Assert.True(Fiscal.Repair.RepairKits.InvSoftHelper.CouldUpgradeInvoiceSoft("2.0.49.200101", "2.0.49.200101"));
            Assert.False(Fiscal.Repair.RepairKits.InvSoftHelper.CouldUpgradeInvoiceSoft("2.0.100.1", "2.0.99.1"));
        }

        /// <summary> Clicks 备份 and returns the text of the result window that opens, which it closes. </summary>
        private static string Backup(string memo)
        {
            string shown = null;
            ControlsTests.RunForm(() => new frmGoodsBackup(), form =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    Form result = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is GoodsResultForm || f is frmGoodsBackupSuccess);
                    if (result == null)
                        return;
                    shown = result is GoodsResultForm ? ((GoodsResultForm)result).message.Text : SaleInvoiceTests.Field<Label>(result, "skinLabel2").Text;
                    result.Close();
                };
                closer.Start();
                SaleInvoiceTests.Field<CCWin.SkinControl.SkinTextBox>(form, "txt_Memo").Text = memo;
                SaleInvoiceTests.Field<Button>(form, "pic_backupBtn").PerformClick();
                closer.Stop();
            });
            return shown;
        }

        [Fact]
        public void GoodsBackupUploadsTheCatalogueAndTheRestoreListsAndRestoresIt()
        {
            HomeTests.OpenDatabase();
            GlobalParameters.TaxNo = TaxNo;
            GlobalParameters.ExtNo = 0;
            string db = SeedGoods("打印纸", "订书机");
            using (StartPlatform())
            {
                Assert.Equal("已成功备份商品编码2条", Backup("年底备份"));
                Assert.Contains(new DataBackupRepository().GetAll(), b => b.TAXNO == TaxNo && b.MEMO == "年底备份");

                // The restore window lists this taxpayer's backups from the service.
                List<RestoreGrid> backups = null;
                ControlsTests.RunForm(() => new frmGoodsRestore(), form =>
                    backups = (List<RestoreGrid>)typeof(frmGoodsRestore).GetMethod("GetBackupInfos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
                RestoreGrid backup = Assert.Single(backups);
                Assert.Equal(2, backup.datasize);
                Assert.Equal("年底备份", backup.Memo);

                // Restoring puts the backed-up rows back in place of the current ones.
                SeedGoods("硒鼓");
                List<BM_SP> rows = new List<BM_SP> { new BM_SP { MC = "打印纸", SPFL = "1060101", FLBMJC = "纸制品" }, new BM_SP { MC = "订书机", SPFL = "1060101", FLBMJC = "纸制品" } };
                Assert.True(new GoodsHelper(db).RestoreGoodsCode(rows));
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
                {
                    conn.Open();
                    Assert.Equal(2L, new SQLiteCommand("select count(*) from SPXX where MC in ('打印纸','订书机')", conn).ExecuteScalar());
                    Assert.Equal(2L, new SQLiteCommand("select count(*) from SPXX", conn).ExecuteScalar());
                }
                Assert.False(new GoodsHelper(db + ".missing").RestoreGoodsCode(rows));

                SeedGoods();
                Assert.Equal("开票软件中没有可备份的商品编码", Backup("空"));
            }
            // No service: the upload fails.
            SeedGoods("打印纸");
            Assert.Equal("商品编码备份失败，请稍后重试", Backup("无服务"));
        }
    }
}
