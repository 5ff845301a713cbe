/*
 * Stand-in for DToolPri, the invoicing software's data tool, and for the UI automation of its
 * windows (outside code). The invoicing software's database is a SQLite file (the path the caller
 * gives: {software}\Bin\cc3268.dll). It holds the goods catalogue (SPXX: MC, SPFL, FLBMJC), the tax
 * class codes (FLBM: BM, FLBMJC), the seller (XFXX), the temp invoice the import writes
 * (TEMP_FPXX/TEMP_FPMX), the invoices the software made (FPXX/FPMX) and the window it shows
 * (UI_WINDOW.TITLE). Tables are created when missing.
 */
using DToolPri.DTO;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace DToolPri.DTO
{
    public class MXmodel
    {
        public int fpmxxh { get; set; }
        public string flbm { get; set; }
        public string spmc { get; set; }
        public string ggxh { get; set; }
        public string jldw { get; set; }
        public decimal sl { get; set; }
        public decimal dj { get; set; }
        public decimal je { get; set; }
        public decimal se { get; set; }
        public decimal slv { get; set; }
        public int hsjbz { get; set; }
        public int xsyh { get; set; }
        public string yhsm { get; set; }
        public string lslvbs { get; set; }
    }

    public class KpInsertModel
    {
        public string fpzl { get; set; }
        public string gfmc { get; set; }
        public string bz { get; set; }
        public decimal hjje { get; set; }
        public decimal hjse { get; set; }
        public string xfmc { get; set; }
        public string xfsh { get; set; }
        public string xfdzdh { get; set; }
        public string xfyhzh { get; set; }
        public string skr { get; set; }
        public string fhr { get; set; }
        public string kpr { get; set; }
        public List<MXmodel> MXList { get; set; }
    }

    public class XFInfo
    {
        public string XFMC { get; set; }
        public string XFSH { get; set; }
        public string XFDZDH { get; set; }
        public string XFKHZH { get; set; }
        public string SKR { get; set; }
        public string FHR { get; set; }
        public string KPR { get; set; }
    }
}

namespace DToolPri
{
    internal static class SoftwareDb
    {
        private const string Schema = @"
create table if not exists SPXX(MC text, SPFL text, FLBMJC text);
create table if not exists FLBM(BM text, FLBMJC text);
create table if not exists XFXX(XFMC text, XFSH text, XFDZDH text, XFKHZH text, SKR text, FHR text, KPR text);
create table if not exists UI_WINDOW(TITLE text);
create table if not exists TEMP_FPXX(FPZL text, GFMC text, BZ text, HJJE numeric, HJSE numeric, XFMC text, XFSH text, XFDZDH text, XFYHZH text, SKR text, FHR text, KPR text);
create table if not exists TEMP_FPMX(FPZL text, FPMXXH integer, FLBM text, SPMC text, GGXH text, JLDW text, SL numeric, DJ numeric, JE numeric, SE numeric, SLV numeric, HSJBZ integer, XSYH integer, YHSM text, LSLVBS text);
create table if not exists FPXX(FPZL text, GFMC text, BZ text, HJJE numeric, HJSE numeric, XFMC text, XFSH text, XFDZDH text, XFYHZH text, SKR text, FHR text, KPR text);
create table if not exists FPMX(FPZL text, FPMXXH integer, FLBM text, SPMC text, GGXH text, JLDW text, SL numeric, DJ numeric, JE numeric, SE numeric, SLV numeric, HSJBZ integer, XSYH integer, YHSM text, LSLVBS text);";

        /// <summary> The database of the invoicing software installed here (registry App Paths\fwkp.exe, value Path). </summary>
        public static string InstalledPath()
        {
            object path = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\fwkp.exe")?.GetValue("Path");
            return Path.Combine(path?.ToString() ?? "", "Bin", "cc3268.dll");
        }

        public static SQLiteConnection Open(string dbPath)
        {
            var connection = new SQLiteConnection("Data Source=" + dbPath.Replace('\\', '/'));
            connection.Open();
            using (var command = new SQLiteCommand(Schema, connection)) { command.ExecuteNonQuery(); }
            return connection;
        }

        public static DataTable Query(string dbPath, string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = Open(dbPath))
            using (var command = new SQLiteCommand(sql, connection))
            using (var adapter = new SQLiteDataAdapter(command))
            {
                command.Parameters.AddRange(parameters);
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public static void Execute(SQLiteConnection connection, string sql, params SQLiteParameter[] parameters)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }
    }

    public class ReadData
    {
        private readonly string dbPath;

        public string Name { get; set; }
        public string Password { get; set; }

        public ReadData() { }

        public ReadData(string dbPath)
        {
            this.dbPath = dbPath;
        }

        public DataTable GetAllGoods(string path)
        {
            return SoftwareDb.Query(path, "select MC, SPFL, FLBMJC from SPXX");
        }

        /// <summary> The tax class codes whose code starts with bm (all for ""). </summary>
        public DataTable GetFLBMJC(string bm, string path)
        {
            return SoftwareDb.Query(path, "select BM, FLBMJC from FLBM where BM like :bm", new SQLiteParameter("bm", (bm ?? "") + "%"));
        }

