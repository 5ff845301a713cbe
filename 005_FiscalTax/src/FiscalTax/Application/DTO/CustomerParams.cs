/*
 * Builds signed request parameters for the saveRecommendHotspot method from a tax code, a customer
 * name and a nonce. The signature is an MD5 over the method name, the configured UID and key, tax
 * code plus name plus nonce, and the timestamp.
 */
using FiscalTax.Application.Event.PubEvent.Service;
using FiscalTax.Framework;
using System;

namespace FiscalTax.Application.DTO
{
    public class CustomerParams : TBaseParameter
    {
        protected string _noncestr;
        private string _taxno;
        private string _cusName;
        public CustomerParams(string taxNo, string cusName)
        {
            _taxno = taxNo;
            _cusName = cusName;
            // Set once here, so repeated reads of the signature use the same nonce.
            _noncestr = GetRandom8Byte();
        }
 

        public string noncestr
        {
            get
            {
                return _noncestr;
            }
        }

        public string custname
        {
            get
            {
                return _cusName;
            }
        }
        public string taxcode
        {
            get
            {
                return _taxno;
            }
        }
        protected override string signkey
        {
            get
            {
                return _taxno + _cusName + this.noncestr;
            }
        }
        public override string Method
        {
            get { return "saveRecommendHotspot"; }
        }

        public override string signature
        {
            get { return Encrypt.MD5(this.Method + this.config.UID + this.config.Key + this.signkey + this.timestamp); }
        }

        private string GetRandom8Byte()
        {
            // Random value in 0..999,999,999 plus the current millisecond (0..999), so at most
            // 1,000,000,998, which fits in an int.
            int _noncestr = Convert.ToInt32(new Random(Guid.NewGuid().GetHashCode()).Next(0, 1000000000)) + generalService.GetNowTime().Millisecond;
           return  _noncestr.ToString();
        }

    
    }
}
