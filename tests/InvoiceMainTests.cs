using Invoice.Main;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary> 008: the template program, started as the middleware starts it, with its file dialogs answered. </summary>
    [Collection("UI")]
    public class InvoiceMainTests : IDisposable
    {
        private const string AppPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe";
        private readonly string software = Path.Combine(Path.GetTempPath(), "fwkp-" + Guid.NewGuid());
        private string Db => Path.Combine(software, "Bin", "cc3268.dll");

        public InvoiceMainTests()
        {
            Directory.CreateDirectory(Path.Combine(software, "Bin"));
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPath)) { key.SetValue("Path", software); }
            new DToolPri.InvoiceSoftwareEngine().IsOpenDZFP();
            Execute("insert into SPXX values('打印纸','1060101','纸制品'); insert into FLBM values('1090','硒鼓耗材');"
                + "insert into XFXX values('示例销售公司','91110000SELLER01','北京','工行 123','张三','李四','王五'); insert into UI_WINDOW values('开具增值税普通发票');");
        }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(AppPath, false);
        }

        private void Execute(string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + Db))
            {
                connection.Open();
                new SQLiteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private DataTable Query(string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + Db))
            using (var adapter = new SQLiteDataAdapter(sql, connection))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary> Runs the program's form; a file dialog is answered with the path, other dialogs are read and closed. </summary>
        private static List<string> Run(string startPara, string file)
        {
            var dialogs = new List<string>();
            var answered = new List<Form>();
            Thread ui = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !f.InvokeRequired && !(f is InvoiceForm)).ToList())
                    {
                        // Mono's file dialog: a file view, then the file-name and file-type boxes.
                        if (Descendants(f).Any(c => c.GetType().Name == "MWFFileView"))
                        {
                            if (answered.Contains(f)) { continue; }
                            answered.Add(f);
                            f.BeginInvoke((Action)(() =>
                            {
                                Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                                ((Button)f.AcceptButton).PerformClick();
                            }));
                            continue;
                        }
                        // Mono's message box paints its text: read it from the form's string fields.
                        var fields = f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f));
                        dialogs.Add(string.Join("|", Descendants(f).Select(c => c.Text).Concat(fields).Where(t => !string.IsNullOrEmpty(t))));
                        f.Close();
                    }
                    if (!Application.OpenForms.OfType<InvoiceForm>().Any()) { timer.Stop(); Application.ExitThread(); }
                };
                timer.Start();
                Application.Run(new InvoiceForm("AisinoInvoice", startPara));
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(60000));
            return dialogs;
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));

        private static string Sheet(params string[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), "list-" + Guid.NewGuid() + ".xls");
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("清单");
            string[] header = { "单位名称", "商品名称", "税收分类编码", "规格型号", "计量单位", "数量", "金额", "是否含税", "税率", "备注" };
            foreach (var (values, r) in new[] { header }.Concat(rows).Select((v, i) => (v, i)))
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < values.Length; c++) { row.CreateCell(c).SetCellValue(values[c]); }
            }
            using (var fs = File.Create(file)) { wb.Write(fs); }
            return file;
        }

        [Fact]
        public void DownloadCopiesTheTemplate()
        {
            string target = Path.Combine(Path.GetTempPath(), "tpl-" + Guid.NewGuid() + ".xls");
            List<string> dialogs = Run("TemplateDownload", target);
            Assert.Contains(dialogs, d => d.Contains("模板下载完成"));
            using (var fs = File.OpenRead(target))
            {
                Assert.Equal("税收分类编码", new HSSFWorkbook(fs).GetSheetAt(0).GetRow(0).GetCell(2).StringCellValue);
            }
        }

        [Fact]
        public void ImportMakesTheInvoiceThroughTheCopyWindow()
        {
            string file = Sheet(new[] { "甲公司", "打印纸", "", "A4", "箱", "10", "113", "含税", "0.13", "" },
                                new[] { "", "硒鼓", "1090", "K1", "个", "2", "200", "含税", "0.13", "" });
            Run("TemplateImport", file);

            DataRow invoice = Assert.Single(Query("select * from FPXX").Rows.Cast<DataRow>());
            Assert.Equal("甲公司", invoice["GFMC"]);
            Assert.Equal("c", invoice["FPZL"]);
            Assert.Equal("91110000SELLER01", invoice["XFSH"]);
            Assert.Equal(276.99m, Convert.ToDecimal(invoice["HJJE"]));
            var lines = Query("select * from FPMX order by FPMXXH").Rows.Cast<DataRow>().ToList();
            Assert.Equal(new[] { "*纸制品*打印纸", "*硒鼓耗材*硒鼓" }, lines.Select(r => (string)r["SPMC"]));
            Assert.Equal("1060101000000000000", lines[0]["FLBM"]);
            Assert.Equal(100m, Convert.ToDecimal(lines[0]["JE"]));
            Assert.Equal(13m, Convert.ToDecimal(lines[0]["SE"]));
            Assert.Equal(0, Query("select * from TEMP_FPXX").Rows.Count);
        }

        [Fact]
        public void ImportRefusesBadRowsAndAMissingInvoiceWindow()
        {
            string file = Sheet(new[] { "", "未知商品", "", "", "", "0", "1.234", "价外", "0.07", "" },
                                new[] { "甲公司", "打印纸", "", "A4", "箱", "10", "113", "含税", "0", "" });
            List<string> dialogs = Run("TemplateImport", file);
            string errors = Assert.Single(dialogs);
            // A zero rate written as a plain 0 is a valid rate.
            Assert.DoesNotContain("第2行", errors);
            foreach (string expected in new[] { "单位名称 不能为空", "数量 不能为零", "是否含税 只能输入含税或者不含税", "金额 只能输入两位小数", "0.07 的税率不能导入", "未查询到<未知商品>的税收分类编码" })
            {
                Assert.Contains(expected, errors);
            }
            Assert.Equal(0, Query("select * from FPXX").Rows.Count);

            Execute("delete from UI_WINDOW");
            Assert.Contains("请先打开开票软件的发票填开界面", Assert.Single(Run("TemplateImport", file)));
        }
    }
}
