/*
 * Downloads invoice records for one buyer tax number from a remote service, one tax period at a
 * time, and stores them in a local SQLite database. CheckAndSaveData walks back twelve months and
 * uses the month-level hasInvoice check to skip periods already stored. For each remaining period
 * it calls getAndSaveSomePeriodInvoice, which signs the request with GetTaxNumSignature and parses
 * the JSON reply. It then queues one header insert plus one insert per goods line through
 * saveGoodsInfo, and hands each invoice's statements to ExecuteSqlTran before reading the next
 * invoice.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using FiscalTax.Framework;
using Maticsoft.DBUtility;
using Newtonsoft.Json.Linq;
using SaleInvoiceComparison.kits;

namespace SaleInvoiceComparison.DataIO
{
    public class AuthInvoiceDataSaveHelper
    {
        /// <summary>
        /// The address comes from the authInvoiceUrl app setting, and the literal is used only when
        /// that key is absent; getAndSaveSomePeriodInvoice appends the query string.
        /// </summary>
        private static readonly string GET_AUTH_DATA_URL = ConfigurationManager.AppSettings["authInvoiceUrl"] ?? "http://invoice-auth.example:7003/JXFP/zzsInvoice!getJxfpWithDetail.action";

        /// <summary>
        /// Buyer tax number sent to the service and matched against gfsh in the month check; the
        /// constructor guarantees it is non-empty.
        /// </summary>
        private string taxNum;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="taxNum">税号</param>
        public AuthInvoiceDataSaveHelper(string taxNum)
        {
            // Rejecting null or empty input here means every later request and month query carries
            // a tax number.
            if (string.IsNullOrEmpty(taxNum))
            {
                throw new Exception("未读取到正确的税号，无法查询数据！");
            }
            this.taxNum = taxNum;
        }

        

        /// <summary>
        /// 获取并保存发票信息
        /// </summary>
        public void CheckAndSaveData(object changeUIProgressFunc)
        {
            // The parameter is typed object; any other value, including null, leaves
            // performStepFunc null, and every progress call is then skipped.
            SimpleProgressFrm.PerformStepFuncType performStepFunc = changeUIProgressFunc as SimpleProgressFrm.PerformStepFuncType;
            if (performStepFunc != null)
            {
                //每次下载，提示设置为120%，再扣除前面两步的10%
                performStepFunc(120, 10, "");
            }

            DateTime now = DateTime.Today;
            DateTime startMonth;
            // Example: on the 20th the walk starts at the current month; on the 15th or earlier it
            // starts at the previous month, and the twelve periods covered are that start month
            // and the eleven before it.
            if (now.Day > 15)
            {
                startMonth = now; //大于15号，从当前月开始查找
            }
            else
            {
                startMonth = now.AddMonths(-1); //小于15号，从上个月开始查找
            }
            for (int i = 0; i < 12; i++)
            {
                DateTime _dt = startMonth.AddMonths(-i);
                // nextDt serves only the skip check below.
                var nextDt = _dt.AddMonths(1);

                if (performStepFunc != null)
                {
                    performStepFunc(oneStepProgressValue: null,message: _dt.ToString("yyyy年MM月")+"...");
                }
                //如果该月及下个月的数据都已经存在于数据库中
                if (hasInvoice(_dt.ToString("yyyy-MM")) && hasInvoice(nextDt.ToString("yyyy-MM")))
                {
                    //就跳过该月
                    continue;
                }

                // A month is fetched unless both it and the following month already have stored
                // rows for this tax number, so the first month visited is fetched again until rows
                // for the month after it exist; a month with only some of its invoices stored
                // still counts as present.
                getAndSaveSomePeriodInvoice(_dt.ToString("yyyy-MM"));
            }
        }

        /// <summary>
        /// Nothing is written unless the reply's result is "1"; data must then be an array of
        /// objects, each holding an fpzb header object and an fpmx array of goods lines.
        /// </summary>
        private void getAndSaveSomePeriodInvoice(string taxiationMonth)
        {
            string taxNum = this.taxNum;
            string saveMainSql = @"insert into auth_invoice_main_info
                                (id,fpdm,fphm,gfsh,gfmc,je,se,kprq,fpzt,xfmc,xfsh,rzsj,shsj,cjsj,xgsj) 
                                values(:id,:fpdm,:fphm,:gfsh,:gfmc,:je,:se,:kprq,:fpzt,:xfmc,:xfsh,:rzsj,:shsj,:cjsj,:xgsj)";
            long timestamp;
            // The timestamp comes back through the out parameter, so the URL carries exactly the
            // value that was signed.
            string signature = GetTaxNumSignature(taxNum, out timestamp);
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            var fullURL = GET_AUTH_DATA_URL + string.Format("?tax_code={0}&ssq={1}&timestamp={2}&signature={3}", taxNum, taxiationMonth, timestamp, signature);
            var htmlStr = wc.GetHtml(fullURL);
            // JObject.Parse throws on a reply that is not a JSON object, and nothing here catches
            // it, so the whole twelve-month walk stops.
            var ret = JObject.Parse(htmlStr);
            if (ret.GetValue("result") != null && "1".Equals(ret.GetValue("result").ToString()))
            {
                // Reused for each invoice: it is filled with one header insert and that invoice's
                // goods inserts, executed, then cleared.
                var sqlInsertList = new List<KeyValuePair<string, SQLiteParameter[]>>();

                var fpList = ret.GetValue("data") as JArray;
                foreach (JObject fp in fpList)
                {
                    //如果该发票没有商品明细，跳过
                    var fpmx = fp.GetValue("fpmx") as JArray;
                    if (fpmx == null || fpmx.Count <= 0)
                    {
                        continue;
                    }

                    var fpzb = fp.GetValue("fpzb") as JObject;
                    // A missing key becomes an empty string through the ?? fallback, so the check
                    // below skips the invoice instead of failing on a null token.
                    string fpdm = (fpzb.GetValue("fpdm") ?? "").ToString();
                    string fphm = (fpzb.GetValue("fphm") ?? "").ToString();
                    //如果为空，或者在查询过程中该发票记录已保存，则进行下一个保存
                    if (string.IsNullOrEmpty(fpdm) || string.IsNullOrEmpty(fphm) || hasInvoice(fpdm, fphm))
                    {
                        continue;
                    }
                    string fpId = fpzb.GetValue("id").ToString();

                    #region 存储主表信息

                    // Parameter names match the :name placeholders in saveMainSql; shsj is the
                    // period value that the month-level hasInvoice compares with yyyy-MM strings.
                    SQLiteParameter[] mainParams = new SQLiteParameter[] {
                                new SQLiteParameter("id", fpzb.GetValue("id")),
                                new SQLiteParameter("fpdm", fpzb.GetValue("fpdm")),
                                new SQLiteParameter("fphm", fpzb.GetValue("fphm")),
                                new SQLiteParameter("gfsh", fpzb.GetValue("gfsh")),
                                new SQLiteParameter("gfmc", fpzb.GetValue("gfmc")),
                                new SQLiteParameter("je", fpzb.GetValue("je")),
                                new SQLiteParameter("se", fpzb.GetValue("se")),
                                new SQLiteParameter("kprq", fpzb.GetValue("kprq")),
                                new SQLiteParameter("fpzt", fpzb.GetValue("fpzt"))
                                ,new SQLiteParameter("xfmc", fpzb.GetValue("xfmc"))
                                ,new SQLiteParameter("xfsh", fpzb.GetValue("xfsh"))
                                ,new SQLiteParameter("rzsj", fpzb.GetValue("rzsj"))
                                ,new SQLiteParameter("shsj", fpzb.GetValue("shsj"))//所属时期
                                ,new SQLiteParameter("cjsj", fpzb.GetValue("cjsj"))
                                ,new SQLiteParameter("xgsj", fpzb.GetValue("xgsj"))
                            };

                    sqlInsertList.Add(new KeyValuePair<string, SQLiteParameter[]>(saveMainSql, mainParams));
                    #endregion

                    //处理商品信息
                    foreach (JObject infoItem in fpmx)
                    {
                        saveGoodsInfo(infoItem, sqlInsertList);
                    }
                    // The header and all its goods lines go to ExecuteSqlTran in one call, so each
                    // invoice is written as its own batch.
                    DbHelperSQLiteLocal.ExecuteSqlTran(sqlInsertList);
                    sqlInsertList.Clear();
                }
            }
        }

        /// <summary>
        /// Queues the insert for one goods line rather than running it; billid is taken from the
        /// JSON as given and is not linked to the header id here.
        /// </summary>
        private void saveGoodsInfo(JObject goodsInfo,List<KeyValuePair<string, SQLiteParameter[]>> toInsertSqlList)
        {
            string saveGoodsInfoSql = @"insert into auth_invoice_goods_info(id,billid,goods,price,spec,amount,total,taxation,units)
                                    values(:id,:billid,:goods,:price,:spec,:amount,:total,:taxation,:units)";
            SQLiteParameter[] mainParams = new SQLiteParameter[] {
                                new SQLiteParameter("id", goodsInfo.GetValue("id")),
                                new SQLiteParameter("billid", goodsInfo.GetValue("billid")),
                                new SQLiteParameter("goods", goodsInfo.GetValue("goods")),
                                new SQLiteParameter("price", goodsInfo.GetValue("price")),
                                new SQLiteParameter("spec", goodsInfo.GetValue("spec")),
                                new SQLiteParameter("amount", goodsInfo.GetValue("amount")),
                                new SQLiteParameter("total", goodsInfo.GetValue("total")),
                                new SQLiteParameter("taxation", goodsInfo.GetValue("taxation")),
                                new SQLiteParameter("units", goodsInfo.GetValue("units"))
                            };
            toInsertSqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(saveGoodsInfoSql, mainParams));
        }

        /// <summary>
        /// 获取税号签名
        /// </summary>
        private string GetTaxNumSignature(string taxNumber,out long timestamp)
        {
            // The epoch date is converted to local time, and timestamp is then the milliseconds
            // from that instant to the local clock's current time.
            System.DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            timestamp = (long)(DateTime.Now - start).TotalMilliseconds;
            // The signed text joins the tax number, the timestamp and a fixed suffix with |; for
            // example, number T at timestamp 1000 gives "T|1000|JXM", which UserMd5.Encrypt turns
            // into the signature.
            var signatureOri = taxNumber + "|" + timestamp + "|JXM";
            var signature = UserMd5.Encrypt(signatureOri);
            return signature;
        }

        /// <summary>
        /// Month-level check used by CheckAndSaveData: true when at least one stored header has
        /// shsj equal to the yyyy-MM string and gfsh equal to this helper's tax number.
        /// </summary>
        private bool hasInvoice(string taxiationMonth)
        {
            var sql = @"select count(1) from auth_invoice_main_info m where shsj=:taxiationMonth and gfsh=:taxNum";
            var mainSaveRet = DbHelperSQLiteLocal.Query(sql, new SQLiteParameter("taxiationMonth", taxiationMonth)
                , new SQLiteParameter("taxNum", taxNum));
            return Convert.ToInt32(mainSaveRet.Tables[0].Rows[0][0]) > 0;
        }

        /// <summary>
        /// Per-invoice duplicate check that matches invoice code and number only, whatever the tax
        /// number; it runs just before each invoice is queued, so rows saved earlier are not
        /// inserted again.
        /// </summary>
        private bool hasInvoice(string invoiceCode,string invoiceNum)
        {
            var sql = @"select count(1) from auth_invoice_main_info m where fpdm=:invoiceCode and fphm=:invoiceNum";
            var mainSaveRet = DbHelperSQLiteLocal.Query(sql, new SQLiteParameter("invoiceCode", invoiceCode)
                , new SQLiteParameter("invoiceNum", invoiceNum));
            return Convert.ToInt32(mainSaveRet.Tables[0].Rows[0][0]) > 0;
        }
    }
}
