/*
 * SaveCwbbData ignores both of its arguments and returns null, so callers get no Result back.
 */
using HtmlAgilityPack;
using System;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 未执行财务报表数据保存接口类
    /// </summary>
    public class AgentCwbbwzxInterface
    {
        public static Result SaveCwbbData(FinancialReportBundle cwbb, String nsrsbh)
        {
            return null;
        }
    }
}
