using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALEMEX.Bszs.Utils
{
    /// <summary>
    /// 城建税申报提交的表单数据，及本年与上年平均月销售额的对比。
    /// CHJ_7 本期应纳税额，CHJ_9 减免税额，CHJ_10 减征额，CHJ_12 本期应补（退）税额。
    /// </summary>
    public partial class CjsHttpFiller
    {
        private Dictionary<string, string> getCjsLoginData(CjsDeclare info)
        {
            return new Dictionary<string, string> { { "nsrsbh", info.TaxpayerId }, { "password", info.LoginPwd } };
        }

        /// <summary> 保存的数据：税额记入 CHJ_7，本期应补（退）税额为减去减免与减征后之数 </summary>
        private Dictionary<string, string> getDeclareData(CjsDeclare info)
        {
            CHJ_7 = info.CjsTaxAmount;
            CHJ_12 = CHJ_7 - CHJ_9 - CHJ_10;
            return new Dictionary<string, string>
            {
                { "T_SBB['NSRMC']", info.LoginName },
                { "T_SBB['XSE']", info.SaleAmount.ToString("f2") },
                { "T_SBB['ZZSE']", info.ZzsTaxAmount.ToString("f2") },
                { "T_SBB['XFSE']", info.XfsTaxAmount.ToString("f2") },
                { "T_SBB['ZE']", CHJ_7.ToString("f2") },
                { "T_SBB['BQYBTSE']", CHJ_12.ToString("f2") }
            };
        }

        /// <summary> 申报的数据：保存时算出的减免与应补（退）税额 </summary>
        private Dictionary<string, string> getDeclareFormData()
        {
            return new Dictionary<string, string> { { "JKXX", GetXml("", CHJ_9.ToString("f2"), CHJ_10.ToString("f2"), CHJ_12.ToString("f2")) } };
        }

        private Dictionary<string, string> getStateHomeData(LoginInfo loginInfo)
        {
            return new Dictionary<string, string> { { "nsrsbh", loginInfo.TaxpayerId }, { "nsrmc", loginInfo.TaxpayerName } };
        }

        /// <summary>
        /// 申报所属年的平均月销售额（Item1）与上一年的（Item2），按已申报信息的申报额；上一年无申报时 Item2 为 -1。
        /// </summary>
        private Tuple<decimal, decimal> CalCompareSaleAmount(CjsDeclare info)
        {
            int year = int.Parse(info.TargetYear.Substring(0, 4));
            List<FilingInfo> sbxxs = Program.dbHelperSQLite.GetSbxxData(info.LoginName);
            Func<int, decimal> average = y =>
            {
                List<FilingInfo> ofYear = sbxxs.FindAll(x => x.SKKSRQQ.StartsWith(y.ToString()));
                return ofYear.Count == 0 ? -1 : ofYear.Average(x => Convert.ToDecimal(x.SBDE));
            };
            return Tuple.Create(average(year), average(year - 1));
        }
    }
}
