/*
 * Fills and submits a GRSDS_GTGSH declaration form over HTTP for one login. GetNeededInformation
 * copies the values in data into the C*_6 and C*_7 fields and returns a property dictionary that
 * carries them as code|value keys. SaveData posts the same fields; in nationwide mode it first
 * replaces them from a JSON call and stores the serialized filler in BSZSConfig.APIJson.
 * ConfirmDeclare posts a query and, in nationwide mode, reruns SaveData until the confirm data
 * loads or the retry count runs out. The C fields, cookieStringG and data are shared state, so
 * outside nationwide mode GetNeededInformation has to run before the posting methods, or they post
 * empty values.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using HtmlAgilityPack;

using IxlaRo;
namespace DRALEMEX.Bszs
{
    public class IndividualIndustryHttpFiller
    {

        /// <summary>
        /// Login whose Swjgzzjgdm, BBMC and file paths appear in logs, post bodies and file reads
        /// and writes.
        /// </summary>
        private LoginInfo loginInfo;
        /// <summary>
        /// Declaration data that supplies the form values and is updated in place with the save and
        /// confirm states (R_SAVESTATE, R_CONFIRMSTATE).
        /// </summary>
        private DeclareTaxFillerData data;

        /// <summary>
        /// Built once in the constructor for type GRSDS; it supplies the declaration URL and
        /// performs every POST.
        /// </summary>
        private HttpHelper httpHelper;
        /// <summary>
        /// Raw data.loginStr, captured by getLoginCookie and passed to the nationwide
        /// getMethodResult call in ConfirmDeclare.
        /// </summary>
        private string cookieStringG;

        /// <summary>
        /// Form values named by row and column. GetNeededInformation fills them, or the JSON call
        /// in nationwide SaveData does, and they are read when the post bodies are built. Each maps
        /// to one fixed form code; for example, C7_6 is sent as 0FA30BC3.
        /// </summary>
        private string C7_6, C8_6, C9_6, C13_6, C14_6, C15_6, C16_6, C17_6, C18_6, C19_6, C20_6, C21_6, C22_6, C23_6, C24_6, C25_6, C26_6,
            C7_7, C8_7, C9_7, C10_7, C11_7, C12_7, C15_7, C16_7, C17_7, C18_7, C19_7, C20_7, C21_7, C22_7, C23_7, C24_7, C25_7, C26_7;

        /// <summary>
        /// Only stores its arguments and builds the HttpHelper; no request is made until a public
        /// method runs.
        /// </summary>
        public IndividualIndustryHttpFiller(LoginInfo loginInfo, DeclareTaxFillerData data)
        {
            this.loginInfo = loginInfo;
            this.httpHelper = new HttpHelper(loginInfo, DRALEMEX.Bszs.SbType.GRSDS);
            this.data = data;
        
        }

        /// <summary>
        /// Collects the form values and returns the stored property dictionary for this login, with
        /// personal and contact keys removed and one code|value entry added for each form field.
        /// </summary>
        public Dictionary<string, string> GetNeededInformation()
        {

            // Same opening sequence as SaveData: fetch the session cookie, then post the basic
            // declaration info. The confirm-state query at the end also sets the save and confirm
            // states on data in nationwide mode.
            string loginCookie = this.getLoginCookie();
            string basicInfoPage = this.getDeclareBasicInfo(loginCookie);
            string basicDataDo = this.packageDeclareTbData();
            string confirmPageState = this.getConfirmPageState(loginCookie);
            bool confirmState = this.getConfirmState(loginCookie);


            // Loads the stored property dictionary for this login and the GRSDS_GTGSH item; this
            // same instance is changed and returned.
            Dictionary<string, string> dic = FileUtils.readIndustryLoginPropertyDic(loginInfo, DRALEMEX.Inf.ZsxmConfigs.GRSDS_GTGSH);


            DeclareTaxFillerData dataRes = data;
            RunLog.getInstance().logInfoMessage(this.loginInfo.Swjgzzjgdm + "::" + this.loginInfo.BBMC + "::每次下载采集数据完成::[税款属期起-止]::" + this.data.skssqq + "-" + this.data.skssqz);

            // dicFirst is the same object as dic, so the removals below change the returned
            // dictionary; removing a key that is not present does nothing.
            Dictionary<string, string> dicFirst = dic;

            dicFirst.Remove(IndividualIndustrySDSKey.cjrdmc);
            dicFirst.Remove(IndividualIndustrySDSKey.cjrzjlx);
            dicFirst.Remove(IndividualIndustrySDSKey.cjrzjhm);
            dicFirst.Remove(IndividualIndustrySDSKey.djzclx);
            dicFirst.Remove(IndividualIndustrySDSKey.fddbrmc);
            dicFirst.Remove(IndividualIndustrySDSKey.fddbrzjlx);
            dicFirst.Remove(IndividualIndustrySDSKey.fddbrzjhm);
            dicFirst.Remove(IndividualIndustrySDSKey.cwfzrmc);
            dicFirst.Remove(IndividualIndustrySDSKey.cwfzrzjlx);
            dicFirst.Remove(IndividualIndustrySDSKey.cwfzrzjhm);
            dicFirst.Remove(IndividualIndustrySDSKey.fddbrsjhm);
            dicFirst.Remove(IndividualIndustrySDSKey.cwfzrsjhm);
            dicFirst.Remove(IndividualIndustrySDSKey.sfCjfHz);
            dicFirst.Remove(IndividualIndustrySDSKey.sfzxdjzgsdswjglj);
            dicFirst.Remove(IndividualIndustrySDSKey.cjrzgswjlx);

            #region def doubc8

            // decimal.Parse uses the current culture and throws on null or bad text, in which case
            // dt8 stays 0. For example, def "abc" gives C13_6 "0", while "12.50" gives "12.50".
            decimal dt8 = 0;
            try
            {
                dt8 = decimal.Parse(dataRes.def);
            }
            catch
            {

            }
            #endregion

            #region ghd doubc8

            // Same fallback to 0 for ghd, which feeds C14_6.
            decimal dt9 = 0;
            try
            {
                dt9 = decimal.Parse(dataRes.ghd);
            }
            catch
            {

            }
            #endregion

            #region di doubc8

            // Same fallback to 0 for di, which feeds C22_6.
            decimal dt12 = 0;
            try
            {
                dt12 = decimal.Parse(dataRes.di);
            }
            catch
            {

            }
            #endregion

            #region jv doubc8

            // jv7 through jv22 map in order to C7_7..C12_7 and then C15_7..C24_7. Each parse has
            // its own catch, so one bad value zeroes only its own field.
            decimal dt17 = 0, dt18 = 0, dt19 = 0, dt20 = 0, dt21 = 0, dt22 = 0, dt23 = 0, dt24 = 0, dt25 = 0,
                dt26 = 0, dt27 = 0, dt28 = 0, dt29 = 0, dt30 = 0, dt31 = 0, dt32 = 0;
            try
            {
                try { dt17 = decimal.Parse(dataRes.jv7); } catch { }
                try { dt18 = decimal.Parse(dataRes.jv8); } catch { }
                try { dt19 = decimal.Parse(dataRes.jv9); } catch { }
                try { dt20 = decimal.Parse(dataRes.jv10); } catch { }
                try { dt21 = decimal.Parse(dataRes.jv11); } catch { }
                try { dt22 = decimal.Parse(dataRes.jv12); } catch { }
                try { dt23 = decimal.Parse(dataRes.jv13); } catch { }
                try { dt24 = decimal.Parse(dataRes.jv14); } catch { }
                try { dt25 = decimal.Parse(dataRes.jv15); } catch { }
                try { dt26 = decimal.Parse(dataRes.jv16); } catch { }
                try { dt27 = decimal.Parse(dataRes.jv17); } catch { }
                try { dt28 = decimal.Parse(dataRes.jv18); } catch { }
                try { dt29 = decimal.Parse(dataRes.jv19); } catch { }
                try { dt30 = decimal.Parse(dataRes.jv20); } catch { }
                try { dt31 = decimal.Parse(dataRes.jv21); } catch { }
                try { dt32 = decimal.Parse(dataRes.jv22); } catch { }

            }
            catch
            {

            }
            #endregion

            // Unparsed fields are trimmed as they are, so a null value here throws
            // NullReferenceException out of the method, unlike the parsed fields, which fall back
            // to 0.
            this.C7_6 = dataRes.cka1.Trim();
            this.C8_6 = dataRes.ckb1.Trim();
            this.C9_6 = dataRes.ckc1.Trim();
            this.C13_6 = dt8.ToString().Trim();
            this.C14_6 = dt9.ToString().Trim();
            this.C15_6 = dataRes.skp1.Trim();
            this.C16_6 = dataRes.skq1.Trim();
            this.C17_6 = dataRes.skr1.Trim();
            this.C18_6 = dataRes.sks1.Trim();
            this.C19_6 = dataRes.skt1.Trim();
            this.C20_6 = dataRes.sku1.Trim();
            this.C21_6 = dataRes.skv1.Trim();
            this.C22_6 = dt12.ToString().Trim();
            this.C23_6 = dataRes.skx1.Trim();
            this.C24_6 = dataRes.sky1.Trim();
            this.C25_6 = dataRes.skz1.Trim();
            this.C26_6 = dataRes.ska2.Trim();
            this.C7_7 = dt17.ToString().Trim();
            this.C8_7 = dt18.ToString().Trim();
            this.C9_7 = dt19.ToString().Trim();
            this.C10_7 = dt20.ToString().Trim();
            this.C11_7 = dt21.ToString().Trim();
            this.C12_7 = dt22.ToString().Trim();
            this.C15_7 = dt23.ToString().Trim();
            this.C16_7 = dt24.ToString().Trim();
            this.C17_7 = dt25.ToString().Trim();
            this.C18_7 = dt26.ToString().Trim();
            this.C19_7 = dt27.ToString().Trim();
            this.C20_7 = dt28.ToString().Trim();
            this.C21_7 = dt29.ToString().Trim();
            this.C22_7 = dt30.ToString().Trim();
            this.C23_7 = dt31.ToString().Trim();
            this.C24_7 = dt32.ToString().Trim();
            // skt2 and sij are copied untrimmed; a null stays null and is concatenated as empty
            // text in the post bodies.
            this.C25_7 = dataRes.skt2;
            this.C26_7 = dataRes.sij;


            // Each entry uses the key "code|value" and the bare code as its value; for example,
            // dt8 = 12.50 gives the key "<code>|12.50". Dictionary.Add throws ArgumentException if
            // the loaded dictionary already holds that key.
            dic.Add(DRALEMEX.Inf.CjsKjxsKey.zB101010107_6BDSeJSE + "|" + dt8, DRALEMEX.Inf.CjsKjxsKey.zB101010107_6BDSeJSE + "");
            dic.Add(DRALEMEX.Inf.CjsKjxsKey.zB101010107_6BHSeJSE + "|" + dt9, DRALEMEX.Inf.CjsKjxsKey.zB101010107_6BHSeJSE + "");
            dic.Add(DRALEMEX.Inf.CjsKjxsKey.zB101010801_6ZWSeJSE + "|" + dt12, DRALEMEX.Inf.CjsKjxsKey.zB101010801_6ZWSeJSE + "");

            // Each form code is paired with its C field in the same order as in the post bodies of
            // SaveData and ConfirmDeclare, so a new field must be added in all three places.
            dic.Add("0FA30BC3|" + this.C7_6, "0FA30BC3");
            dic.Add("A4e22108|" + this.C8_6, "A4e22108");
            dic.Add("U8CB5946|" + this.C9_6, "U8CB5946");
            dic.Add("Pecb086c|" + this.C13_6, "Pecb086c");
            dic.Add("X431ed16|" + this.C14_6, "X431ed16");
            dic.Add("N5731bd3|" + this.C15_6, "N5731bd3");
            dic.Add("N32a3fb1|" + this.C16_6, "N32a3fb1");
            dic.Add("B49bb410|" + this.C17_6, "B49bb410");
            dic.Add("T5c3590f|" + this.C18_6, "T5c3590f");
            dic.Add("ef72a0b1|" + this.C19_6, "ef72a0b1");
            dic.Add("S08e6b78|" + this.C20_6, "S08e6b78");
            dic.Add("Ad4dafdb|" + this.C21_6, "Ad4dafdb");
            dic.Add("Z7a57ae6|" + this.C22_6, "Z7a57ae6");
            dic.Add("K824d612|" + this.C23_6, "K824d612");
            dic.Add("p73e65bf|" + this.C24_6, "p73e65bf");
            dic.Add("F4a32496|" + this.C25_6, "F4a32496");
            dic.Add("L3e0e044|" + this.C26_6, "L3e0e044");

            dic.Add("db75fd63|" + this.C7_7, "db75fd63");
            dic.Add("S1095324|" + this.C8_7, "S1095324");
            dic.Add("Aa0f3921|" + this.C9_7, "Aa0f3921");
            dic.Add("Ca6fa40c|" + this.C10_7, "Ca6fa40c");
            dic.Add("I3631f2a|" + this.C11_7, "I3631f2a");
            dic.Add("Y817d1da|" + this.C12_7, "Y817d1da");
            dic.Add("U33560a6|" + this.C15_7, "U33560a6");
            dic.Add("f280c1d2|" + this.C16_7, "f280c1d2");
            dic.Add("A34171be|" + this.C17_7, "A34171be");
            dic.Add("T8ff847b|" + this.C18_7, "T8ff847b");
            dic.Add("P3437f55|" + this.C19_7, "P3437f55");
            dic.Add("U76ad9c1|" + this.C20_7, "U76ad9c1");
            dic.Add("k991a4b5|" + this.C21_7, "k991a4b5");
            dic.Add("nc0da22f|" + this.C22_7, "nc0da22f");
            dic.Add("ccd96dc8|" + this.C23_7, "ccd96dc8");
            dic.Add("C7df1971|" + this.C24_7, "C7df1971");
            dic.Add("V891f67d|" + this.C25_7, "V891f67d");
            dic.Add("P5ad4ac5|" + this.C26_7, "P5ad4ac5");

            return dic;
        }

        /// <summary>
        /// Ignores cookieString and runs the normal collection path.
        /// </summary>
        public Dictionary<string, string> GetNeededInformationZero(string cookieString)
        {
            return GetNeededInformation();
        }

        /// <summary>
        ///提交 保存 字段
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Fetches a cookie and posts the basic declaration info before the save post is built.
            string loginCookie = this.getLoginCookie();
            string basicInfoPage = this.getDeclareBasicInfo(loginCookie);
            string basicDataDo = this.packageDeclareTbData();
            string confirmPageState = this.getConfirmPageState(loginCookie);
            

            // Copies skkjq into skqz, and skkjgkjd into both skkjgkjz and skkjgkjq (through
            // skkjgkjz).
            this.data.skqz = this.data.skkjq;
            this.data.skkjgkjz = this.data.skkjgkjd;
            this.data.skkjgkjq = this.data.skkjgkjz;
            this.data.skkjq = this.data.skqz;

            // A second cookie is fetched for the save post; this also resets cookieStringG from
            // data.loginStr.
            string loginCookie2 = this.getLoginCookie();

            #region 位置1

            string uri;
            // Both branches use the same GRSDS_GTGSH URL; only non-BSZS apps in nationwide mode
            // also refresh the form values.
            if (ApplicationConfig.getInstance().AppType == ApplicationType.BSZS)
            {
                uri = this.httpHelper.getSbUrl(DRALEMEX.Bszs.NssbType.GRSDS_GTGSH);

            }
            else
            {
                uri = this.httpHelper.getSbUrl(DRALEMEX.Bszs.NssbType.GRSDS_GTGSH);

                if (DRALEMEX.Bszs.BSZSConfig.getInstance().IsNationwide == 1)
                {
                    // Adjusts sryj before the whole filler is serialized into BSZSConfig.APIJson,
                    // which ConfirmDeclare later reads back.
                    this.data.sryj = DRALEMEX.Inf.FileUtils.GetSpecialSryjErrMsg(this.data.sryj);
                    BSZSConfig.getInstance().APIJson = JSONHelper.getInstance().toJson(this, false);
                    JSONHelper.getInstance().fromJson(BSZSConfig.getInstance().APIJson);

                    // The nationwide call returns the computed values, and they overwrite every C
                    // field, replacing what GetNeededInformation stored.
                    JsonWebChrome json = DRALEMEX.Bszs.GeneralHtmlUnit.NationwideV2_getGRSDS_GTGSH(BSZSConfig.getInstance().APIJson);

                    C7_6 = json.cka;
                    C8_6 = json.ckb;
                    C9_6 = json.ckc;
                    C13_6 = json.skp;
                    C14_6 = json.skq;
                    C15_6 = json.skr;
                    C16_6 = json.sks;
                    C17_6 = json.skt;
                    C18_6 = json.sku;
                    C19_6 = json.skv;
                    C20_6 = json.skw;
                    C21_6 = json.skx;
                    C22_6 = json.sky;
                    C23_6 = json.skz;
                    C24_6 = json.ska1;
                    C25_6 = json.skb1;
                    C26_6 = json.skc1;
                    C7_7 = json.cka1;
                    C8_7 = json.ckb1;
                    C9_7 = json.ckc1;
                    C10_7 = json.ckd1;
                    C11_7 = json.cke1;
                    C12_7 = json.ckf1;
                    C15_7 = json.skp1;
                    C16_7 = json.skq1;
                    C17_7 = json.skr1;
                    C18_7 = json.sks1;
                    C19_7 = json.skt1;
                    C20_7 = json.sku1;
                    C21_7 = json.skv1;
                    C22_7 = json.skw1;
                    C23_7 = json.skx1;
                    C24_7 = json.sky1;
                    C25_7 = json.skz1;
                    C26_7 = json.ska2;

                }
            }

            // Save body: fixed sbbzlDm and sbblxDm, the 35 form values, then the organization code
            // and flags. Values are concatenated raw and the whole string is encoded below, so a
            // null field appears as an empty value.
            string postData8470 =
                "sbbzlDm=3000" +
                "&sbblxDm=A" +
                //附加税费内容提交
                "&0FA30BC3=" + this.C7_6 +
                "&A4e22108=" + this.C8_6 +
                "&U8CB5946=" + this.C9_6 +
                "&Pecb086c=" + this.C13_6 +
                "&X431ed16=" + this.C14_6 +
                "&N5731bd3=" + this.C15_6 +
                "&N32a3fb1=" + this.C16_6 +
                "&B49bb410=" + this.C17_6 +
                "&T5c3590f=" + this.C18_6 +
                "&ef72a0b1=" + this.C19_6 +
                "&S08e6b78=" + this.C20_6 +
                "&Ad4dafdb=" + this.C21_6 +
                "&Z7a57ae6=" + this.C22_6 +
                "&K824d612=" + this.C23_6 +
                "&p73e65bf=" + this.C24_6 +
                "&F4a32496=" + this.C25_6 +
                "&L3e0e044=" + this.C26_6 +
                //附加税费差额明细
                "&db75fd63=" + this.C7_7 +
                "&S1095324=" + this.C8_7 +
                "&Aa0f3921=" + this.C9_7 +
                "&Ca6fa40c=" + this.C10_7 +
                "&I3631f2a=" + this.C11_7 +
                "&Y817d1da=" + this.C12_7 +
                "&U33560a6=" + this.C15_7 +
                "&f280c1d2=" + this.C16_7 +
                "&A34171be=" + this.C17_7 +
                "&T8ff847b=" + this.C18_7 +
                "&P3437f55=" + this.C19_7 +
                "&U76ad9c1=" + this.C20_7 +
                "&k991a4b5=" + this.C21_7 +
                "&nc0da22f=" + this.C22_7 +
                "&ccd96dc8=" + this.C23_7 +
                "&C7df1971=" + this.C24_7 +
                "&V891f67d=" + this.C25_7 +
                "&P5ad4ac5=" + this.C26_7 +


                "&tsqzbjbdm=" +//特殊企租标记
                "&swjgzzjgDm=" + this.loginInfo.Swjgzzjgdm +//税务机关组织机构代码
                "&jgtzFlag=not" +
                "&useDzhPrint=true&auto=0";

            string actionUrl = uri;
            // Percent-encodes the assembled body as UTF-8 before posting; the same URL is passed
            // twice to post.
            postData8470 = HtmlUnitUtils.toUtf8PercentEncodeString(postData8470);
            string result = this.httpHelper.post(loginCookie2, actionUrl, uri, postData8470);

            #endregion

            // BSZS apps stop here and report true without checking the response.
            if (ApplicationConfig.getInstance().AppType == ApplicationType.BSZS)
            {
                return true;
            }

            if (DRALEMEX.Bszs.BSZSConfig.getInstance().IsNationwide == 1)
            {
                // In nationwide mode, an API failure or a NodeUpdateOrError result sets both
                // states to "2", sets cjrzgswjlx to "10000" and returns true.
                if (DRALEMEXUtils.getIsApiSuccessByMostAllApiResponse(result) == false)
                {
                    this.data.R_SAVESTATE = "2";
                    this.data.R_CONFIRMSTATE = "2";
                    this.data.cjrzgswjlx = "10000";
                    return true;
                }
                else
                {

                    // SaveDataBll reads the response with the same HttpHelper; NodeUpdateOrError
                    // decides whether the same early exit is taken.
                    SaveDataBll btc = new SaveDataBll();
                    btc.InitData(loginInfo, result, this.httpHelper);
                    if (btc.NodeUpdateOrError())
                    {
                        this.data.R_SAVESTATE = "2";
                        this.data.R_CONFIRMSTATE = "2";
                        this.data.cjrzgswjlx = "10000";
                        return true;
                    }

                }


            }

            #region 位置2

            // Uses the first cookie. In nationwide mode, getConfirmState fills the states from the
            // tax period and returns true, after which both states are forced to "2". Otherwise
            // the states are derived from the save response. Either way the method reports false.
            if (this.getConfirmState(loginCookie))
            {
                this.data.R_SAVESTATE = "2";
                this.data.R_CONFIRMSTATE = "2";
            }
            else
            {
                DRALEMEXUtils.generaterSaveState(this.data, result);
                DRALEMEXUtils.generaterConfirmState(this.data, result);
            }

            #endregion
            return false;
        }

        /// <summary>
        /// Ignores cookieString and delegates.
        /// </summary>
        public bool ConfirmDeclareZero(string skqsrq, string skjzrq, string cookieString)
        {
            return ConfirmDeclare(skqsrq, skjzrq);
        }

        /// <summary>
        /// 申报认证（查询）
        /// </summary>
        /// <param name="skqsrq"></param>
        /// <param name="skjzrq"></param>
        /// <returns></returns>
        public bool ConfirmDeclare(string skqsrq, string skjzrq)
        {

            // getLoginCookie also refreshes cookieStringG, which the nationwide branch below
            // passes to getMethodResult.
            string loginCookie = this.getLoginCookie();
            string basicInfoPage = this.getDeclareBasicInfo(loginCookie);


            #region 位置1
            // The query goes to the same declaration URL used for saving.
            string uri8470Rzxx = this.httpHelper.getSbUrl(DRALEMEX.Bszs.NssbType.GRSDS_GTGSH);

            string postData8470Rzxx = "";
            if (DRALEMEX.Bszs.BSZSConfig.getInstance().IsNationwide == 1)
            {
                // Reads the filler JSON that nationwide SaveData stored in BSZSConfig.APIJson.
                string paramData = BSZSConfig.getInstance().APIJson;
                DRALEMEX.Bszs.JsonWebChrome jwc = JSONHelper.getInstance().fromJson(paramData);


                // Builds a query string for the sbSubmitPerson method, carrying a network token,
                // the plain declaration URL and the session cookie.
                postData8470Rzxx = "?method=sbSubmitPerson&token=" + JSONHelper.getInstance().getNetToken(this.loginInfo) + "&tokenType=G2E" +
                    "&funType=" + "query" +
                    "&url=" + uri8470Rzxx +//加密地址，此处不用加密
                       "&spellType=" + "cjSubmit" +
                       "&operateType=" + "cj" +
                    "&cookie=" + loginCookie;

                // Logs a trace entry for the request before it is sent.
                ZHTraceLogInfo traceLogInfoForRzxx = new ZHTraceLogInfo(loginInfo.Swjgzzjgdm, "IndividualIndustryHttpFiller", "ConfirmDeclare", "sbSubmitPerson", "postData8470Rzxx", uri8470Rzxx, null, null);
                RunLog.getInstance().logTrace("cj::" + traceLogInfoForRzxx.ToString());

                // Sends the query with the raw login string kept in cookieStringG.
                string pageSourceG = DRALEMEX.Bszs.GeneralHtmlUnit.getMethodResult("cj", this.cookieStringG, postData8470Rzxx);
            }
            else
            {
                // Non-nationwide body: declaration flags, the period as start~end (for example,
                // skqsrq A and skjzrq B give skssq=A~B), the 35 form values and a fixed query
                // button code.
                postData8470Rzxx =
               "useDzhPrint=true" +
               "&swjgzzjgDm=" + this.loginInfo.Swjgzzjgdm +// 税务机关组织机构代码
               "&jgtzFlag=not" +
               "&yxbz=enable" +
               "&sbbzlDm=3000" +
               "&nsrzt=00" +
               "&sbblxDm=A" +
               "&skssq=" + skqsrq + "~" + skjzrq +
               "&ckdup=" +
               "&strDzsb=" +
               "&validip=0" +
               "&strDzbqsf=false" +
               "&strScbs=4" +
               //附加税费内容提交
               "&0FA30BC3=" + this.C7_6 +
               "&A4e22108=" + this.C8_6 +
               "&U8CB5946=" + this.C9_6 +
               "&Pecb086c=" + this.C13_6 +
               "&X431ed16=" + this.C14_6 +
               "&N5731bd3=" + this.C15_6 +
               "&N32a3fb1=" + this.C16_6 +
               "&B49bb410=" + this.C17_6 +
               "&T5c3590f=" + this.C18_6 +
               "&ef72a0b1=" + this.C19_6 +
               "&S08e6b78=" + this.C20_6 +
               "&Ad4dafdb=" + this.C21_6 +
               "&Z7a57ae6=" + this.C22_6 +
               "&K824d612=" + this.C23_6 +
               "&p73e65bf=" + this.C24_6 +
               "&F4a32496=" + this.C25_6 +
               "&L3e0e044=" + this.C26_6 +
               //附加税费差额明细
               "&db75fd63=" + this.C7_7 +
               "&S1095324=" + this.C8_7 +
               "&Aa0f3921=" + this.C9_7 +
               "&Ca6fa40c=" + this.C10_7 +
               "&I3631f2a=" + this.C11_7 +
               "&Y817d1da=" + this.C12_7 +
               "&U33560a6=" + this.C15_7 +
               "&f280c1d2=" + this.C16_7 +
               "&A34171be=" + this.C17_7 +
               "&T8ff847b=" + this.C18_7 +
               "&P3437f55=" + this.C19_7 +
               "&U76ad9c1=" + this.C20_7 +
               "&k991a4b5=" + this.C21_7 +
               "&nc0da22f=" + this.C22_7 +
               "&ccd96dc8=" + this.C23_7 +
               "&C7df1971=" + this.C24_7 +
               "&V891f67d=" + this.C25_7 +
               "&P5ad4ac5=" + this.C26_7 +

               "&btnTjdm=QUERYLOGIC.6413143C" + "&is_saved_dt=Y" + "&is_ew_302231=Y" + "&is_rdp_dsnspdjzyx_wjnb=Y" +
               "";

            }
            // Both branches end with this post; in nationwide mode the query string built above is
            // what gets encoded and posted.
            postData8470Rzxx = HtmlUnitUtils.toUtf8PercentEncodeString(postData8470Rzxx);
            string result8470Rzxx = this.httpHelper.post(loginCookie, uri8470Rzxx, uri8470Rzxx, postData8470Rzxx);

            #endregion


            // BSZS apps report true without reading the result.
            if (ApplicationConfig.getInstance().AppType == ApplicationType.BSZS)
            {
                return true;
            }

            if (DRALEMEX.Bszs.BSZSConfig.getInstance().IsNationwide == 1)
            {

                // If the confirm data cannot be loaded, the reverse item map is cleared and
                // SaveData reruns up to SaveDataMaxRetryCount times, stopping at the first
                // successful load. With a count of 0, no retry happens.
                SaveDataRzxxBll btc = new SaveDataRzxxBll();
                if (!btc.InitDataJson(loginInfo, this.httpHelper, this.data))
                {
                    this.data.clearReveresZsxmMap();
                    int reTryMaxCount = BSZSConfig.getInstance().SaveDataMaxRetryCount;
                    for (int loopi = 0; loopi < reTryMaxCount; loopi++)
                    {
                        SaveData();
                        if (btc.InitDataJson(loginInfo, this.httpHelper, this.data))
                        {
                            break;
                        }
                    }
                }
                // When NodeUpdateOrError is false, the loaded values are copied into data and data
                // is written as JSON to the public data folder; otherwise both states are set to
                // "2". Either way the result is true.
                if (!btc.NodeUpdateOrError())
                {
                    RunLog.getInstance().logInfoMessage("流程",loginInfo.Swjgzzjgdm + "::" + loginInfo.Taxpayeraccount + "::wzse::" + this.data.wzse);
                    btc.SetDataToCollectionData();
                    TextFileOperate.FileWrite(JSONHelper.getInstance().toJson(this.data, false), FileUtils.getDataPathByDataFilePath(this.loginInfo.PublicDataFilePath), IndividualIndustryKey.individualIndustryDataFile);
                    return true;
                }
                else
                {
                    this.data.R_SAVESTATE = "2";
                    this.data.R_CONFIRMSTATE = "2";
                    return true;
                }
            }

            // Outside nationwide mode, the result depends only on whether the response matches a
            // special error message for data.
            return GenerateSton.SpecialErrMsgIsMatch(data, result8470Rzxx);
        }


        #region 辅助函数
        /// <summary>
        /// 获取登录-系统会话COOKIE
        /// </summary>
        /// <returns></returns>
        private string getLoginCookie()
        {
            // Builds the session cookie from data.loginStr: derive it for login!init.action, apply
            // the wrong-password handling, then rewrite it for this organization's node. The login
            // state is logged before and after the rewrite.
            string loginCookie = "";
            this.cookieStringG = this.data.loginStr;
            loginCookie = HtmlUnitUtils.generaterCookieByHtmlUnitUtils("login!init.action", this.data.loginStr);
            loginCookie = HtmlUnitUtils.handleErrorPassword(loginCookie);
            HtmlUnitUtils.logLoginStateByCookie(loginCookie);
            loginCookie = DRALEMEX.Bszs.HtmlUnitUtils.changeAndSetCookieByNodeRelation(loginCookie, this.loginInfo.Swjgzzjgdm);
            HtmlUnitUtils.logLoginStateByCookie(loginCookie);

            return loginCookie;
        }

        /// <summary>
        /// 获取申报表的基本信息
        /// </summary>
        /// <param name="loginCookie"></param>
        /// <returns></returns>
        private string getDeclareBasicInfo(string loginCookie)
        {
            // Posts the basic declaration info built from data and loginInfo to the declaration
            // URL and returns the response body.
            string uri = this.httpHelper.getSbUrl(DRALEMEX.Bszs.NssbType.GRSDS_GTGSH);

            string result = this.httpHelper.post(loginCookie, uri, uri, GeneratedCommonMethod.BasicSbInfo(this.data, this.loginInfo));
            return result;

        }

        /// <summary>
        /// 申报表的附表数据
        /// </summary>
        /// <returns></returns>
        private string packageDeclareTbData()
        {
            string rowData = "";

            return rowData;
        }

        /// <summary>
        /// 获取 确认页(黄色提示页面) 的页面制状态
        /// </summary>
        /// <param name="loginCookie"></param>
        /// <returns></returns>
        private string getConfirmPageState(string loginCookie)
        {
            return "";
        }

        /// <summary>
        /// 获取确认状态
        /// </summary>
        /// <param name="loginCookie"></param>
        /// <returns></returns>
        private bool getConfirmState(string loginCookie)
        {
            // Only in nationwide mode does this fill the save and confirm states from the tax
            // period start and end and return true; otherwise nothing changes and the result is
            // false.
            if (DRALEMEX.Bszs.BSZSConfig.getInstance().IsNationwide == 1)
            {
                DRALEMEXUtils.GeneraterSaveAndConfirmState(this.data, this.data.skssqq, this.data.skssqz, "");
                return true;
            }

            return false;
        }

        #endregion
    }
}
