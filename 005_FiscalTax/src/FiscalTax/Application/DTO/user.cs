/*
 * Plain data shapes with no logic of their own. The classes deriving from DataContent carry
 * inputs, and the classes ending in Ret carry results. Several field names recur across both
 * kinds: regphone, uid, organid, charge_code and the szsf/szcs/szqx trio. Values can therefore be
 * copied between them by name.
 */
using System;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
        //登录接口
        public class checkUserLogRet
        {
            public string uid { get; set; }

            public string regphone { get; set; }

            public string username { get; set; }

            public string szsf { get; set; }

            public string szcs { get; set; }

            public string szqx { get; set; }

            public string organid { get; set; }

            public string organ { get; set; }

            public string charge_code { get; set; }

        }
  


    public class FindPhoneContent : DataContent
    {
        public string regphone { get; set; }
        /// <summary>
        /// 注册密码
        /// </summary>
        public string pwd { get; set; }
    }
    public class invitedCodeContent : DataContent
    {
        public string regphone { get; set; }

        public string uid { get; set; }
        /// <summary>
        /// This has the same name as checkUserLogRet.charge_code, so a login result's value can be
        /// copied here unchanged.
        /// </summary>
        public string charge_code { get; set; }
    }
    public class UpdatePhoneContent : DataContent
    {
        public string regphone { get; set; }

        public string uid { get; set; }

        public string pwd { get; set; }
    }

    public class UpdateUserPwdContent : DataContent
    {
        public string regphone { get; set; }

        public string uid { get; set; }

        public string pwd1 { get; set; }

        public string pwd2 { get; set; }
    }

    public class PlanTypeContent : DataContent
    {

        public string organid { get; set; }

        public string szsf { get; set; }

        public string szcs { get; set; }

        public string szqx { get; set; }

        public string taxcode { get; set; }

        public string customer_name { get; set; }

        public string qylx { get; set; }


    }

    public class PlanTypeRet
    {
        public string is_charge { get; set; }
        /// <summary>
        /// Both DateTime members are non-nullable, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime now_date { get; set; }

        public string spid { get; set; }

        public string spmc { get; set; }

        public DateTime enditime { get; set; }

    }
    public class GetBindCustomerContent : DataContent
    {
        /// <summary>
        /// page and limit are strings, not numbers, so any consumer must parse them and handle
        /// empty or non-numeric text itself.
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 当前页
        /// </summary>
        public string page { get; set; }
        /// <summary>
        /// 条数
        /// </summary>
        public string limit { get; set; }
    }

    /// <summary>
    /// The total property uses an explicit backing field with no checks, while rows is a public
    /// field rather than a property.
    /// </summary>
    public class GetBindCustomerRet
    {
        private int m_total;
        /// <summary>
        /// 总数量
        /// </summary>
        public int total { get => m_total; set => m_total = value; }

        /// <summary>
        /// 客户数据集合
        /// </summary>
        public List<CustomerInfoEntry> rows;
    }
}
