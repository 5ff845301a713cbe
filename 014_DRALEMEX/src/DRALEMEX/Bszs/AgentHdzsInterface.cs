/*
 * Holds the request and reply shapes for fixed-quota taxpayer checks, plus AgentHdzsInterface. One
 * GetHdzsInfo overload lists due-date rows as XML, and CheckTaxpayerStatus normalizes the status
 * check's message. The other GetHdzsInfo overload fetches quota data from the external side,
 * decrypts and decompresses it, re-encrypts it with a fresh DES key for the CGI service, decrypts
 * that reply and posts it zipped to the server. CheckIsZgDeclare runs the service lookup, post and
 * decrypt chain and reads the JSON reply for its code and message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRALEMEX.Bsfw;
using DRALEMEX.NsfxGrid;
using DRALEMEX.Controls;
using DRALEMEX.WSZJ;
using DRALEMEX.Utilitys;  // 序列化类添加引用
using garvenor;  // 序列化类添加引用
using DRALEMEX.Service.MyService;
using Business.Tools;

namespace DRALEMEX.Bszs
{
    #region 网上申报信息领用-户定总申报核定征收交款书

    public class AgentHdzsInfoSend
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 征收起始日期
        /// </summary>
        public DateTime PeriodStart { get; set; }
        /// <summary>
        /// 征收开止日期
        /// </summary>
        public DateTime PeriodEnd { get; set; }
    }

    /// <summary>
    /// Amounts and rate are held as strings, so callers must parse them themselves.
    /// </summary>
    public class AgentHdzsInfoBack
    {
        /// <summary>
        /// 是否为定期定额户
        /// </summary>
        public string ConfirmFlag { get; set; }
        /// <summary>
        /// 核定销售额
        /// </summary>
        public string ApprovedSales { get; set; }
        /// <summary>
        /// 核定税额
        /// </summary>
        public string ApprovedTax { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate { get; set; }
    }
    #endregion

    #region 登录成功后验证是否为定期定额户
    public class AgentHdzsSend
    {
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
    }
    /// <summary>
    /// Details wraps the row list in DetailGridData, not a bare list.
    /// </summary>
    public class AgentHdzsBack
    {
        /// <summary>
        /// 状态
        /// </summary>
        public string rtnCode { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 验证结果说明
        /// </summary>
        public string ConfirmFlag { get; set; }
        /// <summary>
        /// 定期定额税款缴款书信息
        /// </summary>
        public DetailGridData Details { get; set; }
    }
    public class DetailGridData
    {
        /// <summary>
        /// 核定信息列表
        /// </summary>
        public List<DetailRow2> Rows { get; set; }
    }
    /// <summary>
    /// GetHdzsInfo serializes arrays of these rows to XML. Periods and amounts stay as text.
    /// </summary>
    public class DetailRow2
    {
        /// <summary>
        /// 征收项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 征收品目名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 核定征期起
        /// </summary>
        public string ConfirmPeriodStart { get; set; }
        /// <summary>
        /// 核定征期止
        /// </summary>
        public string ConfirmPeriodEnd { get; set; }
        /// <summary>
        /// 实际征期止
        /// </summary>
        public string ActualPeriodEnd { get; set; }
        /// <summary>
        /// 核定销售额
        /// </summary>
        public string ApprovedSales { get; set; }
        /// <summary>
        /// 核定税额
        /// </summary>
        public string ApprovedTax { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string TaxRate { get; set; }

    }

    /// <summary>
    /// When the agent value is "901", CheckIsZgDeclare serializes this object as the request body.
    /// </summary>
    public class CheckIsDeclare
    {
        private string zjhm;
        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdNumber
        {
            get { return zjhm; }
            set { zjhm = value; }
        }

        private string djxh;
        /// <summary>
        /// 登记序号
        /// </summary>
        public string RegistrationNo
        {
            get { return djxh; }
            set { djxh = value; }
        }

        private string skssqq;
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string PeriodStart
        {
            get { return skssqq; }
            set { skssqq = value; }
        }
        private string skssqz;
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string PeriodEnd
        {
            get { return skssqz; }
            set { skssqz = value; }
        }
    }
    #endregion

    public class AgentHdzsInterface
    {
        /// <summary>
        /// 获取核定征收缴款书信息
        /// </summary>
        /// <param name="hdzsSend">请求节点</param>
        /// <returns>返回请求后结果</returns>
        public static Result GetHdzsInfo(AgentHdzsInfoSend hdzsSend)
        {
            Result result = new Result();
            // 调用CXF方法，传递纳税人识别号、销售日期及条件
            DzswjBll Bll = new DzswjBll();
            // Only TaxpayerId is passed to GetDueDate. The period fields of hdzsSend are not read
            // here.
            DetailRow2[] grid = Bll.GetDueDate(hdzsSend.TaxpayerId).Where(s => true).ToArray();

            // The rows reach the caller as XML in Msg, and Rtcode keeps the default from new
            // Result().
            string gridStr = XmlSerialize.SerializeXml(grid);
            result.Msg = gridStr;
            return result;
        }
        /// <summary>
        /// 验证是否定期定额户
        /// </summary>
        /// <param name="nsrsbh">登记序号</param>
        /// <returns>返回请求结果</returns>
        public static Result CheckTaxpayerStatus(string nsrsbh, string sfxx, string mmxx)
        {
            DzswjBll dzswjBll = new DzswjBll();
            Result result = dzswjBll.InitHDZSXX(nsrsbh, "1");  //添加身份信息 1代表警局传过来的随机口令
            if (result != null)
            {
                string rtcode = result.Rtcode;
                string msg = result.Msg;
                // A "0000" reply with either of these two exact messages gets an empty Msg. Any
                // other message or code passes through unchanged, so ("0000","未定额") gives Msg "".
                if ("0000".Equals(rtcode) && msg.Equals("定期定额户"))
                {  //是定额户
                    result.Msg = ""; //为符合前台约定结构体
                }
                else if ("0000".Equals(rtcode) && msg.Equals("未定额"))
                {
                    result.Msg = "";
                }
            }
            else
            {
                // A null status result becomes an empty Result, so callers never receive null.
                result = new Result();
            }
            return result;

        }

        /// <summary>
        /// 获取核定信息
        /// </summary>
        /// <param name="hdzsSend">纳税人识别号</param>
        /// <returns>返回请求结果</returns>
        public static Result GetHdzsInfo(AgentHdzsSend hdzsSend)
        {
            //从外网查询到数据，断转本机服务器
            Result result = new Result();
            agentGetHdzsDataRequest request = new agentGetHdzsDataRequest();
            // The ID is transformed by jmMm before sending. The log title further down uses this
            // transformed value, not the raw ID.
            request.nsrsbh = SetPubTool.jmMm( hdzsSend.TaxpayerId );
            byte[] seed;
            byte[] secretKey;
            agentGetHdzsDataResponse response = new agentGetHdzsDataResponse();
            // The "7" request type is passed again to HttpPostCgi below.
            Request.gzipRequestPost(request, out response, out seed, out secretKey, Bsfw.Check.BasicUrl, "7");
            if (response == null)
            {
                result = new Result();
                result.Rtcode = PromptRtcode.SERVERERROR;
                result.Msg = "服务器未返回数据信息";
                return InternetDataHelper.GetReturnData(result);
            }
            ReqHead reqHead = response.ReqHead;
            result.Rtcode = reqHead.rtn_code;
            result.Msg = reqHead.msg;
            if (string.IsNullOrEmpty(response.sbxxResponseBen))
            {
                return InternetDataHelper.GetReturnData(result);
            }
            // 增加对接收到的数据的验证，未通过的，尝试重发三次，如还未通过，写日志
            if (!Business.Common.CIValidator.Validate(ref response, out result))
                return result;
            string zsmzdzsbbwD = Business.Common.CIEncryptor.Decrypt(secretKey, seed, response.sbxxResponseBen);
            if (string.IsNullOrEmpty(zsmzdzsbbwD))
            {
                return InternetDataHelper.GetReturnData(result);
            }
            // The configured nsgjcs count goes to CheckServiceCgi by ref, so whatever value that
            // call leaves is what HttpPostCgi receives.
            string nsgjcs = garvenor.ReadConfigInfo.GetAppKeyValue("nsgjcs");
            int times = int.Parse(nsgjcs);

            // The decrypted text replaces the payload, so decompression works on plain text.
            response.sbxxResponseBen = zsmzdzsbbwD;

            string paramData;
            //本返回包大小不可知，用之前的方法压缩传送会N次IO，直接压缩存字符串，一次流就ok
            result = Utilitys.Cmpress.ZlibDecompresss(response, out result);
            if (result.Rtcode != "-1000")
            {
                return result;
            }
            // Both service checks must report "0000". A null from either also ends the method.
            Result prev = Request.CheckService();

            if (prev == null || (prev != null && !"0000".Equals(prev.Rtcode)))
            {
                return prev;
            }
            // Starts fresh so a failed CGI check passes back only its Msg, Rtcode and PageCount.
            result = new Result();
            Result pret = Request.CheckServiceCgi(ref times);
            if (pret == null || (pret != null && !"0000".Equals(pret.Rtcode)))
            {
                if (pret != null)
                {
                    result.Msg = pret.Msg;
                    result.Rtcode = pret.Rtcode;
                    result.PageCount = pret.PageCount;
                }
                return InternetDataHelper.GetReturnData(result);
            }

            // A new key is made on every call. The same Key must decrypt the CGI reply below, so
            // it has to stay unchanged between the post and the decrypt.
            string Key = SetKeyParam.SetKey(); //动态生成密钥，防止密钥被劫持
            // The payload goes from string to bytes, is DES-encrypted and Base64-encoded before
            // the CGI post.
            ByteString initialData = InternetDataHelper.Serializer<string>.ToByteString(response.sbxxResponseBen);
            ByteString encryptedData = InternetDataHelper.Encryptor.EncryptWithDES(initialData, Key);
            paramData = encryptedData.ToBase64();
            result = Request.HttpPostCgi(paramData, "7",times);
            // A null reply is passed through GetReturnData instead of being returned directly.
            if (result == null)
            {
                return InternetDataHelper.GetReturnData(result);
            }
            //回传加密数据解压 : 解压加密数据 判断是否为成功数据 若成功，自动保存数据，并释放资源 ，增加对错误信息的容错
            sbxx_fhnr fh = new sbxx_fhnr();
            try
            {
                //客户端解密处理
                ByteString _encryptedData = ByteString.FromBase64(result.Msg);
                ByteString _initialData = InternetDataHelper.Encryptor.DecryptWithDES(_encryptedData, Key);
                fh = (sbxx_fhnr)InternetDataHelper.Serializer<sbxx_fhnr>.FromByteString(_initialData);
            }
            catch (Exception ex)
            {

                try
                {
                    // If the reply is not an sbxx_fhnr, the same bytes are read again as a Result.
                    // If that also fails, a RESPONSEEXCEPTION result carries the parse error.
                    result = (Result)InternetDataHelper.Serializer<Result>.FromByteString(InternetDataHelper.Encryptor.DecryptWithDES(ByteString.FromBase64(result.Msg), Key));
                }
                catch (Exception e1)
                {

                    result = new Result(PromptRtcode.RESPONSEEXCEPTION, "解析服务器数据出错，错误原因：" + e1.Message);
                }
                return InternetDataHelper.GetReturnData(result);
            }
            if (fh.code != "0000")
            {
                // A non-"0000" code returns that code with sstip as the message.
                result = new Result(fh.code, fh.sstip);
                return InternetDataHelper.GetReturnData(result);
            }

            // A fixed type-name string tags the payload for PostZipServ.
            string sqlx = "com.garvenor.cjdx.bean.Sbxx_Fhnr";
            result = Request.PostZipServ(fh.sbxxfhben, sqlx);  // 字符串的压缩传输
            if (result == null)
            {
                return InternetDataHelper.GetReturnData(result);
            }
            // Success swaps in the SUCCESS code and a fixed message. Any other code is queued as a
            // task titled with the transformed ID and returned unchanged.
            if ("0000".Equals(result.Rtcode))
            {
                result.Rtcode = PromptRtcode.SUCCESS;
                result.Msg = "获取定额信息成功！";
            }
            else
            {//此处不要提示返回错误信息，请参照原方法setDqdeWwksxx
                Object[] oo = new Object[3];
                oo[0] = result.Msg;
                oo[1] = request.nsrsbh;
                oo[2] = Business.Helper.TaskHelper.CreateMetaTask("SetDqdeWwksxx", "com.garvenor.business.bszs.AgentDqdedzpzGetXx", oo);
                Business.Helper.TaskHelper.addNoRepeatTask(String.Format("【获取定额信息服务器返回错误】{0}", request.nsrsbh), "SeqNo.TaskService", oo);
            }
            return InternetDataHelper.GetReturnData(result);
        }

        /// <summary>
        /// 高危稽查-查验企业是否有报送申报
        /// </summary>
        /// <param name="checkData"></param>
        /// <param name="nsrsbh"></param>
        public static Result CheckIsZgDeclare(CheckIsDeclare checkData, string nsrsbh)
        {
            #region 调用附加税供公共方法，便于对请求进行统一加密，版本等处理，保证请求结构体的统一
            AgentRequestHead head = new AgentRequestHead(nsrsbh); //头

            #endregion
            // The service lookup uses a fixed sbfwbs of "1".
            nsInfo nsinfo = Request.GetServiceInfo(nsrsbh, "1", head);
            string Sqlx;
            string Sbywbw;

            if (nsinfo.nsrxx.isagent == "901")
            {
                Sqlx = head.Sqlx;
                Sbywbw = XmlSerialize.SerializeXml(checkData);
            }
            else
            {
                Request.GetServiceData(nsinfo, out Sqlx, out Sbywbw);
            }

            #region 外网中登录验证和网线验证方法
            // Unlike SaveFsstysbbToServ, any non-"0000" code stops the flow here, not just null.
            Result voResult = Request.CheckService(nsinfo);
            if (voResult == null || !"0000".Equals(voResult.Rtcode))
            {
                return voResult;
            }

            voResult = Request.HttpPostServ(Sbywbw, Sqlx, nsinfo);
            if (voResult == null)
            {
                return voResult;
            }
            //合并进度条
            voResult = Request.InternetPostFirst(voResult);
            if (voResult == null)
            {
                return voResult;
            }

            #region 对结构体进行解密处理
            string sbybbwJm;
            // Decrypts the second post's Msg into sbybbwJm. The flow needs "0000" to continue.
            Result result = Request.InternetPost(voResult.Msg, out sbybbwJm);
            if (result == null || result.Rtcode != "0000")
            {
                return result;
            }
            #endregion

            // The code and message in the JSON reply override the decrypt result. An unparsable
            // reply becomes RESPONSEEXCEPTION.
            fsJsonReceive _sbybb = Json_Util.AnalystTaxeBox(sbybbwJm);

            if (_sbybb == null)
            {
                result = new Result(PromptRtcode.RESPONSEEXCEPTION, "解析服务器数据出错");
                return InternetDataHelper.GetReturnData(result);
            }
            else
            {
                result.Rtcode = _sbybb.rtn_code;
                result.Msg = _sbybb.msg;
                return InternetDataHelper.GetReturnData(result);
            }
        }
        #endregion
    }
}
