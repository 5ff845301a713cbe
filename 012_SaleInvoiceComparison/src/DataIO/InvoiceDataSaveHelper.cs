/*
 * The sync of the sales invoices: reads the invoicing software's invoice headers and lines
 * (FPXX/FPMX, through 011's FpManager) for this seller and machine over the last twelve months and
 * copies the ones not yet stored into invoice_main_info/invoice_goods_info. A month already held
 * is skipped, except the current one, which may still grow.
 */
using core;
using Maticsoft.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace SaleInvoiceComparison.DataIO
{
    public class InvoiceDataSaveHelper
    {
        private readonly string taxNum;
        private readonly string machineNum;

        /// <param name="taxAndMachine">税号.分机号</param>
        public InvoiceDataSaveHelper(string taxAndMachine)
        {
            int dot = taxAndMachine.LastIndexOf('.');
            taxNum = taxAndMachine.Substring(0, dot);
            machineNum = taxAndMachine.Substring(dot + 1);
        }

        public void CheckAndSaveData(object changeUIProgressFunc)
        {
            var performStepFunc = changeUIProgressFunc as SimpleProgressFrm.PerformStepFuncType;
            performStepFunc?.Invoke(120, 10, "读取开票数据...");
            var fpManager = new FpManager();
            List<DataRow> invoices = fpManager.QueryDb("select * from FPXX").Rows.Cast<DataRow>()
                .Where(r => taxNum.Equals(r["XFSH"]?.ToString()) && machineNum.Equals(Convert.ToString(r["KPJH"]))).ToList();
            ILookup<string, DataRow> lines = fpManager.QueryDb("select * from FPMX order by FPMXXH").Rows.Cast<DataRow>()
                .ToLookup(r => r["FPDM"] + "|" + r["FPHM"]);

            DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            for (int i = 11; i >= 0; i--)
            {
                DateTime from = thisMonth.AddMonths(-i), to = from.AddMonths(1).AddDays(-1);
                performStepFunc?.Invoke(oneStepProgressValue: null, message: from.ToString("yyyy年MM月") + "...");
                if (i > 0 && InvoiceDataQueryHelper.hasInvoice(from, to, taxNum, machineNum))
                {
                    continue;
                }
                foreach (DataRow fp in invoices.Where(r => InMonth(r["KPRQ"], from, to)))
                {
                    string fpdm = fp["FPDM"].ToString(), fphm = fp["FPHM"].ToString();
                    if (!InvoiceDataQueryHelper.hasInvoice(fpdm, fphm))
                    {
                        SaveInvoice(fp, lines[fpdm + "|" + fphm]);
                    }
                }
            }
        }

        private static bool InMonth(object kprq, DateTime from, DateTime to)
        {
            return DateTime.TryParse(Convert.ToString(kprq), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day) && day.Date >= from && day.Date <= to;
        }

        private static string Flag(object value) => Convert.ToString(value) == "1" || Convert.ToString(value).Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";

        private void SaveInvoice(DataRow fp, IEnumerable<DataRow> goods)
        {
            var sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>
            {
                new KeyValuePair<string, SQLiteParameter[]>(@"insert into invoice_main_info(xfsh,xfmc,kpjh,fpdm,fphm,fplx,gfmc,gfsh,gfyhzh,gfdzdh,fhr,skr,kpr,kpje,kpse,kprq,fpzt,qdbz,bz)
                    values(:xfsh,:xfmc,:kpjh,:fpdm,:fphm,:fplx,:gfmc,:gfsh,:gfyhzh,:gfdzdh,:fhr,:skr,:kpr,:kpje,:kpse,:kprq,:fpzt,:qdbz,:bz)", new[]
                {
                    new SQLiteParameter("xfsh", taxNum), new SQLiteParameter("xfmc", fp["XFMC"]), new SQLiteParameter("kpjh", machineNum),
                    new SQLiteParameter("fpdm", fp["FPDM"]), new SQLiteParameter("fphm", fp["FPHM"]), new SQLiteParameter("fplx", fp["FPZL"]),
                    new SQLiteParameter("gfmc", fp["GFMC"]), new SQLiteParameter("gfsh", fp["GFSH"]), new SQLiteParameter("gfyhzh", fp["GFYHZH"]),
                    new SQLiteParameter("gfdzdh", fp["GFDZDH"]), new SQLiteParameter("fhr", fp["FHR"]), new SQLiteParameter("skr", fp["SKR"]),
                    new SQLiteParameter("kpr", fp["KPR"]), new SQLiteParameter("kpje", fp["HJJE"]), new SQLiteParameter("kpse", fp["HJSE"]),
                    new SQLiteParameter("kprq", Convert.ToDateTime(fp["KPRQ"], CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss")),
                    new SQLiteParameter("fpzt", Flag(fp["ZFBZ"])), new SQLiteParameter("qdbz", Flag(fp["QDBZ"])), new SQLiteParameter("bz", fp["BZ"]),
                })
            };
            foreach (DataRow mx in goods)
            {
                decimal je = Convert.ToDecimal(mx["JE"]), se = Convert.ToDecimal(mx["SE"]);
                decimal.TryParse(Convert.ToString(mx["SL"]), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal sl);
                double slv = mx["SLV"] == DBNull.Value ? 0 : Convert.ToDouble(mx["SLV"]);
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(@"insert into invoice_goods_info(inv_id,spmc,ggxh,jldw,dj,sl,je,se,slv,hsdj,hsje)
                    values((select id from invoice_main_info where fpdm=:fpdm and fphm=:fphm),:spmc,:ggxh,:jldw,:dj,:sl,:je,:se,:slv,:hsdj,:hsje)", new[]
                {
                    new SQLiteParameter("fpdm", fp["FPDM"]), new SQLiteParameter("fphm", fp["FPHM"]), new SQLiteParameter("spmc", mx["SPMC"]), new SQLiteParameter("ggxh", mx["GGXH"]), new SQLiteParameter("jldw", mx["JLDW"]),
                    new SQLiteParameter("dj", mx["DJ"]), new SQLiteParameter("sl", mx["SL"]), new SQLiteParameter("je", je), new SQLiteParameter("se", se),
                    new SQLiteParameter("slv", (slv * 100).ToString("0.##", CultureInfo.InvariantCulture) + "%"),
                    new SQLiteParameter("hsdj", sl == 0 ? (object)DBNull.Value : Math.Round((je + se) / sl, 6)), new SQLiteParameter("hsje", je + se),
                }));
            }
            DbHelperSQLiteLocal.ExecuteSqlTran(sqlList);
        }
    }
}