        public bool InsertInvoiceTempData(KpInsertModel model)
        {
            using (SQLiteConnection connection = SoftwareDb.Open(dbPath))
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                SoftwareDb.Execute(connection, "insert into TEMP_FPXX values(:fpzl,:gfmc,:bz,:hjje,:hjse,:xfmc,:xfsh,:xfdzdh,:xfyhzh,:skr,:fhr,:kpr)",
                    new SQLiteParameter("fpzl", model.fpzl), new SQLiteParameter("gfmc", model.gfmc), new SQLiteParameter("bz", model.bz),
                    new SQLiteParameter("hjje", model.hjje), new SQLiteParameter("hjse", model.hjse), new SQLiteParameter("xfmc", model.xfmc),
                    new SQLiteParameter("xfsh", model.xfsh), new SQLiteParameter("xfdzdh", model.xfdzdh), new SQLiteParameter("xfyhzh", model.xfyhzh),
                    new SQLiteParameter("skr", model.skr), new SQLiteParameter("fhr", model.fhr), new SQLiteParameter("kpr", model.kpr));
                foreach (MXmodel mx in model.MXList)
                {
                    SoftwareDb.Execute(connection, "insert into TEMP_FPMX values(:fpzl,:xh,:flbm,:spmc,:ggxh,:jldw,:sl,:dj,:je,:se,:slv,:hsjbz,:xsyh,:yhsm,:lslvbs)",
                        new SQLiteParameter("fpzl", model.fpzl), new SQLiteParameter("xh", mx.fpmxxh), new SQLiteParameter("flbm", mx.flbm),
                        new SQLiteParameter("spmc", mx.spmc), new SQLiteParameter("ggxh", mx.ggxh), new SQLiteParameter("jldw", mx.jldw),
                        new SQLiteParameter("sl", mx.sl), new SQLiteParameter("dj", mx.dj), new SQLiteParameter("je", mx.je), new SQLiteParameter("se", mx.se),
                        new SQLiteParameter("slv", mx.slv), new SQLiteParameter("hsjbz", mx.hsjbz), new SQLiteParameter("xsyh", mx.xsyh),
                        new SQLiteParameter("yhsm", mx.yhsm), new SQLiteParameter("lslvbs", mx.lslvbs));
                }
                transaction.Commit();
            }
            return true;
        }

        public bool DeleteInvoiceTempData(string fpzl)
        {
            using (SQLiteConnection connection = SoftwareDb.Open(dbPath))
            {
                SoftwareDb.Execute(connection, "delete from TEMP_FPMX where FPZL=:fpzl", new SQLiteParameter("fpzl", fpzl));
                SoftwareDb.Execute(connection, "delete from TEMP_FPXX where FPZL=:fpzl", new SQLiteParameter("fpzl", fpzl));
            }
            return true;
        }
    }

    /// <summary>
    /// The invoicing software's windows: the title of the one it shows is UI_WINDOW.TITLE. Copying
    /// an invoice opens 发票复制, which makes an invoice of the temp invoice and closes again.
    /// </summary>
    public class InvoiceSoftwareEngine
    {
        public List<string> Fp { get; set; } = new List<string>();

        private static string Window => SoftwareDb.Query(SoftwareDb.InstalledPath(), "select TITLE from UI_WINDOW").Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault() ?? "";

        private static void SetWindow(string title)
        {
            using (SQLiteConnection connection = SoftwareDb.Open(SoftwareDb.InstalledPath()))
            {
                SoftwareDb.Execute(connection, "delete from UI_WINDOW; insert into UI_WINDOW values(:title)", new SQLiteParameter("title", title));
            }
        }

        /// <summary> The title among Fp of the window the software shows, or "". </summary>
        public string IsOpenDZFP()
        {
            string window = Window;
            return Fp.Contains(window) ? window : "";
        }

        public XFInfo getInvoceOperatorInfo(string invoiceType)
        {
            DataRow row = SoftwareDb.Query(SoftwareDb.InstalledPath(), "select * from XFXX").Rows.Cast<DataRow>().FirstOrDefault();
            return row == null ? new XFInfo() : new XFInfo
            {
                XFMC = row["XFMC"].ToString(), XFSH = row["XFSH"].ToString(), XFDZDH = row["XFDZDH"].ToString(), XFKHZH = row["XFKHZH"].ToString(),
                SKR = row["SKR"].ToString(), FHR = row["FHR"].ToString(), KPR = row["KPR"].ToString(),
            };
        }

        private string invoiceWindow = "";

        public void clickCopyBtn(string invoiceType)
        {
            invoiceWindow = invoiceType;
            SetWindow("发票复制");
        }

        /// <summary> Picks the temp invoice in 发票复制: the software makes it an invoice and returns to the invoice window. </summary>
        public void selectCopyInvoice()
        {
            using (SQLiteConnection connection = SoftwareDb.Open(SoftwareDb.InstalledPath()))
            {
                SoftwareDb.Execute(connection, "insert into FPXX select * from TEMP_FPXX; insert into FPMX select * from TEMP_FPMX;");
            }
            SetWindow(invoiceWindow);
        }
    }
}

namespace DToolPri.Model
{
    /// <summary> One goods-catalogue backup held by the backup service. </summary>
    public class RestoreGrid
    {
        public string id { get; set; }
        public string taxcode { get; set; }
        public string createtime { get; set; }
        public int datasize { get; set; }
        public string fjh { get; set; }
        public int type { get; set; }
        public string Memo { get; set; }
    }

    /// <summary> One goods row of the invoicing software's catalogue (table SPXX). </summary>
    public class BM_SP
    {
        public string MC { get; set; }
        public string SPFL { get; set; }
        public string FLBMJC { get; set; }
    }
}
