/*
 * Upload payload for new customers that extends DataContent with a list of customer records, the
 * user's data and a mac value.
 */
using System;
using System.Collections.Generic;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 新增客户请求类
    /// </summary>
    public class CustomerUploadDto:DataContent
    {
        List<CusData> items;
        /// <summary>
        /// A new GUID string is generated on every read, so two reads of mac differ.
        /// </summary>
        public string mac { get { return Guid.NewGuid().ToString(); } }
        public List<CusData> cusData
        {
            get { return items; }
            set { items = value; }
        }

        private UserData user;

        public UserData userData
        {
            get { return user; }
            set { user = value; }
        }
    }
}
