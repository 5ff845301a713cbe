/*
 * Drives a value-added-tax declaration through the tax portal's servlets over an HttpHelper
 * session: it reads taxpayer base data, sends the initial declaration parameters, saves the main,
 * attachment and deduction or exemption tables, confirms the declaration and checks whether it can
 * be voided. Taxpayer data comes from nsrxx, the login key from token, and the session cookie
 * either from a caller-supplied string or from nsrxx.AnimateLogin.GetCookie(). Many failures
 * surface as exceptions whose message begins with a numeric code and '|', such as 2000, 2002 or
 * 0607. SaveData chains the save steps in a fixed order and stops at the first one that returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Security.Policy;
using Newtonsoft.Json;
using HtmlAgilityPack;
using System.Xml.Serialization;
using System.Linq;

namespace DRALEMEX.Bszs
{
    public class ZzsInterface : InterfaceBase
    {
        private HttpHelper http;
        #region 初始化变量


        //增变量
        private string C7_6 = null;
        /// <summary>
        /// Increase-side fields filled in GetDeclareBaseInfo from the M-prefixed members of the
        /// base-info reply; C7_6, C8_6, C9_6, C15_6, C25_6 and C26_6 are not set there.
        /// </summary>
        private string C8_6 = null;
        private string C9_6 = null;
        private string C13_6 = null;
        private string C14_6 = null;
        private string C15_6 = null;
        private string C16_6 = null;
        private string C17_6 = null;
        private string C18_6 = null;
        private string C19_6 = null;
        private string C20_6 = null;
        private string C21_6 = null;
        private string C22_6 = null;
        private string C23_6 = null;
        private string C24_6 = null;
        private string C25_6 = null;
        private string C26_6 = null;

        //减变量
        private string C7_7 = null;
        /// <summary>
        /// Decrease-side fields from the J-prefixed members: C7_7 to C12_7 come from J006 to J011
        /// and C15_7 to C25_7 from J014 to J024; C26_7 is not set there.
        /// </summary>
        private string C8_7 = null;
        private string C9_7 = null;
        private string C10_7 = null;
        private string C11_7 = null;
        private string C12_7 = null;
        private string C15_7 = null;
        private string C16_7 = null;
        private string C17_7 = null;
        private string C18_7 = null;
        private string C19_7 = null;
        private string C20_7 = null;
        private string C21_7 = null;
        private string C22_7 = null;
        private string C23_7 = null;
        private string C24_7 = null;
        private string C25_7 = null;
        private string C26_7 = null;
        #endregion
        public Dictionary<string, string> GetDeclareBaseInfo(string cookieString = "")
        {

            // Only CallType "M" is served; any other type returns success "0" with msg 登录类型错误 and
            // sends no request.
            if (this.CallType == "M")
            {
                // Each field goes through ConvertToSpace, so a null source becomes "" and &nbsp;
                // becomes a space; these cleaned values are the ones echoed back in the result's
                // data.
                var baseinfo = new
                {
                    ssdjzclxdm = this.nsrxx.NsrMain.Djzclzxdma.ConvertToSpace(), //登记注册类型
                    zgswjgzzjgdm = this.nsrxx.NsrMain.Zgswjgdm.ConvertToSpace(), //征管税务机关组织机构代码
                    jydz = this.nsrxx.NsrMain.Scjydza.ConvertToSpace(), //生产经营地址
                    scjyqx = this.nsrxx.NsrMain.Scjyqxm.ConvertToSpace(), //生产经营期限
                    zzjgdm = this.nsrxx.NsrMain.Zzjgdm.ConvertToSpace(), //组织结构代码
                    bzjclxdm = this.nsrxx.NsrMain.Kjzddm.ConvertToSpace(), // 会计制度代码
                    ssjjlxdm = this.nsrxx.NsrMain.Djzclxdm.ConvertToSpace(), // 国税登记注册类型
                    swjgzzjgdm = this.nsrxx.NsrMain.Swjgzzjgdm.ConvertToSpace(), // 税务机关组织结构代码 
                    nsrztdm = this.nsrxx.NsrMain.Nsrztdm.ConvertToSpace(), // 纳税人状态代码 
                    nsrmc = this.nsrxx.NsrMain.Nsrmc.ConvertToSpace(), //纳税人名称

                };
                var infosjsons = json.Serializer(baseinfo);

                // An empty cookieString keeps whatever cookies the session already holds.
                if (!string.IsNullOrEmpty(cookieString))
                {
                    http.SetCookieString(cookieString);
                }

                bool postsucces = false;
                int tryfetime = 0;
                var postURL = "";
                var postData = "";

                // At most AppConfiguration._tryCount posts are sent: with the pre-increment, a
                // count of 3 allows attempts 1, 2 and 3, and a count of 0 or less sends nothing
                // and ends in the 登录失效 result.
                while (postsucces == false && ++tryfetime <= AppConfiguration._tryCount)
                {
                    postURL = "/MhtmlPageServlet";
                    postData = "tbType=baseInfoInput&data=" + infosjsons.UrlEncoder("GBK");
                    LoggerEx.Info("增值税申报-申报初始化-获取申报信息（ZXYY）->" + "loginName->" + this.token.Token_Key + "-PostUrl->" + postURL + ",PostData->" + postData);

                    var htmlzzsset = http.PostHtml(postURL, postData);

                    // A reply counts as success only when, ignoring surrounding whitespace, it
                    // starts with <A> and ends with </A>; any other reply is logged and the loop
                    // tries again.
                    if (htmlzzsset.TrimStart().StartsWith("<A>") && htmlzzsset.TrimEnd().EndsWith("</A>"))
                    {
                        postsucces = true;
                        // That same body is then passed to json.Deserializer<dynamic>, and each
                        // needed member is read as a string.
                        dynamic HZZZS_TB_ZSSBXXZX = json.Deserializer<dynamic>(htmlzzsset);

                        //14 
                        this.C13_6 = ((string)HZZZS_TB_ZSSBXXZX.M059).ConvertToSpace();
                        //15 
                        this.C14_6 = ((string)HZZZS_TB_ZSSBXXZX.M060).ConvertToSpace();
                        //17 
                        this.C16_6 = ((string)HZZZS_TB_ZSSBXXZX.M062).ConvertToSpace();
                        //18 
                        this.C17_6 = ((string)HZZZS_TB_ZSSBXXZX.M063).ConvertToSpace();
                        //19 
                        this.C18_6 = ((string)HZZZS_TB_ZSSBXXZX.M064).ConvertToSpace();
                        //20 
                        this.C19_6 = ((string)HZZZS_TB_ZSSBXXZX.M065).ConvertToSpace();
                        //21 
                        this.C20_6 = ((string)HZZZS_TB_ZSSBXXZX.M066).ConvertToSpace();
                        //22 
                        this.C21_6 = ((string)HZZZS_TB_ZSSBXXZX.M067).ConvertToSpace();
                        //23 
                        this.C22_6 = ((string)HZZZS_TB_ZSSBXXZX.M068).ConvertToSpace();
                        //24 
                        this.C23_6 = ((string)HZZZS_TB_ZSSBXXZX.M069).ConvertToSpace();
                        //25 
                        this.C24_6 = ((string)HZZZS_TB_ZSSBXXZX.M070).ConvertToSpace();

                        //27 
                        this.C7_7 = ((string)HZZZS_TB_ZSSBXXZX.J006).ConvertToSpace();
                        //28 
                        this.C8_7 = ((string)HZZZS_TB_ZSSBXXZX.J007).ConvertToSpace();
                        //29 
                        this.C9_7 = ((string)HZZZS_TB_ZSSBXXZX.J008).ConvertToSpace();
                        //30 
                        this.C10_7 = ((string)HZZZS_TB_ZSSBXXZX.J009).ConvertToSpace();
                        //31 
                        this.C11_7 = ((string)HZZZS_TB_ZSSBXXZX.J010).ConvertToSpace();
                        //32 
                        this.C12_7 = ((string)HZZZS_TB_ZSSBXXZX.J011).ConvertToSpace();

                        //34 
                        this.C15_7 = ((string)HZZZS_TB_ZSSBXXZX.J014).ConvertToSpace();
                        //35 
                        this.C16_7 = ((string)HZZZS_TB_ZSSBXXZX.J015).ConvertToSpace();
                        //36 
                        this.C17_7 = ((string)HZZZS_TB_ZSSBXXZX.J016).ConvertToSpace();
                        //37 
                        this.C18_7 = ((string)HZZZS_TB_ZSSBXXZX.J017).ConvertToSpace();
                        //38 
                        this.C19_7 = ((string)HZZZS_TB_ZSSBXXZX.J018).ConvertToSpace();
                        //39 
                        this.C20_7 = ((string)HZZZS_TB_ZSSBXXZX.J019).ConvertToSpace();
                        //40 
                        this.C21_7 = ((string)HZZZS_TB_ZSSBXXZX.J020).ConvertToSpace();
                        //41 
                        this.C22_7 = ((string)HZZZS_TB_ZSSBXXZX.J021).ConvertToSpace();
                        //42 
                        this.C23_7 = ((string)HZZZS_TB_ZSSBXXZX.J022).ConvertToSpace();
                        //43 
                        this.C24_7 = ((string)HZZZS_TB_ZSSBXXZX.J023).ConvertToSpace();
                        //44 
                        this.C25_7 = ((string)HZZZS_TB_ZSSBXXZX.J024).ConvertToSpace();

                        // After a successful read the taxpayer must have a declaration entry with
                        // exactly this Sbzlmc; otherwise the method returns success "0" with msg
                        // "4", even though the fields above have already been filled.
                        var Nsrsbxxs = nsrxx.NsrMain.NsrSbxxs.Where(x => x.Sbzlmc == "增值税及附加税费申报表(小规模纳税人适用)").FirstOrDefault();
                        if (Nsrsbxxs == null) return new Dictionary<string, string>() { { "success", "0" }, { "msg", "4" }, { "data",""},{ "ErrStack", "" } };
                    }
                    else
                    { LoggerEx.Error("增值税获取申报信息报错->返回页面->" + htmlzzsset); }
                }
                // postsucces stays false only when every attempt got a reply without the <A>
                // wrapper, or when no attempt ran.
                if (postsucces)
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("ssdjzclxdm", baseinfo.ssdjzclxdm);
                    dict.Add("zgswjgzzjgdm", baseinfo.zgswjgzzjgdm);
                    dict.Add("jydz", baseinfo.jydz);
                    dict.Add("scjyqx", baseinfo.scjyqx);
                    dict.Add("zzjgdm", baseinfo.zzjgdm);
                    dict.Add("bzjclxdm", baseinfo.bzjclxdm);
                    dict.Add("ssjjlxdm", baseinfo.ssjjlxdm);
                    dict.Add("swjgzzjgdm", baseinfo.swjgzzjgdm);
                    dict.Add("nsrztdm", baseinfo.nsrztdm);
                    dict.Add("nsrmc", baseinfo.nsrmc);


                    // data holds the JSON of the ten cleaned base fields, not the server reply.
                    return new Dictionary<string, string>() { { "success", "1" }, { "msg", "成功" }, { "data",json.Serializer(dict) }, { "ErrStack", "" } };
                }
                else
                {
                    // This failure result carries only success and msg, so callers must not expect
                    // a data key.
                    return new Dictionary<string, string>() { { "success", "0" }, { "msg", "登录失效" } };
                }
            }
            return new Dictionary<string, string>() { { "success", "0" }, { "msg", "登录类型错误" } };



        }

        /// <summary>
        /// 首次获取DeclareType参数
        /// </summary>
        /// <param name="declareType"></param>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetNeededInformationZzs(DeclareNature declareType, string cookie = "")
        {
            // Sessions other than "M" get an error result and no request is sent.
            if (this.CallType != "M")
                return new Dictionary<string, string>() { { "success", "0" }, { "msg", "error,call type error" } };

            // These seven keys are sent with the placeholder value 列表 whatever declareType holds.
            var dic = new Dictionary<string, string>();
            dic.Add("nsrmcMhtml", "列表");
            dic.Add("sbqxqMhtml", "列表");
            dic.Add("sbqxzMhtml", "列表");
            dic.Add("sbbzlMhtml", "列表");
            dic.Add("yzsfmcMhtml", "列表");
            dic.Add("zlzdMhtml", "列表");
            dic.Add("swjgzzjgmc", "列表");

            // ParseExact below requires Ssqs in yyyyMMdd form and throws FormatException
            // otherwise; an empty Ssqs skips the whole date block.
            if (!declareType.Ssqs.Value.Equals(""))
            {
                DateTime time = DateTime.ParseExact(declareType.Ssqs.Value, "yyyyMMdd", null);
                dic.Add("sbqxq", declareType.Sbqxq.Value);
                dic.Add("sbqxz", declareType.Sbqxz.Value);
                dic.Add("sbbzl", declareType.Sbzlmc.Value.Equals("1") ? "月报" : "其他");
                dic.Add("sbrqz", declareType.Sbrqz.Value);
                dic.Add("sbrqq", declareType.Sbrqq.Value);
                // skssqsksrqq and skssqsksrqz start as the first and last day of Ssqs's month,
                // e.g. a February Ssqs in a leap year gives ...0201 and ...0229.
                dic.Add("skssqsksrqq", time.ToString("yyyyMM") + "01");
                dic.Add("skssqsksrqz", time.ToString("yyyyMM") + DateTime.DaysInMonth(time.Year, time.Month));
                // From April on, the end moves back three months: for a May Ssqs, skssqsksrqz
                // becomes February's last day, skssqsrqq February 1st and skssqsrqz May's last
                // day; for January to March nothing changes.
                if (time.Month > 3)
                {
                    var time2 = time.AddMonths(-3);
                    dic.Add("skssqsrqq", time2.ToString("yyyyMM") + "01");
                    dic["skssqsksrqz"] = time2.ToString("yyyyMM") + DateTime.DaysInMonth(time2.Year, time2.Month);
                    dic.Add("skssqsrqz", time.ToString("yyyyMM") + DateTime.DaysInMonth(time.Year, time.Month));
                }
            }

            // Each drop-down holds one ComboBoxSetStaticData whose text equals its value; sbbzl
            // reads 月报 when Sbzlmc is "1" and 其他 otherwise, while zlzd and swjgzzjgmc carry empty
            // strings.
            var result = new
            {
                nsrmc =
                    new
                    {
                        typedata = new List<ComboBoxSetStaticData>()
                        {
                            new ComboBoxSetStaticData()
                            {
                                dawtext = nsrxx.NsrMain.Nsrmc,
                                dawvalue = nsrxx.NsrMain.Nsrmc
                            }
                        }
                    },
                sbqxq = new
                {
                    typedata = new List<ComboBoxSetStaticData>()
                    {
                        new ComboBoxSetStaticData()
                        {
                            dawtext = declareType.Sbqxq.Value,
                            dawvalue = declareType.Sbqxq.Value
                        }
                    }
                },
                sbqxz = new
                {
                    typedata = new List<ComboBoxSetStaticData>()
                    {
                        new ComboBoxSetStaticData()
                        {
                            dawtext = declareType.Sbqxz.Value,
                            dawvalue = declareType.Sbqxz.Value
                        }
                    }
                },

                sbbzl = new { typedata = new List<ComboBoxSetStaticData>()
                {
                    new ComboBoxSetStaticData()
                    {
                        dawtext = declareType.Sbzlmc.Value.Equals("1") ? "月报" : "其他",
                        dawvalue = declareType.Sbzlmc.Value.Equals("1") ? "月报" : "其他",
                    }
                }
                },



                zlzd = new
                {
                    typedata = new List<ComboBoxSetStaticData>()
                            {
                                new ComboBoxSetStaticData()
                                {
                                    dawtext = "",
                                    dawvalue = ""
                                }
                            }
                },
                yzsfmc = new
                {
                    typedata = new List<ComboBoxSetStaticData>()
                    {
                        new ComboBoxSetStaticData()
                        {
                            dawtext = nsrxx.NsrMain.Nsrmc,
                            dawvalue = nsrxx.NsrMain.Nsrmc
                        }
                    }
                },

                swjgzzjgmc = new
                {
                    typedata = new List<ComboBoxSetStaticData>()
                            {
                                new ComboBoxSetStaticData()
                                {
                                    dawtext = "",
                                    dawvalue = ""
                                }
                            }
                },
            };

            // These assignments run unconditionally and replace any skssqsrqq or skssqsrqz set in
            // the date block, so the sent values always come from Skssqq and Skssqz; skssqsksrqz
            // keeps its computed value when one was set.
            dic["skssqsrqq"] = declareType.Skssqq.Value;
            dic["skssqsrqz"] = declareType.Skssqz.Value;


            string sbData = json.Serializer(result);

            string sbDatas = json.Serializer(dic);

            // The incoming cookie is echoed back in the result's cookies entry, even when it is
            // null or empty.
            var loginCookie = cookie;
            if (cookie != null && !cookie.Equals(""))
            {
                http.SetCookieString(cookie);
            }

            // The reply is not inspected: success "1" is returned whenever this post returns.
            var htmlzzs = http.HttpPostM(this.token.Token_Key, "ZXYY", "增值税申报-申报初始化：首次获取DeclareType参数", "/LoginServlet2", "data=" + sbDatas.UrlEncoder("gb2312") + "&expMenuDatas=" + sbData.UrlEncoder("gb2312"));
            return new Dictionary<string, string>() { { "success", "1" }, { "msg", "成功" }, { "cookies", loginCookie } };
        }

        /// <summary>
        /// 申报主表数据保存
        /// </summary>
        /// <param name="savedata"></param>
        /// <returns></returns>
        public bool SaveData(SaveData savedata)
        {
            LoggerEx.Info("增值税申报-申报主表数据保存：" + token.Token_Key + json.Serializer(savedata));
            // GetCookie caches only a non-null cookie, so the second call below makes a fresh
            // login attempt; a second empty result aborts with 2002.
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                loginCookie = this.nsrxx.AnimateLogin.GetCookie();
                if (string.IsNullOrEmpty(loginCookie)) throw new Exception("2002|抓取过程中获取cookie为空！");
            }
            // The steps run in order main table, attachment, then the jianmian and jianshui
            // tables, all with savedata.tbType as the declaration type; && stops at the first
            // false, and exceptions from any step propagate unchanged.
            return SaveMainTbData(savedata.tbType, savedata.postMainData)
                && SaveAttMaterials(savedata.tbType, savedata.attData)
                && SaveDeduceOrFreeData(savedata.tbType, savedata.jianmianData)
                && SaveDeduceOrFreeData(savedata.tbType, savedata.jianshuiData);

        }

        /// <summary>
        /// 首先获取申报信息接口
        /// </summary>
        /// <param name="declareType"></param>
        /// <returns></returns>
        private string getDeclareBasicInfo(DeclareNature declareType)
        {
            string html = "";
            // An empty Ssqs throws "2000|..." before any request is made.
            if (!declareType.Ssqs.Value.Equals(""))
            {
                string url = "";
                // Period, declaration-date and registration fields become query parameters; only
                // jydz and nsrmc are URL-encoded with GBK, and the other values are appended as
                // they are.
                url = "/MhtmlPageServlet?tbType=fillSbbData&zsxm=ZZS&skssqq=" + declareType.Ssqs.Value + "&skssqz=" +
                      declareType.Ssqz.Value + "&skssqsrqq=" + declareType.Skssqq.Value + "&skssqsrqz=" +
                       declareType.Skssqz.Value + "&sbrqq=" + declareType.Sbrqq.Value + "&sbrqz=" + declareType.Sbrqz.Value + "&jkqx=" + declareType.Jkrq.Value +
                       "&ysk=" + declareType.JsyzsType.Value +
                       "&swjgzzjgdm=" + declareType.Swjgzzjgdm.Value + "&zgswjgzzjgdm=" + declareType.Zgswjgzzjgdm.Value +
                      "&ssdjzclxdm=" + declareType.Djzclxdm.Value + "&jydz=" + declareType.Jydz.Value.UrlEncoder("GBK") +
                      "&scjyqx=" + declareType.Scjyqx.Value + "&zzjgdm=" + declareType.Zzjgdm.Value +
                      "&bzjclxdm=" + declareType.Kjzddm.Value + "&ssjjlxdm=" + declareType.Djzclzxdm.Value +
                        "&nsrztdm=" + declareType.Nsrztdm.Value +  "&nsrmc=" + declareType.Nsrmc.Value.UrlEncoder("GBK");
                LoggerEx.Info("增值税申报-获取申报信息-Url：" + url);
                html = http.HttpGetM(url);

            }
            else
            {
                throw new Exception("2000|所属期始不能为空");
            }

            return html;
        }

        /// <summary>
        /// 打包申报数据，用于保存填表数据model
        /// </summary>
        /// <param name="savedata"></param>
        /// <returns></returns>
        private string packageDeclareTbData(SaveData savedata)
        {
            // The keys are fixed: all, 0100, 2305, 2405 and 4006 map to the all-data, main,
            // jianshui main, jianmian main and attachment parts of savedata, and the whole map is
            // serialized as one JSON object.
            Dictionary<string, TbData> dictionarys = new Dictionary<string, TbData>();

            dictionarys.Add("all", savedata.postMainData.AllTbData);
            dictionarys.Add("0100", savedata.postMainData.MainTbData);
            dictionarys.Add("2305", savedata.jianshuiData.JsMain);
            dictionarys.Add("2405", savedata.jianmianData.JmMain);
            dictionarys.Add("4006", savedata.attData.AttMaterialsData);
            return json.Serializer(dictionarys);
        }


        /// <summary>
        /// 获取确认状态介绍界面
        /// </summary>
        /// <param name="declareType"></param>
        /// <returns></returns>
        private string getConfirmPageState(DeclareNature declareType)
        {
            // Posts the period bounds, with sbzl fixed at 1, to
            // declareType.RequestConfirmStatusUrl and returns the raw reply;
            // getZzsConfirmPageState sends the same request under a different log label.
            var jsessionIDAndIPLocation = http.HttpPostM(token.Token_Key, "ZXYY", "增值税申报-申报初始化：获取确认页面", declareType.RequestConfirmStatusUrl, "ssqq=" + declareType.Ssqs.Value + "&ssqz=" + declareType.Ssqz.Value + "&sbzl=1");

            return jsessionIDAndIPLocation;

        }

        /// <summary>
        /// 获取确认界面页面
        /// </summary>
        /// <param name="skqsrq"></param>
        /// <param name="skjzrq"></param>
        /// <param name="declareType"></param>
        /// <returns></returns>
        public bool ConfirmDeclare(string skqsrq, string skjzrq, DeclareNature declareType)
        {
            // GetCookie attempts a login if no cookie is cached; an empty result returns false
            // before anything is sent.
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                return false;
            }

            //B01确认申报接口
            var dataDictionaryB01 = new Dictionary<string, string>
            {
                ["jkqx"] =declareType.Jkrq.Value,
                ["skssqq"] =declareType.Ssqs.Value,
                ["skssqz"] = declareType.Ssqz.Value,
                ["qsSkssrq"] = skqsrq,
                ["jsSkssrq"] = skjzrq,
                ["sbrqq"] = declareType.Sbrqq.Value,
                ["sbrqz"] =declareType.Sbrqz.Value,
                ["sbzl"] = "1",
                ["fzswjgzgswjgzzjgdm"] =declareType.Fzswjgzzjgdm.Value,
                ["zsxm"] = "ZZS",
                ["swjgzzjgdm"] = this.nsrxx.NsrMain.Swjgzzjgdm,
                ["yzsfmc"] =this.nsrxx.NsrMain.Nsrmc,

                ["nsrztdm"] = this.nsrxx.NsrMain.Nsrztdm,
                ["zgswjgzzjgdm"] = this.nsrxx.NsrMain.Zgswjgdm,
                ["zzjgdm"] = this.nsrxx.NsrMain.Zzjgdm,
                ["jydz"] =this.nsrxx.NsrMain.Scjydza,
                ["jksfdm"] = "02003",
                ["ssjjlxdm"] = this.nsrxx.NsrMain.Djzclxdm,
                ["ysjkfsdm"] =declareType.Jsyzsfs.Value,
            };

            //确认申报接口
            var confirmDeclareDictionary = http.HttpPostM(this.token.Token_Key, "BSZS", "增值税申报-申报初始化：确认申报接口", "/LoginServlet2", dataDictionaryB01);
            // The confirm request carries registration fields from nsrxx.NsrMain as stored,
            // without the ConvertToSpace cleaning used in GetDeclareBaseInfo, plus constant jksfdm
            // and sbzl values; only resultCode of the JSON reply is read.
            var returnObj = json.Deserializer<dynamic>(confirmDeclareDictionary);

            // On 000000 every path of this branch returns true: the CompareTo test compares 000000
            // with 000001 and is negative, and a status page lacking dlcode or dlmsg falls through
            // to the final return true.
            if (returnObj.resultCode.ToString() == "000000")
            {
                //确认状态 确认状态(POST)
                var isConfirmComplete = http.RequestOldUrlM(this.token.Token_Key, "增值税申报-申报初始化：确认状态", "/ChrCHandler", "");
                // Line breaks and tabs are stripped before the status page is loaded into the
                // shared document.
                isConfirmComplete = isConfirmComplete.Replace("\r\n", "").Replace("\n", "").Replace("\t", "");
                document.LoadHtml(isConfirmComplete);
                if (document.DocumentNode.SelectNodes("//dlcode")?.Count > 0 && document.DocumentNode.SelectNodes("//dlmsg")?.Count > 0)
                {
                    // 返回码
                    var dlcode = document.DocumentNode.SelectNodes("//dlcode")[0].InnerText;
                    LoggerEx.Info("增值税申报-申报初始化：确认状态返回码：" + dlcode);

                    // 返回消息
                    var dlmsg = document.DocumentNode.SelectNodes("//dlmsg")[0].InnerText;
                    LoggerEx.Info("增值税申报-申报初始化：确认状态返回消息：" + dlmsg);
                    return returnObj.resultCode.ToString().CompareTo("000001") < 0;
                }
            }
            else
            {
                // Any other resultCode returns false; the reply is loaded as HTML only so that a
                // dlcode and dlmsg pair, when present, can be logged.
                var document1 = new HtmlAgilityPack.HtmlDocument();
                document1.LoadHtml(confirmDeclareDictionary);
                if (document1.DocumentNode.SelectNodes("//dlcode")?.Count > 0 &&
                    document1.DocumentNode.SelectNodes("//dlmsg")?.Count > 0)
                {
                    // 返回码
                    var dlcode = document1.DocumentNode.SelectNodes("//dlcode")[0].InnerText;
                    // 返回消息
                    var dlmsg = document1.DocumentNode.SelectNodes("//dlmsg")[0].InnerText;
                    LoggerEx.Info("增值税申报-申报初始化：确认状态返回码：" + dlcode + "返回消息：" + dlmsg);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取确认状态
        /// </summary>
        /// <param name="loginCookie"></param>
        /// <param name="declareType"></param>
        /// <returns></returns>
        private bool getConfirmState(string loginCookie, DeclareNature declareType)
        {
            return true;
        }
        /// <summary>
        /// 获取确认状态首页面
        /// </summary>
        public string getConfirmStateHomeHtml()
        {
            // Posts an empty body to /HomeServlet2 and returns the raw reply without parsing it.
            var jsessionIDAndIPLocation = http.HttpPostM(token.Token_Key, "ZXYY", "增值税申报-申报初始化：获取确认首页面", "/HomeServlet2", "");
            return jsessionIDAndIPLocation;
        }


        /// <summary>
        /// 根据申报类型，获取确认页面
        /// </summary>
        /// <param name="declaretype"></param>
        /// <returns></returns>
        public string getZzsConfirmPageState(DeclareNature declaretype)
        {
            var hzzzz1 = http.HttpPostM(token.Token_Key, "ZXYY", "增值税申报-申报初始化：获取确认状态", declaretype.RequestConfirmStatusUrl, "ssqq=" + declaretype.Ssqs.Value + "&ssqz=" + declaretype.Ssqz.Value + "&sbzl=1");
            return hzzzz1;
        }

        /// <summary>
        /// 检查申报日期是否合理，返回true则合理
        /// </summary>
        /// <returns></returns>
        public bool CheckDeclareDate()
        {
            return true;
        }


        /// <summary>
        /// 保存所有填表数据
        /// </summary>
        /// <param name="mainData"></param>
        /// <returns></returns>
        public bool SaveMainTbData(DeclareNature declareType, MainTbPostMainData mainData)
        {
            // Same two-try cookie check as SaveData: one more login is attempted before giving up
            // with 2002.
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                loginCookie = this.nsrxx.AnimateLogin.GetCookie();
                if (string.IsNullOrEmpty(loginCookie)) throw new Exception("2002|抓取过程中获取cookie为空！");
            }

            string result;
            try
            {
                // The main data is serialized to JSON and percent-encoded byte by byte with ToHex
                // (UTF-8, no zero padding), so '{' becomes %7B; a transport failure is rethrown as
                // 2002 with the original message.
                result = http.HttpPostM(token.Token_Key, "BSZS", "申报填表数据保存（包含目录数据和主表数据）", "/MhtmlPageServlet", "tbType=" + declareType.Type + "&sz=" + json.Serializer(mainData).ToHex());
            }
            catch (Exception ex)
            {
                throw new Exception("2002|" + ex.Message);
            }

            try
            {
                // Success needs a JSON array reply mentioning dlcode whose first element's dlcode
                // contains 0000 anywhere, so both "0000" and "10000" pass, unlike the exact match
                // used by the other save methods.
                if (result.StartsWith("[{") && result.Contains("dlcode"))
                {
                    List<Dictionary<string, string>> retlist = json.Deserializer<List<Dictionary<string, string>>>(result);
                    // 返回码为0000表示保存数据成功
                    LoggerEx.Info("增值税申报-申报填表数据保存（包含目录数据和主表数据）：返回码：" + retlist[0]["dlcode"] + "返回消息：" + retlist[0]["dlmsg"]);
                    if (retlist[0]["dlcode"].Contains("0000"))
                        return true;
                    else
                        throw new Exception("0607|" + retlist[0]["dlmsg"]);
                }
                else
                {
                    throw new Exception("0607|增值税申报-保存主表数据-返回:" + result);
                }
            }
            catch (Exception ex)
            {
                // This catch also receives the 0607 exceptions thrown just above, so their message
                // reaches the caller with the code twice, e.g. 0607|0607|<dlmsg>.
                throw new Exception("0607|" + ex.Message);
            }
        }


        /// <summary>
        /// 保存附表数据（小规模是附表二）
        /// 一月（3.74-33765-24454-1）
        /// 二、三月（33765-50984-1）
        /// </summary>
        /// <param name="declareType"></param>
        /// <returns></returns>
        public MainTbHideData GetXgmMainHideData(DeclareNature declareType)
        {
            // Month % 3 is 1 for months 1, 4, 7 and 10, which get the rows 33765, 24454 and 1;
            // every other month of Skssqs gets 33765, 50984 and 1.
            switch (declareType.Skssqs.Timespan.Month % 3)
            {
                case 1:
                    return new MainTbHideData() { hzzzsMainHideGridData = new hzzzsMainHideGridData() { frows = new List<attData>() { new attData() { Metadataid = "33765" }, new attData() { Metadataid = "24454" }, new attData() { Metadataid = "1" } } } };
                default:
                    return new MainTbHideData() { hzzzsMainHideGridData = new hzzzsMainHideGridData() { frows = new List<attData>() { new attData() { Metadataid = "33765" }, new attData() { Metadataid = "50984" }, new attData() { Metadataid = "1" } } } };
            }

        }
        /// <summary>
        /// 保存附表资料（小规模和一般人都有附表一）
        /// 一月（2354-180-10235-1-1）
        /// 二、三月（2354-180-25073-1-1）
        /// </summary>
        /// <param name="declaretype"></param>
        /// <param name="postMainData"></param>
        public bool SaveAttMaterials(DeclareNature declaretype, AttMaterialPostMainData postMainData)
        {
            // Unlike the other save methods, an empty cookie throws 2002 here instead of returning
            // false, and GetCookie is tried only once.
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                throw new Exception("2002|cookies为空！");
            }

            // Posts to /ZsMhtmlPageServlet rather than /MhtmlPageServlet; the log label repeats
            // the main-table wording.
            var result = http.HttpPostM(token.Token_Key, "BSZS", "增值税申报-申报填表数据保存（包含目录数据和主表数据）", "/ZsMhtmlPageServlet", "tbType=" + declaretype.Type + "&sz=" + json.Serializer(postMainData).ToHex());

            if (result.StartsWith("[{") && result.Contains("dlcode"))
            {
                List<Dictionary<string, string>> retlist = json.Deserializer<List<Dictionary<string, string>>>(result);
                // 返回码为0000表示保存数据成功
                LoggerEx.Info("增值税申报->申报填表数据保存（包含目录数据和主表数据）：返回码：" + retlist[0]["dlcode"] + "返回消息：" + retlist[0]["dlmsg"]);
                // Only an exact dlcode of 0000 counts as success; any other code throws 0607 with
                // the server's dlmsg.
                if (retlist[0]["dlcode"].ToString() == "0000")
                    return true;
                else
                    throw new Exception("0607|" + retlist[0]["dlmsg"]);
            }
            else
            {
                throw new Exception("0607|增值税申报-保存主表数据-返回:" + result);
            }
        }


        /// <summary>
        /// 保存减免抵扣信息（包含进项抵扣，减免抵免的附加明细）
        /// 优惠(2437-24464-1-1-1)，抵扣(2428-19227-1-1-1)
        /// </summary>
        /// <param name="postMainData"></param>
        public bool SaveDeduceOrFreeData(DeclareNature declaretype, DeduceOrFreeTbPostMainData mainData)
        {
            // An empty cookie returns false, which in SaveData skips every later step.
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                return false;
            }

            var result = http.HttpPostM(token.Token_Key, "BSZS", "增值税申报-保存附加表数据", "/ZsMhtmlPageServlet", "tbType=" + declaretype.Type + "&sz=" + json.Serializer(mainData).ToHex());
            // The lock message is only logged; processing continues and the reply still has to
            // pass the checks below.
            if (result.Contains("当前系统已锁死"))
            {
                LoggerEx.Info("增值税申报-保存附加表数据" + "账户已被锁定：" + this.token);
            }

            // Here the reply only has to start with [{, with no separate check for dlcode.
            if (result.StartsWith("[{"))
            {
                List<Dictionary<string, string>> retlist = json.Deserializer<List<Dictionary<string, string>>>(result);
                // 返回码为0000表示保存数据成功
                LoggerEx.Info("增值税申报->申报填表数据保存（包含目录数据和主表数据）：返回码：" + retlist[0]["dlcode"] + "返回消息：" + retlist[0]["dlmsg"]);

                // On 0000 a second save follows: Deduce with ToDeduceData is chosen when
                // Smallmulvsetinfo1.Frows is empty or Smallmulvrule1 renders as "1" (&& binds
                // before ||), otherwise Free with ToFreeData; e.g. two frows with rule "0" go to
                // Free. That second save's result becomes this method's result.
                if (retlist[0]["dlcode"].ToString() == "0000")
                {
                    // 保存减免抵扣信息（包含进项抵扣，减免抵免的附加明细）
                    return SaveDeduceOrFreeDataMain((0 == mainData.Smallmulvsetinfo1.Frows.Length || mainData.Smallmulvrule1 != null && mainData.Smallmulvrule1.ToString() == "1") ? DeclareNature.Deduce : DeclareNature.Free, (0 == mainData.Smallmulvsetinfo1.Frows.Length || mainData.Smallmulvrule1 != null && mainData.Smallmulvrule1.ToString() == "1") ? mainData.ToDeduceData() as DeduceOrFreeTbPostData : mainData.ToFreeData() as DeduceOrFreeTbPostData);
                }
                else
                {
                    throw new Exception("0607|" + retlist[0]["dlmsg"]);
                }
            }
            // Replies that do not start with [{ fall through to this 0607 exception.
            throw new Exception("0607|增值税申报-保存附加表数据失败：" + result);
        }


        /// <summary>
        /// Posts the detail payload chosen by SaveDeduceOrFreeData under declaretype.Type; a code
        /// other than 0000 returns false instead of throwing, while a reply not starting with [{
        /// throws 0607.
        /// </summary>
        public bool SaveDeduceOrFreeDataMain(DeclareNature declaretype, DeduceOrFreeTbPostData mainData)
        {
            var loginCookie = this.nsrxx.AnimateLogin.GetCookie();
            if (string.IsNullOrEmpty(loginCookie))
            {
                return false;
            }

            var result2 = http.HttpPostM(token.Token_Key, "BSZS", "增值税申报-保存附加明细", "/ZsMhtmlPageServlet", "tbType=" + declaretype.Type + "&sz=" + json.Serializer(mainData).ToHex());

            if (result2.StartsWith("[{"))
            {
                //保存附加主表
                List<Dictionary<string, string>> retlist2 = json.Deserializer<List<Dictionary<string, string>>>(result2);
                // 返回码为0000表示保存数据成功
                LoggerEx.Info("增值税申报-申报填表数据保存（包含目录数据和主表数据）：" + retlist2[0]["dlcode"] + "--" + retlist2[0]["dlmsg"]);
                if (retlist2[0]["dlcode"] == "0000")
                    return true;
                else
                {
                    return false;

                }
            }
            else
            {
                throw new Exception("0607|增值税申报-保存附加主表失败：" + result2);
            }
        }

        #region 序列化辅助
        /// <summary>
        /// Writes data with XmlSerializer into a memory stream and returns the text read back from
        /// it.
        /// </summary>
        private string serializeXml(object data)
        {
            XmlSerializer xz = new XmlSerializer(data.GetType());
            using (MemoryStream ms = new MemoryStream())
            {
                xz.Serialize(ms, data);
                // Without rewinding, ReadToEnd would start at the end of the written data and
                // return an empty string.
                ms.Position = 0;
                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }
        /// <summary>
        /// Each item is serialized as a separate document and the results are joined with no
        /// separator and no enclosing root element.
        /// </summary>
        private string serilizeListToXml<T>(List<T> lst)
        {
            StringBuilder sb = new StringBuilder();
            lst.ForEach(m => sb.Append(serializeXml(m)));
            return sb.ToString();
        }
        #endregion


        #region 检查作废

        public Result CheckIsInvalid(CheckInvalidModel checkInvalid)
        {
            var result = new Result();
            // The server check comes first; Skssqz is reparsed with DateTime.Parse and sent as
            // yyyy-MM, so any day part is dropped.
            string url = "/BsSyServlet?zsxm=ZZS&swjgzzjgdm=" + nsrxx.NsrMain.Swjgzzjgdm + "&skssqz=" +
                 DateTime.Parse(checkInvalid.Skssqz).ToString("yyyy-MM") + "&czlx=" + checkInvalid.Czlx;
            var result1 = http.HttpGetM(url);
            // A reply mentioning both resultCode and errorSign decides the result directly:
            // success is true only for resultCode 000000, and msg stays unset.
            if (!string.IsNullOrEmpty(result1) && result1.Contains("resultCode") && result1.Contains("errorSign"))
            {
                dynamic dynmic = json.Deserializer<dynamic>(result1);
                result.success = dynmic.resultCode.Equals("000000") ? true : false;
                return result;
            }
            else
            {
                // Otherwise the decision is made locally: sccq is the last day of
                // ExtractionStartTime's month at the same time of day, reached by going to day 1,
                // adding a month and stepping back one day.
                DateTime scrq = nsrxx.ExtractionStartTime;
                DateTime sccq = scrq.AddDays(1 - scrq.Day).AddMonths(1).AddDays(-1);
                TimeSpan ts = sccq - scrq;
                // Fails only when fewer than 7 whole days remain and the taxpayer is a batch
                // declarer or has Nsrztdm 03; e.g. a start on the 25th of a 31-day month leaves 6
                // days and fails, while the 24th leaves 7 and passes.
                if (ts.Days < 7 && (nsrxx.nsrIsBatchDeclare == "Y" || this.nsrxx.Nsrztdm == "03"))
                {
                    result.success = false;
                    result.msg = "抽取时间:" + scrq.Date.ToString("yyyy-MM-dd") + "和" + sccq.Date.ToString("yyyy-MM-dd") + "跨度小于7天";
                    return result;
                }
                else
                {
                    result.success = true;
                    return result;
                }
            }
        }


        /// <summary>
        /// 判断是否是批量申报
        /// </summary>
        /// <param name="sbbzl"></param>
        /// <param name="sbrqq"></param>
        /// <param name="sbrqz"></param>
        /// <returns></returns>
        public bool CheckIsBatchDeclareZzs(string sbbzl, string sbrqq, string sbrqz)
        {
            return false;
        }

        #endregion
        /// <summary>
        /// 获取申报类型
        /// </summary>
        /// <returns></returns>
        public Result GetDecalreType()
        {
            // success is set to true on every path, including the no-permission case, an
            // unexpected home reply and any exception; only msg, set when ZZS is missing from the
            // list page, tells the outcomes apart.
            Result result = new Result();

            try
            {

                // The reply to this first ZZSLink post is not read.
                http.HttpPostM(this.token.Token_Key, "ZXYY", "增值税申报-申报初始化：点击增值税申报链接", token.loginModel.ZZSLink, "");

                var htmlzzs = http.HttpPostM(this.token.Token_Key, "ZXYY", "增值税申报-申报初始化：加载模块A HOMESERVLET", "/HomeServlet2", "");

                if (!string.IsNullOrEmpty(htmlzzs))
                {
                    dynamic res = json.Deserializer<dynamic>(htmlzzs);
                    // Accepts a home reply whose resultCode is numeric 0 or the string 00000; any
                    // other reply skips the role-menu and list requests and goes to the final
                    // success result.
                    if (res.resultCode == 0 || res.resultCode == "00000")
                    {

                        htmlzzs = http.HttpPostM(this.token.Token_Key, "ZXYY", "增值税申报-申报初始化：加载模块A ROLEMENU", "/ChrCHandler", "");

                        var htmlzzs1 = http.HttpPostM(this.token.Token_Key, "ZXYY", "增值税申报-申报初始化：增值税申报-进入纳税申报表列表", token.loginModel.ZZSLink, "");


                        // The list page is searched for the text ZZS; if it is absent, the
                        // no-permission msg is set.
                        if (htmlzzs1.Contains("ZZS"))
                        {
                            result.success = true;
                            return result;
                        }
                        else
                        {
                            result.success = true;
                            result.msg = "此纳税人没有增值税的申报权限";
                            return result;

                        }
                    }
                }
                result.success = true;
                return result;

            }
            catch (Exception ex)
            {
                result.success = true;
                return result;
            }

        }
    }
}
