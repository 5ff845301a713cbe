using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FiscalTax.Application.DbMaintenance;
using FiscalTax.Application.Enties;
using FiscalTax.Application.Repository;
using FiscalTax.Infrastructure.Conns;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("UI")]
    public class RepositoryTests : IDisposable
    {
        private readonly string _db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public RepositoryTests()
        {
            SQLConfig.ConnectionString = "Data Source=" + _db;
        }

        public void Dispose()
        {
            File.Delete(_db);
        }

        [Fact]
        public void CustomerIsStoredUpdatedAndFoundByTaxNumber()
        {
            PlatformCustomRepository repository = new PlatformCustomRepository();
            PLATFORM_CUSTOM custom = new PLATFORM_CUSTOM { TAXNO = "91110000TEST00001X", CUSNAME = "测试企业", EXTNO = 0, CREATETIME = new DateTime(2026, 12, 1, 8, 30, 0) };
            Assert.True(repository.Insert(custom));
            Assert.True(repository.Insert(new PLATFORM_CUSTOM { TAXNO = "91110000OTHER0000X", CUSNAME = "其他" }));

            custom.CUSNAME = "测试企业有限公司";
            Assert.True(repository.Update(custom));

            List<PLATFORM_CUSTOM> found = repository.Get(o => o.TAXNO == "91110000TEST00001X");
            Assert.Single(found);
            Assert.Equal("测试企业有限公司", found[0].CUSNAME);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), found[0].CREATETIME);
            Assert.Null(found[0].CUSTYPE);
        }

        [Fact]
        public void LastRepairDateIsTheNewestRepair()
        {
            PlatformRepairRepository repository = new PlatformRepairRepository();
            Assert.Equal("", repository.GetLastRepairDate());
            repository.Insert(new PLATFORM_REPAIR { USERID = "u", CREATETIME = new DateTime(2026, 11, 2, 9, 0, 0) });
            repository.Insert(new PLATFORM_REPAIR { USERID = "u", CREATETIME = new DateTime(2026, 12, 3, 10, 4, 5) });
            repository.Insert(new PLATFORM_REPAIR { USERID = "u", CREATETIME = new DateTime(2026, 10, 1, 0, 0, 0) });
            Assert.Equal("2026-12-03 10:04:05", repository.GetLastRepairDate());
        }

        [Fact]
        public void PolicyNoticesAreReplacedAsASet()
        {
            PlatformPolicyStateRepository repository = new PlatformPolicyStateRepository();
            repository.Insert(Enumerable.Range(1, 6).Select(i => new PLATFORM_POLICYSTATE { SID = "old" + i, HEAD = "旧公告" }).ToList());

            repository.Delete(p => true);
            repository.Insert(Enumerable.Range(1, 6).Select(i => new PLATFORM_POLICYSTATE { SID = "new" + i, HEAD = "新公告", BGTIME = "2026-12-0" + i }).ToList());

            List<PLATFORM_POLICYSTATE> all = repository.GetAll();
            Assert.Equal(6, all.Count);
            Assert.All(all, p => Assert.StartsWith("new", p.SID));
            Assert.Equal(6, all.Select(p => p.ID).Distinct().Count());
        }

        [Fact]
        public void AppIsFoundByIdAndOnlyVisibleAppsAreListed()
        {
            AppBaseRepository repository = new AppBaseRepository();
            repository.Insert(new APP_BASEINFO { ID = "1001", CODE = "kprj", NAME = "开票软件", TYPE = 1, ISVISIBLE = 1, CORDER = 2 });
            repository.Insert(new APP_BASEINFO { ID = "1002", CODE = "xxfp", NAME = "销项发票管理", TYPE = 2, ISVISIBLE = 1, CORDER = 1 });
            repository.Insert(new APP_BASEINFO { ID = "1003", CODE = "hide", NAME = "隐藏", TYPE = 3, ISVISIBLE = 0 });

            Assert.Equal(2, repository.getApp("1002").TYPE);
            Assert.Null(repository.getApp("9999"));
            Assert.Equal(new[] { "1002", "1001" }, repository.GetApps().Select(a => a.ID));
        }

        [Fact]
        public void AppUpdateIsDueBelowTheLowestVersionOrWhenItUpgradesItself()
        {
            AppSetUpRepository setups = new AppSetUpRepository();
            APP_BASEINFO app = new APP_BASEINFO { ID = "1002", CURVERSION = "1.2.0", MINVERSION = "1.1.0" };
            Assert.False(setups.CompareAppVersionForUpdate(app));

            setups.UpdateAppSetUpInfo(new APP_BASEINFO { ID = "1002", CURVERSION = "1.1.5" });
            Assert.False(setups.CompareAppVersionForUpdate(app));
            app.AUTOUPGRADE = 1;
            Assert.True(setups.CompareAppVersionForUpdate(app));

            setups.UpdateAppSetUpInfo(new APP_BASEINFO { ID = "1002", CURVERSION = "1.0.9" });
            app.AUTOUPGRADE = 0;
            Assert.True(setups.CompareAppVersionForUpdate(app));
            Assert.Single(setups.GetAll());
        }

        [Fact]
        public void ScriptRollsBackEveryBatchWhenOneFails()
        {
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
            Assert.Equal(1L, RunScript("CREATE TABLE T0 (A INTEGER)\nGO\nINSERT INTO T0 VALUES (1)\n", "T0"));
            Assert.Equal(0L, RunScript("CREATE TABLE T1 (A INTEGER)\nGO\nINSERT INTO T1 VALUES (1)\n  go  \nINSERT INTO MISSING VALUES (2)\n", "T1"));
        }

        private static long RunScript(string text, string table)
        {
            string script = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sql");
            File.WriteAllText(script, text);
            try
            {
                Thread run = new Thread(() => new SqlFileExecuter().Exec(script));
                run.Start();
                // Exec reports through a message box: close it once it shows.
                while (run.IsAlive)
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.BeginInvoke(new MethodInvoker(form.Close));
                    Thread.Sleep(200);
                }
                using (var db = new System.Data.SQLite.SQLiteConnection(SQLConfig.ConnectionString))
                {
                    db.Open();
                    var cmd = db.CreateCommand();
                    cmd.CommandText = "SELECT count(*) FROM sqlite_master WHERE name = @name";
                    cmd.Parameters.AddWithValue("@name", table);
                    return (long)cmd.ExecuteScalar();
                }
            }
            finally
            {
                File.Delete(script);
            }
        }
    }
}
