/*
 * Models a taxpayer reply: rtnCode and msg report the outcome, and nsrxxGrid holds a list of
 * TaxpayerRecord, one per unit, with its id, name, registration number, identity number,
 * representative and bureau code.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// rtnCode is text, so callers compare it with strings such as "1", not with numbers.
    /// </summary>
    public class TaxpayerResponse
    {
        //编码
        //成功返回1，错误返回-1，告警返回-2
        public string rtnCode { get; set; }

        //具体错误信息
        public string msg { get; set; }

        //单位输出税号组
        public nsrxxGrid nsrxxGrid { get; set; }
    }

    //单位输出税号组
    public class nsrxxGrid
    {
        //单位信息
        public  System.Collections.Generic.List<TaxpayerRecord> Records { get; set; }
    }


    //单位输出税号
    public class TaxpayerRecord
    {
        //纳税人识别号
        public string TaxpayerId { get; set; }

        //纳税人名称
        public  string TaxpayerName { get; set; }
        //单位登记序号
        public  string RegistrationNo { get; set; }
        //证件号码
        public  string IdentityNumber { get; set; }
        //法定代表人姓名
        public  string LegalRepName { get; set; }
        //主管税务所（科、分局）代码
        public  string TaxBureauCode { get; set; }
    }
}
