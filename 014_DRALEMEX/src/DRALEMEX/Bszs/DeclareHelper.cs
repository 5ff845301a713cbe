/*
 * Builds and sends tax-declaration requests and keeps related data types. ModelToXml turns a model
 * into a root/body report XML, and SaveData sends it through SendService, which wraps the body in
 * a trans envelope, posts it and unwraps the data_value payload. DeclareData follows the same
 * SendService path for a batch declaration. SaveData and DeclareData map the reply text to an
 * AgentChannelResult code. The GetNsrInfo overloads read taxpayer registration info from the
 * logged-in identity and cache it in the static nsrdjinfo map keyed by taxpayer id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ERPShared;
using DRALEMEX.SQLOper;
using BraviVia;
using Alritec.Biz.Client;
namespace DRALEMEX.Bszs
{
    public class DeclareHelper
    {
        /// <summary>
        /// Process-wide cache of taxpayer info keyed by taxpayer id, shared by every GetNsrInfo
        /// overload; a plain Dictionary with no locking, so entries live until the process ends.
        /// </summary>
        public static Dictionary<string, TaxpayerResponse> nsrdjinfo = new Dictionary<string, TaxpayerResponse>();
        //模型转Xml
        public static string ModelToXml<T>(T model, string reportType)
        {
            string className = typeof(T).Name;
            // Element order in the body follows the order GetProperties returns, which reflection
            // does not guarantee to be declaration order.
            var getProperties = typeof(T).GetProperties();            // 获得此模型的公共属性
            string xml = "<root><body head=\"yes\">";
            for (int i = 0; i < getProperties.Length; i++)
            {
                var getProperty = getProperties[i];                   // 获取索引的属性
                var name = getProperty.Name;                          // 获取属性名
                // Every List<Hashtable> property is written as repeated row elements instead of
                // under its own property name.
                if (getProperty.PropertyType == typeof(List<Hashtable>))
                    name = "row";

                var value = getProperty.GetValue(model, null);        // 属性上的值
                var typeName = getProperty.PropertyType.Name;         // 获取属性类型
                var isNullable = typeName.Contains("Nullable");       // 是否是可空类型

                // Null values become an empty string, so a null property still produces an empty
                // element such as <A></A>.
                var val = "";
                if (isNullable)
                {
                    if (value != null)
                        val = value.ToString();
                }
                else
                {
                    if (value != null)
                        val = value.ToString();
                }
                if (getProperty.PropertyType == typeof(List<Hashtable>))
                {
                    // The list is iterated directly, so callers must not pass null here;
                    // RecordNsrInfo replaces null lists with empty ones for this reason.
                    List<Hashtable> htlist = value as List<Hashtable>;
                    foreach (Hashtable ht in htlist)
                    {
                        xml += "<" + name + ">";
                        foreach (string key in ht.Keys)
                        {
                            // Hashtable keys are used unescaped as element names and only the
                            // values are escaped; key order follows Hashtable enumeration, which
                            // is not defined.
                            xml += "<" + key + ">" + System.Security.SecurityElement.Escape(Convert.ToString(ht[key])) + "</" + key + ">";
                        }
                        xml += "</" + name + ">";
                    }
                }
                else
                    xml += "<" + name + ">" + System.Security.SecurityElement.Escape(val) + "</" + name + ">";
            }
            // The head block is appended after </body> but inside <root>; its markup comes from
            // UXmlHelper.HashToXml1.
            xml += "</body>";
            Hashtable headxml = new Hashtable();
            headxml.Add("bblx", "common");
            headxml.Add("bbbm", reportType);
            // sssqrq is stamped with today's local date in yyyyMMdd form at build time, not with
            // the tax period of the data.
            headxml.Add("sssqrq", DateTime.Now.ToString("yyyyMMdd"));
            xml += UXmlHelper.HashToXml1(headxml);
            xml += "</root>";
            return xml;
        }

        /// <summary>
        /// 报表类型替换
        /// </summary>
        /// <param name="strXml">中间的xml（有某些项属性需要手动减少）</param>
        /// <param name="oldstring">需要替换的属性</param>
        /// <returns></returns>
        public static string XmlSet(string strXml, string oldstring)
        {
            if (oldstring == null)
                return strXml;

            // The replacement spec is a ';'-separated list of old:new pairs, for example "a:b;c:d"
            // replaces every "a" with "b" and then every "c" with "d".
            string[] oldarry = oldstring.Split(';');
            foreach (string o in oldarry)
            {
                // Blank entries, such as the one left by a trailing ';', are skipped.
                if (string.IsNullOrWhiteSpace(o))
                    continue;
                string[] str = o.Split(':');
                // Replacements run in list order, so a later pair also sees text produced by an
                // earlier one.
                strXml = strXml.Replace(str[0], str[1]);
            }
            return strXml;
        }
        #region 标准911服务调用
        public static string SendService(BaseDto baseDto, string bodydata)
        {
            // The header fields and the body are inserted as-is, so bodydata must already be
            // well-formed XML. The tran_time getter is read here, and it returns the current time
            // on each read.
            string xmlRequest = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?><trans><head><ptbm>{0}</ptbm><nsrsbh>{1}</nsrsbh><tran_id>{2}</tran_id><tran_time>{3}</tran_time><org_id>{4}</org_id><shbm>{5}</shbm><user_id>{6}</user_id></head><body>{7}</body></trans>",
                baseDto.ptbm, baseDto.nsrsbh, baseDto.tran_id, baseDto.tran_time, baseDto.org_id, baseDto.shbm, baseDto.user_id, bodydata);

            // The Urlencode header value comes from UserMd5.Encrypt applied to the full request
            // XML joined with "_" and baseDto.time_stamp. time_stamp must be set by the caller,
            // because GetTimeStamp does not assign it.
            string urlEncode = UserMd5.Encrypt(xmlRequest + "_" + baseDto.time_stamp);

            // The request XML is placed unescaped inside data_value in the gateway wrapper.
            string xmlData = string.Format(@"<?xml version=""1.0"" encoding=""UTF-8""?>
<ns1:gateway xmlns:ns1=""http://www.chinatax.gov.cn/dataspec/"">
    <parameter_name>BUSSNESS_DATA</parameter_name>
    <data_value>{0}</data_value>
</ns1:gateway>", xmlRequest);


            //发送
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem()
            {
                URL = baseDto.serviceAddress,//URL
                Method = "post",
                Postdata = xmlData  //Post数据
            };
            item.Header.Add("Urlencode", urlEncode);
            item.Header.Add("time_stamp", baseDto.time_stamp);
            item.Header.Add("app_id", baseDto.app_id);
            item.ContentType = "application/xml;charset=utf-8";
            HttpResult result = http.GetHtml(item);
            string str = result.Html;
            // Only the first data_value pair in the reply is used.
            int start = str.IndexOf("<data_value>");
            int end = str.IndexOf("</data_value>");
            // If the reply has no data_value pair, the raw response text is returned, and callers
            // then search that text for their markers.
            if (start < 0 || end < start)
                return str;
            // The substring starts at the opening tag, so the Replace calls strip both tags;
            // HtmlDecode then turns entities such as &lt; back into markup.
            string xml = str.Substring(start, end - start).Replace("<data_value>", "").Replace("</data_value>", "");
            xml = System.Web.HttpUtility.HtmlDecode(xml);
            return xml;
        }
        #endregion

        /// <summary>
        /// 获取登录信息
        /// </summary>
        /// <param name="baseDto"></param>
        /// <returns></returns>
        public static TaxpayerResponse GetNsrInfo(BaseDto baseDto)
        {
            // This overload looks up the id as given, without upper-casing it, and does not check
            // identity or password.
            if (nsrdjinfo.ContainsKey(baseDto.nsrsbh))
                return nsrdjinfo[baseDto.nsrsbh];

            // Returns null when the login has no TaxPayerInf; nothing is cached in that case.
            TaxpayerResponse nsrInfo = null;

            if (UserIdentityManager.Instance().LoginParam.TaxPayerInf != null)
            {
                nsrInfo = UserIdentityManager.Instance().LoginParam.TaxPayerInf.DjTaxmlInfo;
                // The loop body runs at most once. It caches the result only when swjgMLS has at
                // least one entry, and the cache key is the id inside the info object, not
                // baseDto.nsrsbh.
                foreach (KeyValuePair<string, TaxpayerResponse> item in nsrInfo.swjgMLS)
                {
                    nsrdjinfo.Add(nsrInfo.swsxFormValue.nsrsbh, nsrInfo);
                    break;
                }
            }

            // The info is returned even when it was not cached.
            return nsrInfo;
        }

        public static TaxpayerResponse GetNsrInfo(string nsrsbh)
        {
            // Passes empty identity and password, so a cached entry is reused only if it was
            // stored with empty values.
            return GetNsrInfo(nsrsbh, "", "");
        }

        /// <summary>
        /// 获取登录信息，根据身份和密码
        /// </summary>
        /// <param name="nsrsbh"></param>
        /// <param name="sfxx"></param>
        /// <param name="mmxx"></param>
        /// <returns></returns>
        public static TaxpayerResponse GetNsrInfo(string nsrsbh, string sfxx, string mmxx)
        {
            // Ids are upper-cased before the cache lookup, so "abc" and "ABC" share one entry.
            nsrsbh = nsrsbh.ToUpper();

            // A cached entry is reused only when both the identity number and the password match
            // the ones stored on it.
            if (nsrdjinfo.ContainsKey(nsrsbh) && nsrdjinfo[nsrsbh].swsxFormValue.sfzjhm == sfxx && nsrdjinfo[nsrsbh].swsxFormValue.mm == mmxx)
            {
                return nsrdjinfo[nsrsbh];
            }
            TaxpayerResponse nsrInfo = null;

            if (UserIdentityManager.Instance().LoginParam.TaxMainInf != null)
            {
                // Unlike the BaseDto overload, this one reads TaxMainInf, and it writes the
                // identity and password into the shared DjTaxmlInfo object itself.
                nsrInfo = UserIdentityManager.Instance().LoginParam.TaxMainInf.DjTaxmlInfo;
                nsrInfo.swsxFormValue.sfzjhm = sfxx;
                nsrInfo.swsxFormValue.mm = mmxx;
                // The loop body runs at most once and only when swjgMLS is non-empty. It inserts
                // or overwrites the entry under the object's own nsrsbh, which may differ from the
                // upper-cased argument.
                foreach (KeyValuePair<string, TaxpayerResponse> item in nsrInfo.swjgMLS)
                {
                    if (nsrdjinfo.ContainsKey(nsrInfo.swsxFormValue.nsrsbh))
                        nsrdjinfo[nsrInfo.swsxFormValue.nsrsbh] = nsrInfo;
                    else
                        nsrdjinfo.Add(nsrInfo.swsxFormValue.nsrsbh, nsrInfo);

                    break;
                }
            }

            // Returns null when the login has no TaxMainInf.
            return nsrInfo;
        }


        /// <summary>
        /// 保存调用的系统服务
        /// </summary>
        /// <param name="baseDto">基本信息</param>
        /// <param name="saveXml">要保存的数据包含头部（<root><body></body><w_sbblx>sb</w_sbblx></root>）</param>
        /// <returns>网络验证错误、验证码错误、报表数据保存失败</returns>
        public static AgentChannelResult SaveData(BaseDto baseDto, string saveXml)
        {
            // Starts as a failure; every branch below replaces it.
            AgentChannelResult result = new AgentChannelResult() { rtnCode = ConstCode.ExecFailCode };
            // The saveXml is embedded unescaped inside bbdata, and the sign comes from
            // baseDto.GetSign.
            string bodydataContent = @"<request_time>" + baseDto.tran_time + @"</request_time>
            <nsrsbh>" + baseDto.nsrsbh + @"</nsrsbh>
            <dllx>" + ConstCode.dllx + @"</dllx>
            <bbdata>" + saveXml + @"</bbdata>
            <sign>" + baseDto.GetSign() + @"</sign>";
            string bodydata = @"<business_data Service=""SAVEBBQT"" version=""1.0"">" + bodydataContent + @"</business_data>";
            // SAVEBBQT is the service name for saving report data.
            string xml = SendService(baseDto, bodydata);
            //验证成功
            if (xml.Contains("<tx_result>SUCCESS</tx_result>"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.SuccessCode
                };
            }
            //网络验证信息错误
            else if (xml.Contains("网络验证信息错误"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.LockAccountCode,
                    msg = "网络验证错误(" + xml + ")"
                };
            }
            //验证码错误
            else if (xml.Contains("验证码已过期或未获取！"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.ImgValidateError,
                    msg = "验证码错误(" + xml + ")"
                };
            }
            else
            {
                // Any other reply is a save failure, and the raw reply text is kept in msg.
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.ExecFailCode,
                    msg = "报表数据保存失败(" + xml + ")"
                };
            }
            return result;
        }

        /// <summary>
        /// 申报数据（可以只是申报了主表也可以综合申报）
        /// </summary>
        /// <param name="baseDto">基础对象</param>
        /// <param name="senddata">申报数据</param>
        /// <returns>网络验证错误、验证码错误、批量申报接口出错！、申报成功、申报失败</returns>
        public static AgentChannelResult DeclareData(BaseDto baseDto, DeclareSend senddata)
        {
            AgentChannelResult result = new AgentChannelResult() { rtnCode = ConstCode.ExecFailCode };
            string bssblx = "";
            // The bssblx attribute, which holds the escaped value of ConstCode.bssblx911, is added
            // only when the client code equals version911Client; otherwise the string stays empty.
            if (ConstCode.Code_Client == ConstCode.version911Client) bssblx = " bssblx=\"" + System.Security.SecurityElement.Escape(Convert.ToString(ConstCode.bssblx911)) + "\"";
            // Each DeclareSend value is escaped into an attribute. A null value leaves the
            // attribute empty, because SecurityElement.Escape returns null for null. skufs, sfqsck
            // and kkfs are fixed. yzpzzl joins ConstCode.yzpzzl with the form's code.
            string saveXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><data><data-row nsrsbh=\"" + System.Security.SecurityElement.Escape(senddata.nsrsbh) + "\" nsrmc=\"" + System.Security.SecurityElement.Escape(senddata.nsrmc) + "\" skufs=\"1\" sfqsck=\"N\" skssqq=\"" + System.Security.SecurityElement.Escape(senddata.skssqq) + "\" skssqz=\"" + System.Security.SecurityElement.Escape(senddata.skssqz) + "\" djxh=\"" + System.Security.SecurityElement.Escape(senddata.djxh) + "\" zjhm=\"" + System.Security.SecurityElement.Escape(senddata.zjhm) + "\" yzpzzl=\"" + System.Security.SecurityElement.Escape(ConstCode.yzpzzl + "" + senddata.yzpzzldm) + "\" kkfs=\"1\"" + bssblx + "></data-row></data>";
            string bodydataContent = @"<request_time>" + baseDto.tran_time + @"</request_time>
                        <nsrsbh>" + baseDto.nsrsbh + @"</nsrsbh>
                        <dllx>" + ConstCode.dllx + @"</dllx>
                        <bbdata>" + saveXml + @"</bbdata>
                        <sign>" + baseDto.GetSign() + @"</sign>";
            // DCLSKS_BATCH is the batch declaration service; the envelope matches the one used in
            // SaveData.
            string bodydata = @"<business_data Service=""DCLSKS_BATCH"" version=""1.0"">" + bodydataContent + @"</business_data>";
            string xml = SendService(baseDto, bodydata);
            //验证成功
            if (xml.Contains("<tx_result>SUCCESS</tx_result>"))
            {
                AgentChannelResult2 result2 = null;
                try
                {
                    // Tries to read the reply as JSON into AgentChannelResult2; a JsonException is
                    // caught and leaves result2 null.
                    result2 = JsonConvert.DeserializeObject<AgentChannelResult2>(xml);
                }
                catch (JsonException)
                {
                }
                // When no object can be parsed from the reply, a plain success result is used.
                if (result2 == null) //申报成功的返回结果和其他的不一样
                {
                    result2 = new AgentChannelResult2()
                    {
                        rtnCode = ConstCode.SuccessCode
                    };
                }
                result = result2;
            }
            //网络验证信息错误
            else if (xml.Contains("网络验证信息错误"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.LockAccountCode,
                    msg = "网络验证错误(" + xml + ")"
                };
            }
            //验证码错误
            else if (xml.Contains("验证码已过期或未获取！"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.ImgValidateError,
                    msg = "验证码错误(" + xml + ")"
                };
            }
            else if (xml.Contains("批量申报接口出错！"))
            {
                result = new AgentChannelResult()
                {
                    rtnCode = ConstCode.ExecFailCode,
                    msg = "批量申报接口出错！(" + xml + ")"
                };
            }
            else if (xml.Contains("1117"))
            {
                result = new AgentChannelResult2()
                {
                    rtnCode = ConstCode.ExecFailCode,
                    msg = "当前为收款期前，不允许提前申报！(" + xml + ")"
                };
            }
            else
            {
                AgentChannelResult2 result2 = null;
                try
                {
                    // Replies with no known marker may still be JSON carrying their own code.
                    result2 = JsonConvert.DeserializeObject<AgentChannelResult2>(xml);
                }
                catch (JsonException)
                {
                }
                //申报成功
                if (result2 != null && "0000000000".Equals(result2.rtnCode))
                {
                    result = result2;
                }
                else
                {
                    result = new AgentChannelResult()
                    {
                        rtnCode = ConstCode.ExecFailCode,
                        msg = (result2 != null && result2.msg != null) ? result2.msg : xml
                    };
                }
            }
            return result;
        }


        /// <summary>
        /// 调用的系统服务(财务报表)
        /// </summary>
        /// <param name="nsrInfo"></param>
        /// <param name="baseDto"></param>
        /// <param name="declareNature"></param>
        /// <returns></returns>
        public static Result GetFjsQcData(TaxpayerResponse nsrInfo, BaseDto baseDto, DeclareNature declareNature)
        {
            // Any DeclareNature other than qy or kjs returns this empty Result.
            Result result = new Result();
            if (declareNature == DeclareNature.qy)
            {
                result = QyCwbbReport.GetFjsQcData(nsrInfo, baseDto);
            }
            else if (declareNature == DeclareNature.kjs)
            {
                result = KjsCwbbReport.GetFjsQcData(nsrInfo, baseDto);
            }
            return result;
        }

        /// <summary>
        /// 录入纳税人基本信息
        /// </summary>
        /// <param name="baseDto">基础信息</param>
        /// <param name="nsrInfoBan">纳税人基本信息</param>
        /// <returns>网络验证错误、验证码错误、录入纳税人基本信息失败、录入纳税人基本信息成功</returns>
        public static AgentChannelResult RecordNsrInfo(BaseDto baseDto, nsrInfoBan nsrInfoBan)
        {
            // Null list properties are replaced with empty lists below because ModelToXml iterates
            // each List<Hashtable> property directly.
            AgentChannelResult result2 = new AgentChannelResult();

            if (nsrInfoBan.gzSwry2 == null)
                nsrInfoBan.gzSwry2 = new List<Hashtable>();
            if (nsrInfoBan.jytSwry2 == null)
                nsrInfoBan.jytSwry2 = new List<Hashtable>();
            if (nsrInfoBan.jyzzSwry == null)
                nsrInfoBan.jyzzSwry = new List<Hashtable>();
            if (nsrInfoBan.jyzzTy == null)
                nsrInfoBan.jyzzTy = new List<Hashtable>();
            if (nsrInfoBan.jyzzHb == null)
                nsrInfoBan.jyzzHb = new List<Hashtable>();
            if (nsrInfoBan.gdry == null)
                nsrInfoBan.gdry = new List<Hashtable>();
            if (nsrInfoBan.tzjgry == null)
                nsrInfoBan.tzjgry = new List<Hashtable>();

            // Report type "102" goes into the head block as bbbm.
            string saveXml = DeclareHelper.ModelToXml<nsrInfoBan>(nsrInfoBan, "102");

            AgentChannelResult result = DeclareHelper.SaveData(baseDto, saveXml);

            // Only ExecFailCode is wrapped with the base-info failure prefix. Success,
            // LockAccountCode and ImgValidateError results from SaveData are returned unchanged.
            if (result.rtnCode == ConstCode.ExecFailCode)
            {
                result2 = new AgentChannelResult()
                {
                    rtnCode = ConstCode.ExecFailCode,
                    msg = "录入纳税人基本信息失败（" + result.msg + "）"
                };
            }
            else
                result2 = result;

            return result2;
        }
    }

    /// <summary>
    /// Holds the header values and the endpoint settings that SendService puts into each request.
    /// </summary>
    public class BaseDto
    {
        /// <summary>
        /// 交易ID
        /// </summary>
        private string _tran_id;

        /// <summary>
        /// 目标营业网点代码
        /// </summary>
        private string _org_id = ConstCode.OrgCode511;
        /// <summary>
        /// 识别码
        /// </summary>
        private string _shbm = ConstCode.ShbmQyUkey;
        /// <summary>
        /// 用户代码
        /// </summary>
        private string _user_id = ConstCode.UserIdQyUKEY;

        public BaseDto()
        {
            // The 911 client uses a different org code; any other client keeps the OrgCode511
            // default.
            if (ConstCode.Code_Client == ConstCode.version911Client) _org_id = ConstCode.OrgCode508c;
        }

        /// <summary>
        /// 交易ID
        /// </summary>
        public string tran_id
        {
            get
            {
                // Generated lazily and then kept, so an instance reused past midnight keeps the
                // earlier date.
                if (string.IsNullOrWhiteSpace(_tran_id))
                {
                    // The result is eight date digits followed by tran_seq, for example a yyyyMMdd
                    // date plus "000000", giving 14 characters.
                    _tran_id = DateTime.Now.ToString("yyyyMMdd") + tran_seq;
                }
                return _tran_id;
            }
            set { _tran_id = value; }
        }
        /// <summary>
        /// 交易ID后六位
        /// </summary>
        public string tran_seq
        {
            get
            {
                // The sequence part is constant, so every instance that creates an id on the same
                // day gets the same tran_id.
                return "000000";
            }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string tran_time
        {
            get
            {
                // Recomputed on every read, so two reads within one request can differ by a
                // second.
                return DateTime.Now.ToString("yyyyMMddHHmmss");
            }
        }
        /// <summary>
        /// 目标营业网点代码
        /// </summary>
        public string org_id
        {
            get { return _org_id; }
            set { _org_id = value; }
        }
        /// <summary>
        /// 识别码
        /// </summary>
        public string shbm
        {
            get { return _shbm; }
            set { _shbm = value; }
        }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public string time_stamp { get; set; }

        /// <summary>
        /// 服务地址
        /// </summary>
        public string serviceAddress { get; set; }

        /// <summary>
        /// 应用标识
        /// </summary>
        public string app_id { get; set; }

        /// <summary>
        /// 取得当前时间time_stamp
        /// </summary>
        /// <returns></returns>
        public virtual long GetTimeStamp()
        {
            long _time_stamp = 0;
            DateTime thisTime = DateTime.Now;
            // Counts milliseconds from 1970-01-01 08:00 on the local clock, for example 08:00:01
            // on that day gives 1000. A clock set earlier than that would give a negative value.
            DateTime sameTime = new DateTime(1970, 1, 1, 8, 0, 0);
            TimeSpan ts = thisTime - sameTime;
            _time_stamp = (long)ts.TotalMilliseconds;
            return _time_stamp;
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }
        /// <summary>
        /// 接口标识（固定GC03）
        /// </summary>
        public string ptbm { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string company { get; set; }
    }

    /// <summary>
    /// Result type returned by SaveData, DeclareData and RecordNsrInfo; rtnCode holds one of the
    /// ConstCode codes.
    /// </summary>
    public class AgentChannelResult
    {
        private string _rtnCode;

        private string _msg;

        public string rtnCode
        {
            get { return _rtnCode; }
            set { _rtnCode = value; }
        }

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }

    /// <summary>
    /// Same shape as AgentChannelResult, except msg is a string-to-string dictionary instead of a
    /// single text.
    /// </summary>
    public class TempChannelResult
    {
        private string _rtnCode;

        private Dictionary<string, string> _msg;

        public string rtnCode
        {
            get { return _rtnCode; }
            set { _rtnCode = value; }
        }

        public Dictionary<string, string> msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }

    /// <summary>
    /// Used as the JSON target for DeclareData replies; kkfs is filled only when the reply JSON
    /// carries that field.
    /// </summary>
    public class AgentChannelResult2 : AgentChannelResult
    {
        private string _kkfs;

        public string kkfs
        {
            get { return _kkfs; }
            set { _kkfs = value; }
        }
    }

    /// <summary>
    /// Adds sfzgpb on top of the base code and message.
    /// </summary>
    public class AgentChannelResult3 : AgentChannelResult
    {
        private string _sfzgpb;

        public string sfzgpb
        {
            get { return _sfzgpb; }
            set { _sfzgpb = value; }
        }
    }

    /// <summary>
    /// 申报数据传输类
    /// </summary>
    public class DeclareSend
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        private string _nsrsbh;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        private string _nsrmc;

        /// <summary>
        /// 登记序号
        /// </summary>
        private string _djxh;

        /// <summary>
        /// 纳税人身份证件号
        /// </summary>
        private string _zjhm;

        /// <summary>
        /// 税款所属期起
        /// </summary>
        private string _skssqq;

        /// <summary>
        /// 税款所属期止
        /// </summary>
        private string _skssqz;

        ///<summary>
        ///凭证种类代码
        /// </summary>
        private string _yzpzzldm;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh
        {
            get { return _djxh; }
            set { _djxh = value; }
        }
        /// <summary>
        /// 纳税人身份证件号
        /// </summary>
        public string zjhm
        {
            get { return _zjhm; }
            set { _zjhm = value; }
        }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq
        {
            get { return _skssqq; }
            set { _skssqq = value; }
        }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string skssqz
        {
            get { return _skssqz; }
            set { _skssqz = value; }
        }

        ///<summary>
        /// 凭证种类代码
        /// </summary>
        public string yzpzzldm
        {
            get { return _yzpzzldm; }
            set { _yzpzzldm = value; }
        }
    }

    /// <summary>
    /// 企业会计报表
    /// </summary>
    public class CwbbXqyDto
    {
        /// <summary>
        /// Both parts stay null until set; nothing in this type builds them.
        /// </summary>
        private syxqyzcfzb _syxqyzcfzb;
        private IncomeStatement _syxqylrb;

        /// <summary>
        /// 企业会计报表资产负债表
        /// </summary>
        public syxqyzcfzb syxqyzcfzb
        {
            get { return _syxqyzcfzb; }
            set { _syxqyzcfzb = value; }
        }
        /// <summary>
        /// 企业会计报表利润表
        /// </summary>
        public IncomeStatement syxqylrb
        {
            get { return _syxqylrb; }
            set { _syxqylrb = value; }
        }
    }
    /// <summary>
    /// 企业会计报表小企业利润表+小企业现金流量表
    /// </summary>
    public class CwbbXqyTDto
    {
        /// <summary>
        /// Same as CwbbXqyDto with a cash flow statement added.
        /// </summary>
        private syxqyzcfzb _syxqyzcfzb;
        private IncomeStatement _syxqylrb;
        private CashFlowStatement _syxqyxjllb;

        /// <summary>
        /// 企业会计报表资产负债表
        /// </summary>
        public syxqyzcfzb syxqyzcfzb
        {
            get { return _syxqyzcfzb; }
            set { _syxqyzcfzb = value; }
        }
        /// <summary>
        /// 企业会计报表利润表
        /// </summary>
        public IncomeStatement syxqylrb
        {
            get { return _syxqylrb; }
            set { _syxqylrb = value; }
        }
        /// <summary>
        /// 企业会计报表现金流量表
        /// </summary>
        public CashFlowStatement syxqyxjllb
        {
            get { return _syxqyxjllb; }
            set { _syxqyxjllb = value; }
        }
    }

    /// <summary>
    /// 小企业资产负债表
    /// </summary>
    public class syxqyzcfzb
    {
        /// <summary>
        /// Pairs the taxpayer header with the balance sheet rows; either part may be null until
        /// assigned.
        /// </summary>
        private nsrxxForm1Xqy _nsrxxForm1;
        private List<BalanceSheetAssetLine> _syxqyzcfzbGrid;

        /// <summary>
        /// 纳税人基本信息
        /// </summary>
        public nsrxxForm1Xqy nsrxxForm1
        {
            get { return _nsrxxForm1; }
            set { _nsrxxForm1 = value; }
        }
        /// <summary>
        /// 资产负债表
        /// </summary>
        public List<BalanceSheetAssetLine> syxqyzcfzbGrid
        {
            get { return _syxqyzcfzbGrid; }
            set { _syxqyzcfzbGrid = value; }
        }
    }

    /// <summary>
    /// 纳税人基本信息
    /// </summary>
    public class nsrxxForm1Xqy
    {
        /// <summary>
        /// All values are kept as strings; dates such as bsrq and the period bounds are not parsed
        /// or checked here.
        /// </summary>
        private string _nsrsbh;
        private string _djxh;
        private string _zjhm;
        private string _nsrmc;
        private string _bsrq;
        private string _skssqq;
        private string _skssqz;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh
        {
            get { return _djxh; }
            set { _djxh = value; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string zjhm
        {
            get { return _zjhm; }
            set { _zjhm = value; }
        }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        /// <summary>
        /// 报送日期
        /// </summary>
        public string bsrq
        {
            get { return _bsrq; }
            set { _bsrq = value; }
        }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq
        {
            get { return _skssqq; }
            set { _skssqq = value; }
        }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string skssqz
        {
            get { return _skssqz; }
            set { _skssqz = value; }
        }
    }
}
