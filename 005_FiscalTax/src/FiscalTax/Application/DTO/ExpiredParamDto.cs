/*
 * Holds the platform type, tax number and organisation for a request, plus a timestamp and
 * signature fixed at construction. The constructor gets the timestamp from TimestampHelper, signs
 * it with a key built from the reflected method name, then logs both.
 */
using FiscalTax.Utils;
using System;

namespace FiscalTax.Application.DTO
{
    /// <summary>
    /// 往期数据销项税转出量请求参数
    /// </summary>
    [Serializable]
    public class ExpiredParamDto
    {
        /// <summary>
        /// 平台类型
        /// </summary>
        public int ParamType { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        public string param_code { get; set; }
        /// <summary>
        /// 组织编码
        /// </summary>
        public string organ { get; set; }
        /// <summary>
        /// Set only in the constructor, so the signature always matches the timestamp it was
        /// derived from.
        /// </summary>
        private readonly long _timestamp;
        public long timestamp => _timestamp;

        private string _signature;
        public string signature => _signature;

        private string Method => System.Reflection.MethodBase.GetCurrentMethod().Name;
        private string Signkey => $"bg.{Method}.request";
        
        public ExpiredParamDto()
        {
            TimestampHelper tsh = new TimestampHelper();
            this._timestamp = tsh.CheckChangeTime();
            _signature = this._timestamp.ToSign(Signkey);
            Utils.Logger.SimpleWrite($"{Method}-签名：{this._timestamp}，{_signature}");
        }
    }
}
