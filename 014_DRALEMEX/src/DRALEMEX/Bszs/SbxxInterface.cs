/*
 * Reads a company's filing and payment states and its tax categories from the tax website and from
 * a local XML table. GetDeclareState and getDeclareStateFromHistoryPage rely on
 * GetAllDeclareStateFromHomePage, which scrapes one TaxStateItem per listed tax into a result.
 * GetDeclareState then maps the entry for the requested DeclareNature to "1" or "0". The three
 * private confirm-page checks share one pattern: log in, post a form with a Webparam JSON built
 * from the period, retry up to ten times, then read one reply field with a regex. GetTaxCategories
 * parses a delimited text reply, and GetTaxCategory looks one code up in XML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Threading;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using DRALEMEX;
using DRALEMEX.Controls;
using System.Xml;
using Newtonsoft.Json;
using Microsoft.CSharp;
using System.Web.Script.Serialization;
using System.Web.Services;
using AxCryp_Ctl;
using Newtonsoft.Json.Linq;

namespace DRALEMEX.Bszs
{
    //申报信息
    public class SbxxInterface : InterfaceBase
    {
        //获取申报状态
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDeclareState(DeclareNature periodType, string szcode)
        {
           // Stays "" when the list is empty, when no TaxName matches, or when periodType is none
           // of the four natures handled below.
           string degree = "";
           result r = this.GetAllDeclareStateFromHomePage();
           // Every item is checked, and a later match overwrites an earlier one, so with duplicate
           // tax names the last listed entry decides the result.
           foreach (TaxStateItem s in r.TaxStates) {
               if (periodType == DeclareNature.CWBB)
               {
                   if (s.TaxName == "综合申报-增值税及附加税费-企业会计准则")
                   {
                       // DeclareState is "申报" only when the scraped card had no <p> element, so
                       // that case yields "1" and a card with a <p> ("已申报") yields "0".
                       degree = s.DeclareState == "申报"?"1":"0";
                   }
               }
               else if (periodType == DeclareNature.ZZS_XGM) {
                   if (s.TaxName == "小规模纳税人申报")
                   {
                       degree = s.DeclareState == "申报" ? "1" : "0";
                   }
               }
               else if (periodType == DeclareNature.ZZS_YBNSR)
               {
                   if (s.TaxName == "一般纳税人申报")
                   {
                       degree = s.DeclareState == "申报" ? "1" : "0";
                   }
               }
               else if (periodType == DeclareNature.FJS)
               {
                   if (s.TaxName == "附加税费税费申报")
                   {
                       degree = s.DeclareState == "申报" ? "1" : "0";
                   }
               }
           }
           return degree;
        }

        //第一、获取申报状态--综合申报
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getDeclareStateFormHomePage(string szcode)
        {
            string url = "http://ggfw.sztax.gov.cn:8066/icspm-facade/base/signConfirm/signOrCfmInfo";
            string requestResult = SzHttpHelper.Get(url).Content;
            // The body must be a JSON object for this cast to succeed, and it must contain a
            // RESULT key, or ToString below throws a NullReferenceException.
            JObject jo = (JObject)JsonConvert.DeserializeObject(requestResult);
            //返回结果类型
            string result = jo["RESULT"].ToString();
            // A RESULT of "1" triggers a fresh login through SzTaxUtil before returning; any other
            // value is returned as is and no login happens.
            if (result == "1")
            {
                SzTaxUtil.LoginTaxWebsite("http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/loginQxApp.html?fromPage=home&sydm=OTH&business=%7B%22bsfwzl%22:%22BDA0%22,%22yhywlx%22:%22ESBOTH_YBZZS_YZZSNSRSBYWLC_OTH%22,%22zldm%22:%22BDA0610606%22,%22qxhccode%22:%22CSKJJ%22,%22awaytoken%22:%22YOUR_AWAY_TOKEN%22,%22businessBeginDate%22:%2220160310%22,%22businessEndDate%22:%2220160410%22,%22yyjrlx%22:%2220%22,%22cjjloc%22:%22%22,%22jrfs%22:%22jrfs1%22,%22ssdwdm%22:%2244103%22%7D", "", false);
            }
            return result;
        }

        //一、获取申报状态--综合申报（历史）
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getDeclareStateFromHistoryPage(string szcode)
        {
            // Answers from the home-page list for general-taxpayer filing, so it returns "1", "0"
            // or "" exactly as GetDeclareState does for ZZS_YBNSR.
            return this.GetDeclareState(DeclareNature.ZZS_YBNSR, szcode);
        }

        //综合申报----消息提醒/申报确认页面
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCWBBDeclareStateFromConfirmPage(DeclareNature periodType)
        {
            //此网页要普通-->隐身-->普通 2次转换
            string url_General = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/loginQxApp.html?fromPage=home&sydm=OTH&business=%7B%22bsfwzl%22:%22BDA0%22,%22yhywlx%22:%22ESBOTH_YBZZS_YZZSNSRSBYWLC_OTH%22,%22zldm%22:%22BDA0610606%22,%22qxhccode%22:%22CSKJJ%22,%22awaytoken%22:%22YOUR_AWAY_TOKEN%22,%22businessBeginDate%22:%2220160310%22,%22businessEndDate%22:%2220160410%22,%22yyjrlx%22:%2220%22,%22cjjloc%22:%22%22,%22jrfs%22:%22jrfs1%22,%22ssdwdm%22:%2244103%22%7D";
            // The incognito URL ends with the form code and the current year and month followed by
            // 01 and 10, recomputed from DateTime.Now on each call.
            string url_incognito = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/newqxApp.html" + "#!/decalare/CSKJJ/BDA0610606/" + DateTime.Now.ToString("yyyyMM01") + "/" + DateTime.Now.ToString("yyyyMM10");
            // tmpUrl starts at the general login URL and switches to the incognito one only after
            // a login call returns without throwing.
            string tmpUrl = url_General;
            string url;
            url = "http://ggfw.sztax.gov.cn:8066/che-mvc/pzhManagement/queryWzxjh";
            System.Collections.Specialized.NameValueCollection collection = new System.Collections.Specialized.NameValueCollection();
            IHttpResponse responseBody = null;
            Regex myRegex;
            //通过url获取响应
            int tryCount = 10;
            // At most ten attempts are made: each failure lowers tryCount, sleeps 100 ms and, once
            // tryCount reaches 0, throws WebException, so total failure costs at least one second
            // of sleep. Example: if the first login throws, tmpUrl is still the general URL and
            // attempt two logs in with it again; if attempt two logs in but the post throws,
            // attempt three uses the incognito URL.
            while (tryCount != 0)
            {
                try
                {
                    SzTaxUtil.LoginTaxWebsite(tmpUrl);
                    tmpUrl = url_incognito;
                    collection["zsxmdm"] = "BDA0610606";
                    collection["sydm"] = "OTH";
                    // The form is refilled on every attempt, and assignment by key replaces
                    // existing values, so retries add no duplicate entries.
                    collection["jsessionid"] = "";
                    // Webparam is a one-element JSON array that puts the period's BeginTime and
                    // EndTime in skssksrq and skssjsrq next to the same form code; both values are
                    // concatenated into the text unescaped.
                    collection["Webparam"] = "[{\"spzlbh\":\"\",\"skssksrq\":\"" + periodType.BeginTime + "\",\"skssjsrq\":\"" + periodType.EndTime + "\",\"sbzldm\":\"BDA0610606\",\"version\":\"V3001\"}]";
                    HttpHelper.ResponseCharacterSet = Encoding.UTF8;
                    responseBody = SzHttpHelper.Post( url, collection,"");

                    break;
                }
                catch (Exception e)
                {
                    tryCount--;
                    Thread.Sleep(100);
                    if (tryCount <= 0)
                        throw new System.Net.WebException("网络异常,多次尝试后记录失败！");
                }
            }
            // The lookbehind and lookahead capture the text between the first "state":" and the
            // next quote, so the quotes are excluded, and no match gives String.Empty.
            myRegex = new Regex("(?<=\"state\":\")(.*?)(?=\")");
            // Both branches throw, so this method never returns a value; the message only tells
            // whether a state field was found in the reply.
            if (myRegex.Match(responseBody.Content).Value == "")
            {
                throw new Exception("暂时关闭申报提醒...未填（未获取到数据）!");
            }
            else
            {
                throw new Exception("查询结果未知");
            }

        }

        //小规模申报
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getZZSXGMDeclareStateFromConfirmPage(DeclareNature periodType)
        {
            //此網頁要普通-->隐身-->普通 2次轉換
            string url_General = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/loginQxApp.html?fromPage=home&sydm=OTH&business=%7B%22bsfwzl%22:%22BDA0%22,%22yhywlx%22:%22ESBOTH_YBZZS_YZZSNSRSBYWLC_OTH%22,%22zldm%22:%22BDA0610611%22,%22qxhccode%22:%22CSKJJ%22,%22awaytoken%22:%22YOUR_AWAY_TOKEN%22,%22businessBeginDate%22:%2220160310%22,%22businessEndDate%22:%2220160410%22,%22yyjrlx%22:%2220%22,%22cjjloc%22:%22%22,%22jrfs%22:%22jrfs1%22,%22ssdwdm%22:%2244105%22%7D";
            // Same login-then-post retry sequence as getCWBBDeclareStateFromConfirmPage, but with
            // the small-scale taxpayer code (SzYzzlDm.Zzs_Xgm) and posted to the endpoint that
            // getDeclareStateFormHomePage also reads.
            string url_incognito = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/newqxApp.html" + "#!/decalare/CSKJJ/BDA0610611/" + DateTime.Now.ToString("yyyyMM01") + "/" + DateTime.Now.ToString("yyyyMM10");
            string tmpUrl = url_General;
            string url;
            url = "http://ggfw.sztax.gov.cn:8066/icspm-facade/base/signConfirm/signOrCfmInfo";
            System.Collections.Specialized.NameValueCollection collection = new System.Collections.Specialized.NameValueCollection();
            IHttpResponse responseBody = null;
            Regex myRegex;
            //通過url獲取響應
            int tryCount = 10;
            while (tryCount != 0)
            {
                try
                {
                    SzTaxUtil.LoginTaxWebsite(tmpUrl);
                    tmpUrl = url_incognito;
                    collection["zsxmdm"] = "BDA0610611";
                    collection["sydm"] = "OTH";
                    collection["jsessionid"] = "";
                    collection["Webparam"] = "[{\"spzlbh\":\"\",\"skssksrq\":\"" + periodType.BeginTime + "\",\"skssjsrq\":\"" + periodType.EndTime + "\",\"sbzldm\":\"BDA0610611\",\"version\":\"V3001\"}]";
                    HttpHelper.ResponseCharacterSet = Encoding.UTF8;
                    responseBody = SzHttpHelper.Post(url, collection,"");

                    break;
                }
                catch (Exception e)
                {
                    tryCount--;
                    Thread.Sleep(100);
                    if (tryCount <= 0)
                        throw new System.Net.WebException("网络异常,多次尝试后记录失败！");
                }
            }
            // Captures the first "resultlist" string value. Only "0" returns normally, giving "1";
            // a value of "1", any other value or no match throws. Example: a reply containing
            // "resultlist":"0" makes the method return "1".
            myRegex = new Regex("(?<=\"resultlist\":\")(.*?)(?=\")");
            if (myRegex.Match(responseBody.Content).Value == "1")
            {
                throw new Exception("暂时关闭申报提醒...未填（未获取到数据）");
            }
            else if (myRegex.Match(responseBody.Content).Value == "0")
            {
                return "1";
            }
            else
            {
                throw new Exception("暂时关闭申报提醒...未获取到数据");
            }

        }

        //附加税费申报
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getFjsDeclareStateFromDeclarePage(DeclareNature periodType)
        {
            //此網頁要普通-->隐身-->普通 2次轉換
            string url_General = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/loginQxApp.html?fromPage=home&sydm=OTH&business=%7B%22bsfwzl%22:%22BDA0%22,%22yhywlx%22:%22ESBOTH_YBZZS_YZZSNSRSBYWLC_OTH%22,%22zldm%22:%22BDA0610678%22,%22qxhccode%22:%22CSKJJ%22,%22awaytoken%22:%22YOUR_AWAY_TOKEN%22,%22businessBeginDate%22:%2220160310%22,%22businessEndDate%22:%2220160410%22,%22yyjrlx%22:%2220%22,%22cjjloc%22:%22%22,%22jrfs%22:%22jrfs1%22,%22ssdwdm%22:%2244103%22%7D";
            // Repeats the small-scale check for the surcharge code (SzYzzlDm.Fjs), with the same
            // retry sequence, the same endpoint and the same resultlist mapping: "0" returns "1"
            // and every other outcome throws.
            string url_incognito = "http://ggfw.sztax.gov.cn:8029/APP/login.do?operationMode=hander&url=http://ggfw.sztax.gov.cn:8066/sscjj/newqxApp/newqxApp.html" + "#!/decalare/CSKJJ/BDA0610678/" + DateTime.Now.ToString("yyyyMM01") + "/" + DateTime.Now.ToString("yyyyMM10");
            string tmpUrl = url_General;
            string url;
            url = "http://ggfw.sztax.gov.cn:8066/icspm-facade/base/signConfirm/signOrCfmInfo";
            System.Collections.Specialized.NameValueCollection collection = new System.Collections.Specialized.NameValueCollection();
            IHttpResponse responseBody = null;
            Regex myRegex;
            //通過url獲取響應
            int tryCount = 10;
            while (tryCount != 0)
            {
                try
                {
                    SzTaxUtil.LoginTaxWebsite(tmpUrl);
                    tmpUrl = url_incognito;
                    collection["zsxmdm"] = "BDA0610678";
                    collection["sydm"] = "OTH";
                    collection["jsessionid"] = "";
                    collection["Webparam"] = "[{\"spzlbh\":\"\",\"skssksrq\":\"" + periodType.BeginTime + "\",\"skssjsrq\":\"" + periodType.EndTime + "\",\"sbzldm\":\"BDA0610678\",\"version\":\"V3001\"}]";
                    HttpHelper.ResponseCharacterSet = Encoding.UTF8;
                    responseBody = SzHttpHelper.Post(url, collection,"");

                    break;
                }
                catch (Exception e)
                {
                    tryCount--;
                    Thread.Sleep(100);
                    if (tryCount <= 0)
                        throw new System.Net.WebException("网络异常,多次尝试后记录失败！");
                }
            }
            myRegex = new Regex("(?<=\"resultlist\":\")(.*?)(?=\")");
            if (myRegex.Match(responseBody.Content).Value == "1")
            {
                throw new Exception("暂时关闭申报提醒...未填（未获取到数据）");
            }
            else if (myRegex.Match(responseBody.Content).Value == "0")
            {
                return "1";
            }
            else
            {
                throw new Exception("暂时关闭申报提醒...未获取到数据");
            }
        }


        //获取综合申报全部申报状态
        [MethodImpl(MethodImplOptions.NoInlining)]
        public result GetAllDeclareStateFromHomePage()
        {
           // Code is only ever set to "-1" here; a successful scrape leaves it null, so callers
           // tell failure from success by that value.
           string url = "http://ggfw.sztax.gov.cn:8088/tycx/declare/index?type=02&bsfwzl=ZHSB_BSZNHSB_SBZX";
           IHttpResponse response;
           string readHtml;
           HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
           result r = new result();
           List<TaxStateItem> sbxxlist = new List<TaxStateItem>();
           try
           {
               response = SzHttpHelper.Get(url);
               readHtml = response.Content;
               doc.LoadHtml(readHtml);
               //綜合申報列表
               HtmlNodeCollection ucNodes = doc.DocumentNode.SelectNodes("//div [@class='newsholder']");
               // SelectNodes returns null rather than an empty collection when nothing matches,
               // and that case is reported as Code "-1" with an empty TaxStates list.
               if (ucNodes != null)
               {
                   foreach (HtmlNode node in ucNodes)
                   {
                       TaxStateItem m_sbxx = new TaxStateItem();
                       // The h2 title and the <p> are looked up among direct children only, while
                       // the dik marker may sit at any depth inside the card.
                       HtmlNode taxNameNodes = node.SelectSingleNode("h2 [@class='title']");
                       HtmlNode sbzt = node.SelectSingleNode("p");
                       HtmlNode jyzt = node.SelectSingleNode(".//*[@class='dik']");

                       // A card without a matching h2 makes InnerText throw, which fails the whole
                       // scrape instead of skipping that card.
                       m_sbxx.TaxName = taxNameNodes.InnerText;
                       // A <p> means filed and a dik element means paid; for example, a card with
                       // a <p> but no dik gives DeclareState "已申报" and DeductionsState "缴款".
                       m_sbxx.DeclareState = sbzt == null ? "申报" : "已申报";
                       m_sbxx.DeductionsState = jyzt == null ? "缴款" : "已缴款";
                       sbxxlist.Add(m_sbxx);
                   }
               }
               else
               {
                   r.Code = "-1";
               }
               r.TaxStates = sbxxlist;
           }
           catch(Exception ex)
           {
               // Any exception from the request or the parsing ends up here as Code "-1";
               // TaxStates stays null because the assignment above never ran.
               r.Code = "-1";
           }
           return r;
        }


        //获取税种税目
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<TaxCategory> GetTaxCategories(CompanyNature companyNature)
        {
            string url = "http://ggfw.sztax.gov.cn:8066/icspm-facade/base/signConfirm/taxInfo";
            // The GET and the splits run outside the try, so their errors propagate unwrapped;
            // only errors while building categories are rewrapped below.
            string readHtml = SzHttpHelper.Get(url).Content;
            String[] sza = readHtml.Split('|');
            List<TaxCategory> categories = new List<TaxCategory>();
            try
            {
                // fla records that the previous token was empty or one of two fixed runs of '#',
                // and the token right after it becomes a category; the flag carries across '|'
                // pieces. Example: "a||b#,#c" splits into "a", "" and "b#,#c"; the empty piece
                // sets the flag, so "b" becomes the only category and "c" is ignored.
                bool fla = false;
                foreach (String sz in sza)
                {
                    String[] sz1 = sz.Split(new String[] { "#,#" }, StringSplitOptions.None);
                    foreach (String s1 in sz1)
                    {
                        // The flag is tested before the separator check, so a separator that
                        // follows another separator is itself taken as a category and then sets
                        // the flag again.
                        if (fla)
                        {
                            TaxCategory category = new TaxCategory();
                            // code and name are both filled from the same GetText call on the
                            // trimmed token.
                            category.code = GetText(s1.Trim());
                            category.name = GetText(s1.Trim());
                            // Every category takes the id of the first periodtypeList entry; an
                            // empty list throws, and the catch below rewraps that exception.
                            category.periodtype = companyNature.periodtypeList[0].id;
                            category.custype = companyNature.id;
                            categories.Add(category);
                            fla = false;
                        }
                        if (s1.Trim() == "" || s1.Trim() == "#################" || s1.Trim() == "################" || s1.Trim() == null)
                        {
                            fla = true;
                        }
                    }
                }

                return categories;
            }
            catch (Exception ex)
            {
                // Rewraps the error with a message prefix, keeping only the original message text.
                throw new Exception("获取深圳地税税种税目失败：" + ex.Message);
            }
        }
        //从申报信息查询页获取税种税目
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<TaxCategory> GetTaxCategoriesFromDeclareInfoQuery()
        {
            // Takes the company nature from UserInfoPool.UserInfo, so that must be populated
            // first, or the property chain throws.
            return this.GetTaxCategories(UserInfoPool.UserInfo.CompanyInfo.CompanyNature);
        }

        //内部方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TaxCategory GetTaxCategory(CompanyNature companyNature, string zsxmdm)
		{
			// 不能查询到稅目信息
			if (zsxmdm == null || zsxmdm.Length < 10) 
			{
				// Codes shorter than 10 characters are rejected before any lookup; SzYzzlDm.Fjs,
				// for example, has exactly 10 and passes, while null returns null at once.
				return null;
			}
			// 获取要查询的申报类型代码
			Period period = companyNature.GetPeriodByZsxmdm(zsxmdm);
			if (period == null)
			{
				// A code with no period on this company nature gets no lookup.
				return null;
			}
			// 初始化参数
            if (String.IsNullOrWhiteSpace(period.beginTime) || String.IsNullOrWhiteSpace(period.endTime))
            {
                // A period with a blank begin or end time is replaced by one built from today's
                // date for the same period id.
                period = DateTime.Now.GetPeriodByDate(period.id);
            }

            string t_path = "/kb/info/zslxs/szlxs/zslx/szlx";
            string t_szlxdm = "szlxdm";
            string t_dm = "dm";
            string t_szlx = "szlx";
            string t_mc = "mc";

            string s_kb = "";

            if (String.IsNullOrWhiteSpace(s_kb))
            {
                // The table is read from a relative path resolved against the process's current
                // directory, so the folder must exist there or Load throws.
                string filename = @".\税种税目代码对照表\税种税目代码对照表-企业所得税月（季）度预缴申报表 A类.xml";
                XmlDocument doc = new XmlDocument();
                doc.Load(filename);//加载xml
                // root is the first node on t_path; only its direct szlx children are scanned, in
                // document order.
                XmlNode root = doc.SelectSingleNode(t_path);
                if (root != null)
                {
                    XmlNodeList nodelist = root.SelectNodes(t_szlx);
                    foreach (XmlNode node in nodelist)
                    {
                        // Every scanned node needs szlxdm/dm, and a matching one also needs mc, or
                        // InnerText throws on a null node. The first node whose code equals zsxmdm
                        // wins, so later duplicates are never returned.
                        if (node.SelectSingleNode(t_szlxdm + "/" + t_dm).InnerText == zsxmdm)
                        {
                            TaxCategory category = new TaxCategory();
                            category.code = node.SelectSingleNode(t_szlxdm + "/" + t_dm).InnerText;
                            category.name = node.SelectSingleNode(t_mc).InnerText;
                            category.periodtype = companyNature.periodtypeList[0].id;
                            category.custype = companyNature.id;
                            return category;
                        }
                    }
                }
            }
            // Null when the table root is absent or no code matches.
            return null;
        }
    }
}
