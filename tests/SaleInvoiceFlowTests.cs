using Aisino.Framework.Dao;
using FiscalTax.Application.DTO;
using FiscalTax.Controls.Miniblink;
using FiscalTax.MyIndex;
using Maticsoft.DBUtility;
using Newtonsoft.Json.Linq;
using SaleInvoiceComparison;
using SaleInvoiceComparison.DataIO;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 012 joined to the main program: its start, the sync, the purchase download and the comparison. </summary>
    [Collection("UI")]
    public class SaleInvoiceFlowTests
    {
        private const string Seller = SaleInvoiceTests.Seller;

        private static int Count(string table) => Convert.ToInt32(DbHelperSQLiteLocal.Query("select count(1) from " + table).Tables[0].Rows[0][0]);

        /// <summary> The invoicing software's database: two invoices of this machine this month (one void), one of machine 1. </summary>
        private static void SeedInvoicingSoftware()
        {
            using (var connection = new SQLiteConnection(BaseDAOFactory.GetConnString(1)))
            {
                connection.Open();
                BaseDAOFactory.GetBaseDAOSQLite().querySQLDataTable("select 1 from FPXX");
                new SQLiteCommand("delete from FPXX; delete from FPMX;", connection).ExecuteNonQuery();
                string day = DateTime.Today.ToString("yyyy-MM-dd 09:30:00");
                foreach (var (fphm, machine, zfbz) in new[] { ("2001", 0, 0), ("2002", 0, 1), ("2003", 1, 0) })
                {
                    var fp = new SQLiteCommand("insert into FPXX(FPDM,FPHM,FPZL,KPJH,XFSH,GFMC,GFSH,KPRQ,HJJE,HJSE,ZFBZ,QDBZ) values('3300',:fphm,'s',:kpjh,:xfsh,'甲公司','TAX',:kprq,100,13,:zfbz,0)", connection);
                    fp.Parameters.AddRange(new[] { new SQLiteParameter("fphm", fphm), new SQLiteParameter("kpjh", machine), new SQLiteParameter("xfsh", Seller), new SQLiteParameter("kprq", day), new SQLiteParameter("zfbz", zfbz) });
                    fp.ExecuteNonQuery();
                    var mx = new SQLiteCommand("insert into FPMX(FPDM,FPHM,FPMXXH,SPMC,GGXH,JLDW,SL,DJ,JE,SE,SLV) values('3300',:fphm,1,'打印纸','A4','箱','10','5',50,6.5,0.13),('3300',:fphm,2,'订书机','B1','个','5','10',50,3,0.06)", connection);
                    mx.Parameters.Add(new SQLiteParameter("fphm", fphm));
                    mx.ExecuteNonQuery();
                }
            }
            DbHelperSQLiteLocal.ExecuteSql("delete from invoice_goods_info; delete from invoice_main_info; delete from ignored_goods_info;");
        }

        [Fact]
        public void HomeOpensTheWindowWhichSyncsAndSumsByTaxRate()
        {
            SeedInvoicingSoftware();
            // The program builds plug-in paths as BaseDirectory + name, as a started program's base
            // directory ends in a separator; the test host's does not, so it gets one (same folder).
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
            string appBase = setup.ApplicationBase;
            setup.ApplicationBase = appBase.TrimEnd('/') + "/";
            HomeTests.OpenDatabase();
            GlobalParameters.TaxNo = Seller;
            GlobalParameters.ExtNo = 0;
            MyIndexFrm home = null;
            Thread ui = new Thread(() =>
            {
                home = new MyIndexFrm();
                home.Shown += (s, e) => Wke.CallJsFunction("SubBtnItemClick", "1002");
                Application.Run(home);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                MainFrmset main = null;
                DateTime end = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < end && (main == null || !main.IsHandleCreated || Application.OpenForms.OfType<SimpleProgressFrm>().Any() || Count("invoice_goods_info") < 4))
                {
                    main = Application.OpenForms.OfType<MainFrmset>().FirstOrDefault();
                    Thread.Sleep(100);
                }
                Assert.NotNull(main);
                Assert.Equal(2, Count("invoice_main_info"));
                Assert.Equal(4, Count("invoice_goods_info"));
                Assert.Equal("13%", DbHelperSQLiteLocal.Query("select slv from invoice_goods_info where spmc='打印纸' limit 1").Tables[0].Rows[0][0]);

                // A second sync adds nothing; the 汇总报表 screen sums the store by tax rate.
                new InvoiceDataSaveHelper(Seller + ".0").CheckAndSaveData(null);
                Assert.Equal(2, Count("invoice_main_info"));
                DataTable summary = null;
                main.Invoke((Action)(() =>
                {
                    ToolStripButton item = SaleInvoiceTests.Field<ToolStripButton>(main, "summaryReportItemBtn");
                    item.PerformClick();
                    var screen = Application.OpenForms.OfType<SaleInvStatisticsByTaxRateFrm>().Single();
                    SaleInvoiceTests.Field<Button>(screen, "queryBtn").PerformClick();
                    summary = (DataTable)SaleInvoiceTests.Field<DataGridView>(screen, "invSumDgView").DataSource;
                    main.Close();
                }));
                Assert.Equal(10, summary.Rows.Count);
                // The void invoice is 正废; the positive amount row then takes it in as the 正数 total.
                Func<string, DataRow> item = name => summary.Rows.Cast<DataRow>().Single(r => (string)r["item"] == name);
                Assert.Equal(100m, Convert.ToDecimal(item("销项正废金额")["hjje"]));
                Assert.Equal(200m, Convert.ToDecimal(item("销项正数金额")["hjje"]));
                Assert.Equal(100m, Convert.ToDecimal(item("销项正数金额")["slv13"]));
                Assert.Equal(100m, Convert.ToDecimal(item("销项正数金额")["slv6"]));
            }
            finally
            {
                home?.Invoke((Action)(() => home.Close()));
                Assert.True(ui.Join(30000));
                setup.ApplicationBase = appBase;
            }
        }

        [Fact]
        public void PurchasesDownloadAndCompareWithSalesAndTheIgnoreListHidesAGood()
        {
            SeedInvoicingSoftware();
            // The setting authInvoiceUrl (tests/App.config) names the stand-in; Mono's test host loses its appSettings
            // once other tests have run, so the address is given to the helper as the setting would.
            typeof(AuthInvoiceDataSaveHelper).GetField("GET_AUTH_DATA_URL", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .SetValue(null, "http://127.0.0.1:8096/JXFP/zzsInvoice!getJxfpWithDetail.action");
            new InvoiceDataSaveHelper(Seller + ".0").CheckAndSaveData(null);
            DbHelperSQLiteLocal.ExecuteSql("delete from auth_invoice_goods_info; delete from auth_invoice_main_info;");
            DateTime today = DateTime.Today;
            string period = (today.Day > 15 ? today : today.AddMonths(-1)).ToString("yyyy-MM");
            var invoices = JArray.Parse(@"[{ ""fpzb"": { ""id"": ""JX1"", ""fpdm"": ""3200"", ""fphm"": ""1"", ""gfsh"": """ + Seller + @""", ""je"": 300, ""se"": 39, ""fpzt"": ""0"", ""shsj"": """ + period + @""" },
                ""fpmx"": [ { ""id"": ""JX1-1"", ""billid"": ""JX1"", ""goods"": ""打印纸"", ""spec"": ""A4"", ""units"": ""箱"", ""amount"": 30, ""total"": 200 },
                            { ""id"": ""JX1-2"", ""billid"": ""JX1"", ""goods"": ""墨盒"", ""spec"": ""K2"", ""units"": ""个"", ""amount"": 4, ""total"": 100 } ] }]");
            using (new AuthInvoiceService.AuthInvoiceService("http://127.0.0.1:8096/", invoices))
            {
                SaleInvoiceComparison.CurrentModuleParams.TaxNumber = Seller;
                SaleInvoiceComparison.CurrentModuleParams.MachineNum = "0";
                ControlsTests.RunForm(() => new IncomeAndSaleCompareFrm(), form =>
                {
                    Assert.Equal(1, Count("auth_invoice_main_info"));
                    SaleInvoiceTests.Field<DateTimePicker>(form, "taxDateFromPicker").Value = DateTime.Parse(period + "-01");
                    SaleInvoiceTests.Field<Button>(form, "queryBtn").PerformClick();
                    DataGridView grid = SaleInvoiceTests.Field<DataGridView>(form, "invMainInfoDgView");
                    var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem).ToList();
                    // 打印纸: bought 30, sold 10; 墨盒 bought, never sold; 订书机 sold, never bought.
                    Assert.Equal(3, rows.Count);
                    Assert.Equal(20.0, Convert.ToDouble(rows.Single(r => (r["jxspmc"] as string) == "打印纸")["slcy"]));
                    Assert.Contains(rows, r => r["jxspmc"] == DBNull.Value && (string)r["xxspmc"] == "订书机");

                    int ink = rows.FindIndex(r => (r["jxspmc"] as string) == "墨盒");
                    int operation = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DisplayIndex == 9).Index;
                    typeof(IncomeAndSaleCompareFrm).GetMethod("invMainInfoDgView_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(operation, ink) });
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("墨盒", Assert.Single(IgnoreGoodsHelper.GetIgnoredGoods().Rows.Cast<DataRow>())["goods_name"]);
                });
            }
        }
    }
}
