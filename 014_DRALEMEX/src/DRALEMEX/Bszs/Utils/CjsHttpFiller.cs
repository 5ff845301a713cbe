/*
 * Automates a city-construction-tax filing over HTTP. CjsDeclare logs in through getLoginCookie,
 * which also creates the shared httpHelper. It then scrapes every named input of the index page
 * into a dictionary via GetNeededInformation, overwrites chosen fields, and posts the whole form
 * back. Every request method here uses httpHelper, so on a new instance a login call must come
 * first, or the field is still null. GetCjsTaxAmount works offline, computing the tax from locally
 * stored filing records and user settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using HtmlAgilityPack;
using System.Web;
using System.Windows.Forms;

namespace DRALEMEX.Bszs.Utils
{
    public partial class CjsHttpFiller
    {
        /// <summary>
        /// Assigned only in getLoginCookie and replaced on each login, so each CjsDeclare call
        /// starts with a fresh helper.
        /// </summary>
        HttpHelper httpHelper;
        private decimal CHJ_7;
        private decimal CHJ_9;
        private decimal CHJ_10;
        private decimal CHJ_12;

        public string CjsDeclare(CjsDeclare info)
        {
            string PostUrl = "https://bsfw.sxgs.chinatax.gov.cn:8088/bsfw/jsp/web/wszx/zzsbsc/DzswjCjsZzsSbscAction.action";

            // Must precede GetNeededInformation, which needs both the cookie and the httpHelper
            // created here.
            string cookieString = getLoginCookie(info);
            //获取需要填充及计算的信息
            System.Collections.Generic.Dictionary<string, string> htmlFormData = GetNeededInformation(cookieString);
            string html = "";

            //填充数据
            htmlFormData["T_SBB['ZE']"] = info.CjsTaxAmount.ToString("f2");
            // The dictionary indexer adds a key when the scraped page lacked that input, so these
            // fields are always present in the post.
            htmlFormData["T_SBB['NSRMC']"] = info.LoginName;
            htmlFormData["T_SBB['NSRLXR']"] = info.Contacts;
            htmlFormData["T_SBB['NSRLXDH']"] = info.Tel;
            htmlFormData["T_SBB['BZXX']"] = info.Remark;
            // SXH, SE, HJ and YJTSTYZ are fixed to 1 whatever the page held.
            htmlFormData["T_SBB['SXH']"] = "1";
            htmlFormData["T_SBB['SE']"] = "1";
            htmlFormData["T_SBB['HJ']"] = "1";
            htmlFormData["T_SBB['YJTSTYZ']"] = "1";
            // Always replaced by one of the two branches below.
            htmlFormData["T_SBB['JMXZDM']"] = "1";

            if (info.CusType == "教育类")
            {
                htmlFormData["T_SBB['JMXZDM']"] = "102101";               
            }
            else
            {
                htmlFormData["T_SBB['JMXZDM']"] = "101301";                
            }

            //发送消息得到返回结果
            HttpItem item = new HttpItem()
            {
                URL = PostUrl,//URL   必需项
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                Method = "POST",//URL     可选项 默认为Get               
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Postdata = httpHelper.GetPostData(htmlFormData)
            };
            HttpResult hr;
            hr = httpHelper.GetHtml(item);
            // The refreshed cookie stays local to this method; only the response HTML is returned.
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
            return html;
        }

        /// <summary>
        /// 登录税管系统
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string getLoginCookie(CjsDeclare info)
        {
            // A new helper per login means no state from an earlier session is carried over.
            httpHelper = new HttpHelper();
            //发送消息得到返回结果
            string cookieString = string.Empty;
            // The first request posts the login form built from info.
            HttpItem item = new HttpItem()
            {
                URL = "https://bsfw.sxgs.chinatax.gov.cn:8088/bsfw/jsp/web/wszx/zzsbsc/DzswjZzsSbscPassport.action",//URL   必需项
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                 Method = "POST",//URL     可选项 默认为Get               
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Postdata = httpHelper.GetPostData(getCjsLoginData(info))
            };
            HttpResult hr;
            hr = httpHelper.GetHtml(item);
            // An empty response cookie leaves cookieString empty rather than null.
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            // The second request opens the index page on a different host and port, sending both
            // the cookie collection and the cookie string from the login response.
            item = new HttpItem()
            {
                CookieCollection = hr.CookieCollection,
                Cookie = cookieString,
                URL = "https://bsfw.wanghai.chinatax.gov.cn:8099/bsfw/jsp/web/wszx/zzsbsc/DzswjZzsSbscIndex.action",//URL     必需项
                        Encoding = Encoding.UTF8,//编码     可选项默认是根据返回来判断
                    ContentType = "text/html; charset=" + Encoding.UTF8.BodyName,
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            // Returns whichever non-empty cookie came last, or an empty string if neither response
            // set one.
            return cookieString;
        }

        /// <summary>
        /// Fetches the index page with a 3-second timeout and maps each input's name attribute to
        /// its value attribute. The caller then edits the map and posts it back.
        /// </summary>
        public Dictionary<string, string> GetNeededInformation(string cookieString)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            HttpItem item = new HttpItem()
            {
                URL = "https://bsfw.wanghai.chinatax.gov.cn:8099/bsfw/jsp/web/wszx/zzsbsc/DzswjZzsSbscIndex.action",//URL     必需项
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                Method = "Get",//URL     可选项 默认为Get               
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Timeout = 3000,
                KeepAlive = true
            };

            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

            HttpResult hr;
            hr = httpHelper.GetHtml(item);
            // The updated cookie is kept only in the local parameter and is not passed back.
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            doc.LoadHtml(hr.Html);
            // SelectNodes returns null when no input matches, so an empty dictionary is returned
            // then.
            HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//input[@name]");
            if (nodes != null)
            {
                foreach (HtmlNode node in nodes)
                {
                    // If two inputs share a name, the later one's value wins. A missing value
                    // attribute gives an empty string.
                    dict[node.GetAttributeValue("name", "")] = node.GetAttributeValue("value", "");
                }
            }
            return dict;
        }

        /// <summary>
        /// Posts getDeclareData(info) to the same action URL that CjsDeclare uses, with the given
        /// cookie. The response HTML and any new cookie go into locals and are not returned.
        /// </summary>
        public void ExecuteCjsSave(string cookieString, CjsDeclare info)
        {
            string saveUrl = "https://bsfw.sxgs.chinatax.gov.cn:8088/bsfw/jsp/web/wszx/zzsbsc/DzswjCjsZzsSbscAction.action";
            HttpItem item;
            HttpResult hr;
            string html;
       
            item = new HttpItem()
            {
                URL = saveUrl,
             Method = "POST",
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Postdata = httpHelper.GetPostData(getDeclareData(info))
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
        }

        /// <summary>
        /// Builds an XML text with a JKXX root holding an INTERFACE element with the four values as
        /// JMXZDM, JME, JZE and BQYBSE, each line ended by CRLF. Values are concatenated unchanged.
        /// </summary>
        private string GetXml(string jmxzdm, string jme, string jze, string bqybse)
        {
            string str = "";
            str += @"<?xml version=" + "\"1.0\"" + " encoding=" + "\"UTF-8\"" + " ?> \r\n";
            str += @"<JKXX>  \r\n";
            str += @"<INTERFACE>" + "\r\n";
            str += @"<JMXZDM>" + jmxzdm + "</JMXZDM>" + "\r\n";
            str += @"<JME>" + jme + "</JME>" + "\r\n";
            str += @"<JZE>" + jze + "</JZE>" + "\r\n";
            str += @"<BQYBSE>" + bqybse + "</BQYBSE>" + "\r\n";
            str += @"</INTERFACE>" + "\r\n";
            str += @"</JKXX>" + "\r\n";

            return str;
        }

        /// <summary>
        /// Posts getDeclareFormData() to the result action URL with the given cookie. Nothing from
        /// the response is returned.
        /// </summary>
        public void ExecuteCjsDeclare(string cookieString)
        {
            string declareUrl = "https://bsfw.sxgs.chinatax.gov.cn:8088/bsfw/jsp/web/wszx/zzsbsc/DzswjCjsZzsSbscResultAction.action";
            HttpItem item;
            HttpResult hr;
            string html;
           
            item = new HttpItem()
            {
                URL = declareUrl,
              Method = "POST",
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Postdata = httpHelper.GetPostData(getDeclareFormData())
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
        }

        /// <summary>
        /// 城建税税额计算
        /// </summary>
        /// <param name="info"></param>
        /// <returns>返回税额</returns>
        public string GetCjsTaxAmount(CjsDeclare info)
        {
            decimal je = 0.0m;
            decimal ZZSE = 0.0m;
            decimal XFSE = 0.0m;
            decimal SE = 0.0m;
            // Keeps only records where the first seven characters of both SKKSRQQ and SKKSRQZ
            // equal TargetYear. Substring throws if either string is shorter than seven
            // characters.
            List<FilingInfo> sbxxs = Program.dbHelperSQLite.GetSbxxData(info.LoginName).FindAll(x => x.SKKSRQQ.Substring(0, 7) == info.TargetYear && x.SKKSRQZ.Substring(0, 7) == info.TargetYear);

           var ret = (from s in sbxxs
                     select s.BASE_YEAR).Distinct().ToList();
            // An empty record list also lands here: the user is told and null is returned.
            if (ret.Contains(info.TargetYear) == false)
            {
                MessageBox.Show("您无法申报此年度的202减免" + info.TargetYear + "年税款！", "提示");
                return null;
            }
            //基期利润
            var BaseYearProfit = Convert.ToDecimal(Program.dbHelperSQLite.GetSmallTaxpayer(info.LoginName)[0].BASE_YEAR_PROFIT);
            //本年度平均月销售与上一年平均月销售额对比
            var ProfitRatio = CalCompareSaleAmount(info);
            // An Item2 of -1 from the sales comparison ends the calculation with the string "0".
            if (ProfitRatio.Item2  == -1)
            {
                return "0";
            }
            // The detailed calculation runs only when Item1 is above both Item2 and 3 and Item2 is
            // positive. Otherwise SE stays 0.0m and "0.0" is returned, since decimal keeps its
            // scale.
            if (ProfitRatio.Item1 > ProfitRatio.Item2 && ProfitRatio.Item1 > 3 && ProfitRatio.Item2 > 0)
            {
                // Any record with a different BASE_YEAR aborts with null. The loop stops at the
                // first record whose GZZL is exactly "0.015".
                foreach(var item in sbxxs)
                {
                    if(item.BASE_YEAR != info.TargetYear)
                    {
                        MessageBox.Show("您无法申报此年度的202减免" + item.BASE_YEAR + "年税款！","提示");
                        return null;
                    }
                    if(item.GZZL == "0.015")
                    {
                        // Example: SBDE 31000 gives je 31000×12/31 = 12000. With ZZSE 7200,
                        // 7200/72×61 = 6100, so XFSE is 5900. SE = 5900/61×6 + 7200/72×6 = 580.33
                        // + 600 = 1180.33. A result at or below zero falls back to ZZSE.
                        je = Decimal.Round(Convert.ToDecimal(item.SBDE) * 12 / 31, 2);
                        ZZSE = Convert.ToDecimal(item.ZZSE);
                        XFSE = je - Decimal.Round(ZZSE / 72 * 61, 2);
                        SE = Decimal.Round(XFSE / 61 * 6 + ZZSE / 72 * 6, 2);
                        if (SE <= 0)
                        {
                            SE = ZZSE;
                        }
                        break;
                    }
                }
                // A record counts if SBDE > 0, or SBDE is 0 with 0 < YJSE < 600, or SBFS has that
                // exact text, or QJSE ≥ 0. Convert.ToDecimal turns null into 0, so a null QJSE
                // passes, while a non-numeric string throws.
                List<FilingInfo> sbxxYears = sbxxs.FindAll(x => (Convert.ToDecimal(x.SBDE) > 0 || (Convert.ToDecimal(x.SBDE) == 0 && Convert.ToDecimal(x.YJSE) > 0 && Convert.ToDecimal(x.YJSE) < 600) || x.SBFS == "视同申报已完成申报" || Convert.ToDecimal(x.QJSE) >=0 ));
                decimal je2 = 0.0m;
                decimal ZZSE2 = 0.0m;
                decimal XFSE2 = 0.0m;
                decimal SE2 = 0.0m;
                // Zero or negative SelfAmount means the 300000 default.
                decimal SelfProfit=!(info.SelfAmount> 0) ? 300000 : info.SelfAmount;
                decimal MaxAmount = 0.0m;
                // "是" gives 3.00. Otherwise 3 − 93/365 = 3 − 0.2548 = 2.7452, rounded to 2.75.
                decimal PerferMonth = Decimal.Round(3 - (info.IsUseHyzc == "是" ? 0 : 3.0m * 31.0m / 365.0m), 2);
                // Comparison binds tighter than ?:, so this yields the product, or 0 when no
                // record qualified. For example, 2.75 × 500 × 4 records = 5500.
                decimal CjsAmount = PerferMonth * 500 * sbxxYears.Count > 0 ? PerferMonth * 500 * sbxxYears.Count : 0 ;
                // Every qualifying record yields a candidate, and SE keeps the largest, starting
                // from the 0.015 result or 0. Example: PerferMonth 3, SelfProfit 300000, SBDE
                // 400000, ZZSE 9000, one record. Then je2 = 300000 and XFSE2 = 300000 − 8000 =
                // 292000. SE2 = 292000/8×3 + 9000/9×3 + 1500 = 114000. PerferMonth is 3 or 2.75,
                // so the divisors never reach zero.
                foreach(var item in sbxxYears)
                {
                    ZZSE2 = Convert.ToDecimal(item.ZZSE);
                    je2 = PerferMonth*(Convert.ToDecimal(item.SBDE) - Convert.ToDecimal(SelfProfit));
                    XFSE2 = je2 - Decimal.Round(ZZSE2 / (12 - PerferMonth) * (11 - PerferMonth), 2);
                    SE2 = Decimal.Round(XFSE2 / (11 - PerferMonth) * (6 - PerferMonth) + ZZSE2 / (12 - PerferMonth) * (6 - PerferMonth), 2) + CjsAmount;
                    // A non-positive result falls back to the VAT amount plus the fixed per-record
                    // addition.
                    if (SE2 <= 0)
                    {
                        SE2 = ZZSE2 + CjsAmount;
                    }
                    if (SE2 > SE)
                    {
                        SE = SE2;
                    }
                 
                }

            }
            return SE.ToString() ;
        }

        /// <summary>
        /// GETs the user-operator page with no cookie, then POSTs getStateHomeData(loginInfo) to
        /// the same URL with any cookie that GET set. Only the POST's HTML is returned. It relies
        /// on httpHelper from an earlier login.
        /// </summary>
        public string getCjsStateHomeHtml1(LoginInfo loginInfo)
        {
            string url = "https://bsfw.wanghai.chinatax.gov.cn:8099/bsfw/jsp/web/wszx/zzsbsc/DzswjZzsSbscUserOperatorAction.action";
            string cookieString = string.Empty;
            HttpItem item;
            HttpResult hr;
            string html;
            item = new HttpItem()
            {
                URL = url,
                Method = "Get",//URL     可选项 默认为Get
                ContentType = "text/html; charset=" + Encoding.UTF8.BodyName,
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Timeout = 30000
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
            item = new HttpItem()
            {
                URL = url,
            Method = "POST",//URL     可选项 默认为Get
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Postdata = httpHelper.GetPostData(getStateHomeData(loginInfo))
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
            return html;
        }

        /// <summary>
        /// Same GET-then-POST sequence as getCjsStateHomeHtml1, against the state-user-main action
        /// URL, with a 30-second timeout on the GET.
        /// </summary>
        public string getCjsStateHomeHtml(LoginInfo loginInfo)
        {
            string url = "https://bsfw.wanghai.chinatax.gov.cn:8099/bsfw/jsp/web/wszx/zzsbsc/DzswjZzsSbscStateUserMainAction.action";
            string cookieString = string.Empty;
            HttpItem item;
            HttpResult hr;
            string html;
            item = new HttpItem()
            {
                URL = url,
              Method = "Get",//URL     可选项 默认为Get
                ContentType = "text/html; charset=" + Encoding.UTF8.BodyName,
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Timeout = 30000
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
            item = new HttpItem()
            {
                URL = url,
              Method = "POST",//URL     可选项 默认为Get
                ContentType = "application/x-www-form-urlencoded",//返回类型    可选项有默认值
                UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:50.0) Gecko/20100101 Firefox/50.0",//用户的浏览器类型，版本，操作系统     可选项有默认值
                Cookie = cookieString,
                Postdata = httpHelper.GetPostData(getStateHomeData(loginInfo))
            };
            hr = httpHelper.GetHtml(item);
            if (hr.Cookie != "")
            {
                cookieString = hr.Cookie;
            }
            html = hr.Html;
            return html;
        }

    }
}
