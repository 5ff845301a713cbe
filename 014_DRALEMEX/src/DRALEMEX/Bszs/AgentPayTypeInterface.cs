/*
 * Wraps three remote tax-service calls in static methods that each return a Result holding the
 * remote status and message. Each method copies Status and Message from its ResultData and
 * replaces any status other than C000000 with the single code C, so callers only test for success
 * or C. GetAgentPayType also parses the returned grid text into a DataTable and maps each row to a
 * QueryAgentPayType. UpdateAgentPayType builds its remote request from an UpdatePayTypeSend.
 */
using System.Collections.Generic;
using DRALEMEX.Bszs;
using System.Data;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 更新缴款方式请求类
    /// </summary>    
    public class UpdatePayTypeSend
    {
        /// <summary>
        /// 证件编号
        /// </summary>
        public string IdNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId
        {
            get;
            set;
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string strpassword
        {
            get;
            set;
        }

        /// <summary>
        /// 操作员代码
        /// </summary>
        public string OperatorCode
        {
            get;
            set;
        }

        /// <summary>
        /// 扣款方式
        /// </summary>
        public string DeductionMethod
        {
            // UpdateAgentPayType sends this value as kkfs, together with TaxpayerId as nsrsbh.
            get;
            set;
        }

        /// <summary>
        /// 登录方式
        /// </summary>
        public string loginway
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 代扣代缴接口
    /// </summary>
    public class AgentPayTypeInterface
    {

        /// <summary>
        /// 查询代扣代缴信息
        /// </summary>
        /// <param name="payTypeSend">请求数据</param>
        /// <returns>处理结果</returns>
        public static Result GetAgentPayType(GetPayTypeSend payTypeSend)
        {
            Result result = new Result();
            ResultData unifiedResult = QueryInterface.QueryDkdjxx(payTypeSend.SourceTaxpayerId);
            result.status = unifiedResult.Status;
            result.msg = unifiedResult.Message;
            // Turns every non-success code into C but keeps the remote message, so the next check
            // returns on any failure, not only on a literal C.
            if (result.status != "C000000")
            {
                result.status = "C";
            }
            if (result.status == "C")
            {
                return result;
            }
            // Success with no data still returns C000000, with the message replaced and data left
            // unset, so callers must check data as well as status.
            if (string.IsNullOrEmpty(unifiedResult.DataResult))
            {
                result.msg = "征收方式为1,2或者3，未查询到扣款方式";
                return result;
            }
            List<QueryAgentPayType> retList = new List<QueryAgentPayType>();
            // The parsed rows must have pzxh, skxjksdjzclxdm and jzfs columns, because indexing a
            // missing column throws; a DBNull cell becomes an empty string.
            DataTable dt = new FormUtil().common_revertDatagridToList(unifiedResult.DataResult);

            foreach (DataRow dr in dt.Rows)
            {
                QueryAgentPayType qType = new QueryAgentPayType();
                qType.pzxh = dr["pzxh"].ToString();
                qType.skxjksdjzclxdm = dr["skxjksdjzclxdm"].ToString();
                qType.jzfs = dr["jzfs"].ToString();
                retList.Add(qType);
            }
            // data is set only on this path, with one entry per row in table order; an empty table
            // gives an empty list.
            result.data = retList;
            return result;

        }

        /// <summary>
        /// 更新缴款方式
        /// </summary>
        /// <param name="uPayType">请求数据</param>
        /// <returns>处理结果</returns>
        public static Result UpdateAgentPayType(UpdatePayTypeSend uPayType)
        {
            Result result = new Result();
            ResultData unifiedResult = UpdateInterface.DkdjKkfsYtz(new KkfsYtz()
            {
                kkfs = uPayType.DeductionMethod,
                nsrsbh = uPayType.TaxpayerId
            });
            result.status = unifiedResult.Status;
            result.msg = unifiedResult.Message;
            // Same mapping as the query: any code other than C000000 becomes C, and the message is
            // returned unchanged.
            if (result.status != "C000000")
            {
                result.status = "C";
            }
            return result;
        }

        /// <summary>
        /// 执行欠款扣缴
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="yzpzzldm">凭证种类代码</param>
        /// <param name="skssqq">所属期起</param>
        /// <param name="skssqz">所属期止</param>
        /// <returns>处理结果</returns>
        public static Result ExecutePayMoney(string nsrsbh, string yzpzzldm, string skssqq, string skssqz)
        {
            Result result = new Result();
            // The four arguments are passed on in order, and empty strings fill the last five
            // parameters.
            ResultData unifiedResult = UpdateInterface.UpdateWriteoffInfo(nsrsbh, yzpzzldm, skssqq, skssqz, "", "", "", "", "");
            result.status = unifiedResult.Status;
            result.msg = unifiedResult.Message;
            if (result.status != "C000000")
            {
                result.status = "C";
            }
            return result;
        }
    }
}
