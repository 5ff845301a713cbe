/*
 * Handles surcharge declaration data. agentFsstysbbSaveData carries the taxpayer ID, the period
 * bounds and the amounts. GetFsstysbbQcData fetches tax payment rows for one taxpayer and period
 * and returns them as XML in Result.Msg. SaveFsstysbbData copies the save data and the initial
 * data into a ReportHolder, passes a relationship check, then builds a request object, posts it,
 * and validates and decrypts the reply into a code, a message and a file path. SaveFsstysbbToServ
 * takes a filled ReportHolder through service lookup, posting, decryption and a save call, and can
 * also collect tax slip file paths.
 */
using System;
using System.Linq;
using DRALEMEX.WSZJ;
using DRALEMEX.Bsfw;
using System.Windows.Forms;
using garvenor;
using DRALEMEX.Controls;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 附加税费申报代理保存数据结构
    /// </summary>
    public class agentFsstysbbSaveData
    {
        /// <summary>
        /// Backing field for TaxpayerId. SaveFsstysbbData uses this value both as the report's
        /// nsrsbh and as the tbr of the relationship check.
        /// </summary>
        private string nsrsbh;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get { return nsrsbh; }
            set { nsrsbh = value; }
        }

        /// <summary>
        /// SaveFsstysbbData turns this into text with decimal.ToString() and writes it into the
        /// first zhsssbnr entry, so the text follows the current culture's number format.
        /// </summary>
        private decimal bqbhsXse;
        /// <summary>
        /// 本期（月）不含税销售额
        /// </summary>
        public decimal CurrentSales
        {
            get { return bqbhsXse; }
            set { bqbhsXse = value; }
        }
        private decimal yjsfjs;
        /// <summary>
        /// 应缴税费
        /// </summary>
        public decimal PayableTax
        {
            get { return yjsfjs; }
            set { yjsfjs = value; }
        }
        private decimal yjsfjce;
        /// <summary>
        /// 应缴税费差额
        /// </summary>
        public decimal PayableTaxBalance
        {
            get { return yjsfjce; }
            set { yjsfjce = value; }
        }
        private decimal kcs;
        /// <summary>
        /// 本期抵减金额
        /// </summary>
        public decimal DeductionAmount
        {
            get { return kcs; }
            set { kcs = value; }
        }
        private decimal qzd;
        /// <summary>
        /// 起征点
        /// </summary>
        public decimal ThresholdAmount
        {
            get { return qzd; }
            set { qzd = value; }
        }
        private decimal slgcyj;
        /// <summary>
        /// 税率计算金额
        /// </summary>
        public decimal TaxRateAmount
        {
            get { return slgcyj; }
            set { slgcyj = value; }
        }

        /// <summary>
        /// Kept as a string and never parsed. It goes unchanged into both vo.zhsssb.jbxx and the
        /// request's jbxx, so no format check happens here.
        /// </summary>
        private string skssqq;
        /// <summary>
        /// 申报所属起始时间
        /// </summary>
        public string PeriodStart
        {
            get { return skssqq; }
            set { skssqq = value; }
        }
        private string skssqz;
        /// <summary>
        /// 申报所属终止时间
        /// </summary>
        public string PeriodEnd
        {
            get { return skssqz; }
            set { skssqz = value; }
        }
    }
    /// <summary>
    /// Static entry points that keep no instance state. SaveFsstysbbData does set the shared
    /// Session.client before it builds anything.
    /// </summary>
    public class AgentFsstysbbInterface
    {
        /// <summary>
        /// 获取附加税（费）代理初始化数据
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="skssqq">申报时间起始时间</param>
        /// <param name="skssqz">申报时间终止时间</param>
        /// <returns>返回附加税费申报请求数据</returns>
        public static Result GetFsstysbbQcData(string nsrsbh, string skssqq, string skssqz)
        {
            // The rows are selected with the Fsstysbb form type for the given period. Only Msg is
            // filled below, so Rtcode keeps whatever new Result() gives it.
            TaxPaymentInfo[] skxxGridlbs = 
            new DzswjBll().GetSkxxGridlb(nsrsbh,Check.BwTzzl.Fsstysbb,skssqq, skssqz).Where(s => true).ToArray();
            Result result = new Result();
            // Callers get the rows back as XML text in Msg, not as objects.
            string strGrid = XmlSerialize.SerializeXml(skxxGridlbs);
            result.Msg = strGrid;
            return result;
        }
        //网上申报包文体为申报表数据可直接传递，但外网申报接口参数为结构体，故需验证。
        /// <summary>
        /// Description:附加税费申报保存接口
        /// </summary>
        public static Result SaveFsstysbbData(agentFsstysbbSaveData saveData, FssQcDataReceive qcData)
        {
            // This assignment is not undone when the method returns, so later calls see the agent
            // value too.
            Session.client = SwXmlInterface.agent;

            // Serves as a staging object. The fields set here are read back further down to fill
            // both the check objects and the request.
            ReportHolder vo = new ReportHolder();

            vo.zhsssb.jbxx.nsrsbh = saveData.TaxpayerId;
            vo.zhsssb.jbxx.nsrmc = qcData.Nsrmc;
            // Fixed codes for sbbzt, zxbs and sbfwbs. They are copied unchanged into
            // request.zhsssb.jbxx below.
            vo.zhsssb.jbxx.sbbzt = "1";
            vo.zhsssb.jbxx.skssqq = saveData.PeriodStart;
            vo.zhsssb.jbxx.skssqz = saveData.PeriodEnd;
            vo.zhsssb.jbxx.zxbs = "0";
            vo.zhsssb.jbxx.sbfwbs = "1";
            vo.zhsssb.sbsj.sbfsdm = "1";
            // The filer is the logged-in member from the cookie controller. It later becomes
            // request.zhsstys0.sbir.
            vo.zhsssb.sbsj.tbr = Business.Comm.CookieController.memInfo.login;
            // Uses the local clock with a four-digit year, month and day separated by dashes. The
            // same text is reused as lr.tbrq and request.zhsstys0.sbrq.
            vo.zhsssb.sbsj.tbrq = DateTime.Now.ToString("yyyy-MM-dd");
            vo.zhsssb.sbsj.txfs = "1";
            // Set to empty, so the space-stripping Replace below leaves it empty.
            vo.zhsssb.sbsj.wqsbyy = "";

            // nsr and lr exist only to feed CheckRelationship.
            nsrxx nsr = new nsrxx();
            nsr.nsrsbh = vo.zhsssb.jbxx.nsrsbh;
            nsr.nsrmc = vo.zhsssb.jbxx.nsrmc;

            lrrxx lr = new lrrxx();
            // tbr here gets the taxpayer ID, not the login name that vo's tbr holds.
            lr.tbr = saveData.TaxpayerId;
            lr.tbrq = vo.zhsssb.sbsj.tbrq;
            //获取服务器状态，判断是否验证通过
            Result checkRtcode = null;
            // The save continues only when the check returns Rtcode exactly "-1000". Any other
            // code, "0000" included, ends the method with the check's own result.
            checkRtcode = new PublicSecClass().CheckRelationship(nsr, lr);
            if (checkRtcode.Rtcode != "-1000")
                return checkRtcode;

            //------------调用税费种接口进行保存-------------------------
            agentFsstySbbBcRequest2 request = new agentFsstySbbBcRequest2();
            //公共头

            request.zhsstys0 = new agentFsstySbbBcRequestZhsstys0();

            //抄报信息

            request.zhsstys0.bb = vo.zhsssb.jbxx.sbbzl;
            // bbbl is read through the sjxx.zhsssbb.sjqd path, which this method never sets, so it
            // carries whatever ReportHolder was built with.
            request.zhsstys0.bbbl = vo.zhsssb.sbsj.sjxx.zhsssbb.sjqd.bbbl;
            request.zhsstys0.sbir = vo.zhsssb.sbsj.tbr;			//经办人
            request.zhsstys0.sbrq = vo.zhsssb.sbsj.tbrq;
            request.zhsstys0.txfs = vo.zhsssb.sbsj.txfs;
            //抄报保存数据

            request.zhsssbnr[0].Bqbhsxse = saveData.CurrentSales.ToString(); 				//本期不含税销售额
            // sbbh takes the sbfsdm value set above, so it is "1" here.
            request.zhsstys0.sbbh = vo.zhsssb.sbsj.sbfsdm;								//报送序号
            request.zhsstys0.wqsbyy = vo.zhsssb.sbsj.wqsbyy.Replace(" ", "");         //逾期申报原因
            //申报请求
            request.zhsssb = new agentFsstySbbBcRequestZhsssb();

            // The period comes straight from saveData, which gives the same values already stored
            // in vo.
            request.zhsssb.jbxx = new agentFsstySbbBcRequestZhsssbJbxx()
            {
                nsrsbh = vo.zhsssb.jbxx.nsrsbh,				//纳税人识别号
                nsrmc = vo.zhsssb.jbxx.nsrmc,				//纳税人名称
                skssqq = saveData.PeriodStart,
                skssqz = saveData.PeriodEnd,
                sbfwbs = vo.zhsssb.jbxx.sbfwbs,				//申报方式
                sbbzt = vo.zhsssb.jbxx.sbbzt,
                zxbs = vo.zhsssb.jbxx.zxbs
            };

            // These four parts pass from the initial data into the request untouched.
            request.gxkj = qcData.Gxkj;
            request.qynsjds = qcData.Qynsjds;
            request.jzfcs = qcData.Jzfcs;
            request.byzb = qcData.Byzb;

            // The post fills seed and secretKey, and Decrypt needs both later. If the post throws,
            // they stay null.
            byte[] seed = null;
            byte[] secretKey = null;

            // Starts with an object so response is definitely assigned after the try block, even
            // when the post throws.
            agentFsstySbbBcResponse response = new agentFsstySbbBcResponse();

            try
            {
                // Posts the request compressed to Check.BasicUrl. It hands back the response
                // together with the seed and key needed to decrypt its payload.
                Request.gzipRequestPost(request, out response, out seed, out secretKey, Bsfw.Check.BasicUrl, "20");
            }
            catch (Exception ex)
            {
                // The error message and stack trace go into oo. A task built from oo is queued
                // once per taxpayer-titled key. The exception is not rethrown, so the method goes
                // on to read whatever response holds.
                Object[] oo = new Object[3];
                oo[0] = ex.Message;
                oo[1] = ex.StackTrace;
                oo[2] = Business.Helper.TaskHelper.CreateMetaTask("SaveFsstysbbData", "com.garvenor.business.bszs.Bsbc", oo);
                Business.Helper.TaskHelper.addNoRepeatTask(String.Format("【报送日志】{0}", vo.zhsssb.jbxx.nsrsbh), "SeqNo.TaskService", oo);
            }

            Result result = new Result();
            try
            {
                if (response != null)
                {
                    ReqHead head = response.ReqHead;
                    // The header code and message are copied first, so they are returned even when
                    // there is no payload.
                    result.Rtcode = head.rtn_code;
                    result.Msg = head.msg;
                    if (string.IsNullOrEmpty(response.Sbxxwlben))
                        return InternetDataHelper.GetReturnData(result);

                    // 增加对接收到的数据的验证，未通过的，尝试重发三次，如还未通过，写日志
                    if (!Business.Common.CIValidator.Validate(ref response, out result))
                    {
                        // Validate replaces result through its out parameter, and this code then
                        // overrides its Rtcode with "-1000".
                        result.Rtcode = "-1000";
                        return InternetDataHelper.GetReturnData(result);
                    }

                    // The key and seed come from the same post, so the decrypt only matches that
                    // reply.
                    string sbxxwlbenD = Business.Common.CIEncryptor.Decrypt(secretKey, seed, response.Sbxxwlben);
                    if (string.IsNullOrEmpty(sbxxwlbenD))
                    {
                        // An empty decrypt gives an empty Rtcode but keeps the header message.
                        result.Rtcode = "";
                        result.Msg = head.msg;
                    }
                    else
                    {
                        // Only the first comInfo entry is read. Its SBBH, SBBMSG and SSPZWJ become
                        // the code, the message and SavePath.
                        fssrtysbbsbcgywbw vo1 = garvenor.XmlSerialize.DeSerializeXml<fssrtysbbsbcgywbw>(sbxxwlbenD);
                        sbCommInfo comInfo = vo1.zhssbb.sbjg.comInfo[0];
                        result.Rtcode = comInfo.SBBH;
                        result.Msg = comInfo.SBBMSG;
                        result.SavePath = comInfo.SSPZWJ;
                    }
                }
                return InternetDataHelper.GetReturnData(result);
            }
            catch (Exception e1)
            {
                // Any failure while reading the reply returns the result directly with an empty
                // code, skipping GetReturnData.
                result.Rtcode = "";
                result.Msg = e1.Message;
                return result;
            }
        }

        /// <summary>
        /// 附加税费申报保存数据到服务器
        /// </summary>
        public static Result SaveFsstysbbToServ(ReportHolder vo, string nsrsbh)
        {
            #region 调用附加税供公共方法，便于对请求进行统一加密，版本等处理，保证请求结构体的统一
            // The head is built from the nsrsbh parameter, while the service lookup below uses the
            // taxpayer ID inside vo.
            AgentRequestHead head = new AgentRequestHead(nsrsbh); //头
            #endregion
            nsInfo nsinfo = Request.GetServiceInfo(vo.zhsssb.jbxx.nsrsbh, vo.zhsssb.jbxx.sbfwbs, head);
            string Sqlx;
            string Sbywbw;

            // For the "901" agent value, the whole ReportHolder is sent as XML under head.Sqlx.
            // Otherwise GetServiceData supplies both the type and the body.
            if (nsinfo.nsrxx.isagent == "901")
            {
                Sqlx = head.Sqlx;
                Sbywbw = XmlSerialize.SerializeXml(vo);
            }
            else
            {
                Request.GetServiceData(nsinfo, out Sqlx, out Sbywbw);
            }


            // Only a null result stops the flow here. A non-null result with any code lets it
            // continue.
            Result vorsult = Request.CheckService(nsinfo);
            if (vorsult == null)
            {
                return vorsult;
            }

            //合并申报表
            Result result = Request.HttpPostServ(Sbywbw, Sqlx, nsinfo);
            if (result == null)
            {
                return result;
            }
            // InternetPostFirst takes the first post's result and replaces it. A null return ends
            // the method.
            result = Request.InternetPostFirst(result);
            if (result == null)
            {
                return result;
            }

            #region 对结构体进行解密处理
            string sbybbwJm;
            // Decrypts result.Msg into sbybbwJm. Anything other than a "0000" result1, null
            // included, is returned as is.
            Result result1 = Request.InternetPost(result.Msg, out sbybbwJm);
            if (result1 == null || result1.Rtcode != "0000")
            {
                return result1;
            }
            #endregion


            fssrtysbbsbcgywbw wbw = garvenor.XmlSerialize.DeSerializeXml<fssrtysbbsbcgywbw>(sbybbwJm);
            // The full type name of the reply class tags the decrypted text for saveData.
            string sqlx = typeof(fssrtysbbsbcgywbw).FullName;
            Result boolResult1 = Request.saveData(sbybbwJm, sqlx);
            // There are four outcomes. Save "0000" with post "0000" succeeds. Save "0000" with any
            // other post code returns the post code and message in result1. A failed save with
            // post "0000" returns SAVEERROR plus the save message. Both failing returns the post's
            // code.
            if (boolResult1 != null && boolResult1.Rtcode=="0000")
            {
                if (result.Rtcode == "0000")
                {
                    #region 税票的生成可以通过前置区的返回生成（移动端适用）
                    if (Request.IsCreateSpInf())
                    {
                        if (wbw != null && wbw.zhssbb.sbjg.xxdmb != null)
                        {
                            string strSpFilePath = "";
                            // Each xxdmb entry adds "||" plus its path when comInfo[0].SFSCPZK
                            // parses to 1. With two entries the result is "||a||b". The flag is
                            // the same for every entry.
                            for (int i = 0; i < wbw.zhssbb.sbjg.xxdmb.Length; i++)
                            {
                                string strisSplj = wbw.zhssbb.sbjg.comInfo[0].SFSCPZK;
                                if (!string.IsNullOrEmpty(strisSplj) && int.Parse(strisSplj) == 1)
                                {
                                    strSpFilePath = strSpFilePath + "||" + new DralemexInterface().GetSpFilePath(wbw.zhssbb.sbjg.xxdmb[i].jsonText);
                                }
                            }
                            // SavePath is replaced only when at least one path was collected.
                            if (!String.IsNullOrEmpty(strSpFilePath))
                            {
                                result.SavePath = strSpFilePath;
                            }
                        }
                    }
                    #endregion
                    return InternetDataHelper.GetReturnData(result);
                }
                else
                {
                    result1.Msg = result.Msg;
                    result1.Rtcode = result.Rtcode;
                    return InternetDataHelper.GetReturnData(result1);
                }
            }
            else if (result.Rtcode == "0000")
            {
                result.Rtcode = PromptRtcode.SAVEERROR;
                result.Msg = "调用服务器申报数据保存接口失败，原因：" + (boolResult1 == null ? "" : boolResult1.Msg);
                return result;
            }
            else
            {
                result1.Msg = result.Msg;
                result1.Rtcode = result.Rtcode;
                return InternetDataHelper.GetReturnData(result1);
            }
        }

    }

}
