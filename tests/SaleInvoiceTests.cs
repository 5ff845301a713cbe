using Maticsoft.DBUtility;
using NPOI.HSSF.UserModel;
using SaleInvoiceComparison;
using SaleInvoiceComparison.DataIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 012's query screens over a seeded local store, and the filter builder they share. </summary>
    [Collection("UI")]
    public class SaleInvoiceTests
    {
        internal const string Seller = "91110000SELLER01", Machine = "0";

        /// <summary> 12 invoices to 甲公司 (two lines each, dj 2 and 20), 3 to 乙公司, one void, one of another seller. </summary>
        private static void Seed()
        {
            DbHelperSQLiteLocal.ExecuteSql("delete from invoice_goods_info; delete from invoice_main_info;");
            string day = DateTime.Today.ToString("yyyy-MM-dd 10:00:00");
            var rows = Enumerable.Range(1, 12).Select(i => ("甲公司", Seller, "0"))
                .Concat(Enumerable.Range(1, 3).Select(i => ("乙公司", Seller, "0")))
                .Concat(new[] { ("乙公司", Seller, "1"), ("丙公司", "OTHER", "0") }).ToList();
            for (int i = 0; i < rows.Count; i++)
            {
                var (buyer, seller, state) = rows[i];
                DbHelperSQLiteLocal.ExecuteSql("insert into invoice_main_info(id,xfsh,kpjh,fpdm,fphm,fplx,gfmc,gfsh,kpje,kpse,kprq,fpzt,qdbz) values(:id,:xfsh,'0','1100',:fphm,'s',:gfmc,'TAX',100,13,:kprq,:fpzt,'0')",
                    new SQLiteParameter("id", i + 1), new SQLiteParameter("xfsh", seller), new SQLiteParameter("fphm", (1000 + i).ToString()),
                    new SQLiteParameter("gfmc", buyer), new SQLiteParameter("kprq", day), new SQLiteParameter("fpzt", state));
                DbHelperSQLiteLocal.ExecuteSql("insert into invoice_goods_info(inv_id,spmc,ggxh,jldw,dj,sl,je,se,slv) values(:id,'打印纸','A4','箱',2,25,50,6.5,'13%'),(:id,'硒鼓','K1','个',20,2.5,50,6.5,'13%')",
                    new SQLiteParameter("id", i + 1));
            }
            CurrentModuleParams.TaxNumber = Seller;
            CurrentModuleParams.MachineNum = Machine;
        }

        internal static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary> Shows the screen, runs the job on its UI thread and closes it. </summary>
        private static void RunScreen<T>(Action<T> job) where T : Form, new()
        {
            Seed();
            ControlsTests.RunForm(() => new T(), job);
        }

        private static void Filter(Form form, string checkBox, string textBox, string text)
        {
            Field<CheckBox>(form, checkBox).Checked = true;
            Field<TextBox>(form, textBox).Text = text;
        }

        [Fact]
        public void InvoiceQueryFiltersPagesAndExports()
        {
            RunScreen<SaleInvoiceQueryFrm>(form =>
            {
                Filter(form, "purchaserNameChkBox", "purchaserNameTxtBox", "甲");
                Field<Button>(form, "queryBtn").PerformClick();
                Assert.Equal(10, Field<DataGridView>(form, "invMainInfoDgView").Rows.Count);
                Assert.Equal("1/2", Field<ToolStripStatusLabel>(form, "pageInfoLbl").Text);
                Assert.Contains("12", Field<ToolStripStatusLabel>(form, "sumDataLbl").Text);
                Assert.Contains("1200.00", Field<ToolStripStatusLabel>(form, "sumDataLbl").Text);
                Field<ToolStripStatusLabel>(form, "nextPageBtn").PerformClick();
                Assert.Equal(2, Field<DataGridView>(form, "invMainInfoDgView").Rows.Count);
                Assert.Equal("2/2", Field<ToolStripStatusLabel>(form, "pageInfoLbl").Text);
                Assert.Equal(2, Field<DataGridView>(form, "invGoodsInfoDgView").Rows.Count);

                // The export path: the same filter's rows with their lines, written as .xls.
                string sql = Field<StringBuilder>(form, "conditionSb").ToString();
                var parms = Field<List<SQLiteParameter>>(form, "cmdParms");
                DataTable table = InvoiceDataQueryHelper.ExportInvoiceData(sql, parms.ToArray());
                string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid() + ".xls");
                new ExcelHelper().DataTableToExcel(table, file, "发票数据及明细");
                using (var stream = File.OpenRead(file))
                {
                    var sheet = new HSSFWorkbook(stream).GetSheet("发票数据及明细");
                    Assert.Equal(24, sheet.LastRowNum);
                    Assert.Equal("增值税专用发票", sheet.GetRow(1).GetCell(table.Columns.IndexOf("fplx")).StringCellValue);
                }
            });
        }

        [Fact]
        public void AmountWithTaxKeepsItsFractionAfterAWholeOne()
        {
            DbHelperSQLiteLocal.ExecuteSql("delete from invoice_goods_info; delete from invoice_main_info;");
            foreach (var (id, kpje, kpse) in new[] { (1, 900m, 60m), (2, 900.25m, 60.25m) })
                DbHelperSQLiteLocal.ExecuteSql("insert into invoice_main_info(id,fpdm,fphm,kpje,kpse) values(:id,'1100',:id,:kpje,:kpse)",
                    new SQLiteParameter("id", id), new SQLiteParameter("kpje", kpje), new SQLiteParameter("kpse", kpse));
            DataTable table = InvoiceDataQueryHelper.QueryInvoiceMainData("1=1", new SQLiteParameter[0]);
            Assert.Equal(new[] { 960m, 960.5m }, table.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["jshj"])));
        }

        [Fact]
        public void GoodsLineQueryFiltersByGoodsAndPages()
        {
            RunScreen<GoodsInfoQueryFrm>(form =>
            {
                Filter(form, "goodsNameChkBox", "mainGoodsTxtBox", "纸");
                Field<CheckBox>(form, "withoutObsoleteChkBox").Checked = true;
                Field<Button>(form, "queryBtn").PerformClick();
                Assert.Equal(15, Field<DataGridView>(form, "invGoodsInfoDgView").Rows.Count);
                Assert.Equal("1/1", Field<ToolStripStatusLabel>(form, "pageInfoLbl").Text);
            });
        }

        [Fact]
        public void TotalsByCustomerLeaveOutVoidInvoices()
        {
            RunScreen<SaleInvStatisticsByCusFrm>(form =>
            {
                Field<Button>(form, "queryBtn").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "invMainInfoDgView");
                Assert.Equal(2, grid.Rows.Count);
                var byName = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells[0].Value.ToString(), r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["fpzs"]));
                Assert.Equal(12, byName["甲公司"]);
                Assert.Equal(3, byName["乙公司"]);
            });
        }

        [Fact]
        public void TotalsByGoodsFilterOnADecimalPriceRange()
        {
            RunScreen<SaleInvStatisticsByGoodsFrm>(form =>
            {
                Field<CheckBox>(form, "goodsPriceChkBox").Checked = true;
                Field<TextBox>(form, "goodsPriceFromTxtBox").Text = "1.5";
                Field<TextBox>(form, "goodsPriceToTxtBox").Text = "10.5";
                Field<Button>(form, "queryBtn").PerformClick();
                DataGridView grid = Field<DataGridView>(form, "invMainInfoDgView");
                Assert.Equal(1, grid.Rows.Count);
                DataRowView row = (DataRowView)grid.Rows[0].DataBoundItem;
                Assert.Equal("打印纸", row["spmc"]);
                Assert.Equal(375.0, Convert.ToDouble(row["zsl"]));
            });
        }

        [Fact]
        public void FilterBuilderShapesEachKindOfCondition()
        {
            CurrentModuleParams.TaxNumber = Seller;
            CurrentModuleParams.MachineNum = Machine;
            var obsolete = new CheckBox { Name = "withoutObsoleteChkBox", Checked = true };
            var name = new CheckBox { Name = "purchaserNameChkBox", Checked = true };
            var flag = new CheckBox { Name = "invoiceFlagChkBox", Checked = true };
            var amount = new CheckBox { Name = "totalAmountChkBox", Checked = true };
            var code = new CheckBox { Name = "invoiceCodeChkBox", Checked = false };
            var flagBox = new ComboBox { Tag = "SpecialProcess", Text = "负数发票" };
            var widgets = new Dictionary<CheckBox, List<Control>>
            {
                { obsolete, new List<Control>() },
                { name, new List<Control> { new TextBox { Text = "甲" } } },
                { flag, new List<Control> { flagBox } },
                { amount, new List<Control> { new CustomerMadeControls.NumberTextBox { Text = "" }, new CustomerMadeControls.NumberTextBox { Text = "99.5" } } },
                { code, new List<Control> { new TextBox { Text = "1100" } } },
            };
            var sb = new StringBuilder(" 1=1 ");
            var parms = new List<SQLiteParameter>();
            new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, widgets).GetQueryConditions(sb, parms);

            Assert.Equal(" 1=1  and fpzt='0' and gfmc like :gfmcValue and kpje<0 and kpje<=:kpjeTo and xfsh=:xfsh and kpjh=:kpjh", sb.ToString());
            Assert.Equal(new object[] { "%甲%", 99.5m, Seller, Machine }, parms.Select(p => p.Value));
            Assert.Equal(DbType.Decimal, parms[1].DbType);

            // Without the current tax number nothing is added; three controls for one box are refused.
            CurrentModuleParams.MachineNum = "";
            var empty = new StringBuilder();
            new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, widgets).GetQueryConditions(empty, parms);
            Assert.Equal("", empty.ToString());
            CurrentModuleParams.MachineNum = Machine;
            widgets[amount].Add(new TextBox());
            Assert.Throws<Exception>(() => new QueryStructureMg(QueryStructureMg.SaleQueryMainCondition, widgets).GetQueryConditions(new StringBuilder(), new List<SQLiteParameter>()));
        }
    }
}
