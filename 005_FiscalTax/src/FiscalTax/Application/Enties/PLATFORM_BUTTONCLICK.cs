using SqlSugar;
using System;

namespace FiscalTax.Application.Enties
{
    /// <summary>
    /// 按钮点击日志
    /// </summary>
    [SugarTable("PLATFORM_BUTTONCLICK")]
    public class PLATFORM_BUTTONCLICK
    {
        /// <summary>
        /// SqlSugar creates entities through this parameterless constructor and then sets their
        /// properties. Keep it public if another constructor is added, because C# drops the
        /// implicit one once any constructor is declared. Nothing is initialised here. ID is left
        /// at 0 for the database identity to fill. CREATETIME stays DateTime.MinValue unless the
        /// caller sets it. FJH is the only column that can hold null for a missing number.
        /// </summary>
        public PLATFORM_BUTTONCLICK() { }


        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 按钮标识
        /// </summary>
        public string BtnID { get; set; }

        /// <summary>
        /// 按钮编码
        /// </summary>
        public string BtnCode { get; set; }

        /// <summary>
        /// 按钮名称
        /// </summary>
        public string BtnName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CREATETIME { get; set; }

        /// <summary>
        /// 所在区县
        /// </summary>
        public string SZQX { get; set; }

        /// <summary>
        /// 点击账户纳税人识别号
        /// </summary>
        public string TAXNO { get; set; }

        /// <summary>
        /// 分机号
        /// </summary>
        public Nullable<int> FJH { get; set; }

        /// <summary>
        /// 所在省份
        /// </summary>
        public string SZSF { get; set; }

        /// <summary>
        /// 所在城市
        /// </summary>
        public string SZCS { get; set; }

        /// <summary>
        /// 所在省份ID
        /// </summary>
        public string SZSFID { get; set; }

        /// <summary>
        /// 所在城市ID
        /// </summary>
        public string SZCSID { get; set; }

        /// <summary>
        /// 所在区县ID
        /// </summary>
        public string SZQXID { get; set; }

        /// <summary>
        /// 登录类型
        /// </summary>
        public string disktype { get; set; }

        /// <summary>
        /// 移动端登录时的uuid
        /// </summary>
        public string uid { get; set; }

        /// <summary>
        /// 移动端被询用户所在省份Id
        /// </summary>
        public string YHSZSFID { get; set; }

        /// <summary>
        /// 移动端被询用户所在城市Id
        /// </summary>
        public string YHSZCSID { get; set; }

        /// <summary>
        /// 移动端被询用户所在区县Id
        /// </summary>
        public string YHSZQXID { get; set; }

        /// <summary>
        /// 移动端被询用户所在省份
        /// </summary>
        public string YHSZSF { get; set; }

        /// <summary>
        /// 移动端被询用户所在城市
        /// </summary>
        public string YHSZCS { get; set; }

        /// <summary>
        /// 移动端被询用户所在区县
        /// </summary>
        public string YHSZQX { get; set; }
    }
}
