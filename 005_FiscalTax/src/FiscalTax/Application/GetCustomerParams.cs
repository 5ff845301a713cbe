/*
 * Defines request-parameter types on TBaseParameter for a customer lookup, plus the customer
 * record type. GetCustomerParams fixes a noncestr from the local clock when it is constructed and
 * names its operation "getCustomer"; callers set custname and taxcode afterwards. CustomerParams
 * holds a list of TCustomer records in data. TCustomer is a plain record of name, tax number,
 * region, version and agent fields, with a few fixed defaults.
 */
using System;
using System.Collections.Generic;

namespace FiscalTax.Application
{
    public class GetCustomerParams : TBaseParameter
    {
        protected string _noncestr = null;
        /// <summary>
        /// The nonce is taken only once, here, so it stays fixed for the object's lifetime, and two
        /// objects built within the same second get the same value.
        /// </summary>
        public GetCustomerParams()
        {
            _noncestr=GetRandom8Byte();
        }
        public string noncestr
        {
            get { return _noncestr; }
        }
        /// <summary>
        /// No initializer and no constructor assignment, so custname and taxcode
        /// read null until assigned.
        /// </summary>
        public string custname { get; set; }

        public string taxcode { get; set; }

        protected override string signkey
        {
            get
            {
                return "YOUR_SIGN_KEY";
            }
        }

        public override string Method
        {
            get
            {
                return "getCustomer";
            }
        }

        public override string signature
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Joins the local year, month, day, hour, minute and second, each zero-padded, into 14
        /// digits. For example, month 3 becomes "03" and hour 9 becomes "09", so a time of 9:07:02
        /// contributes "090702". PadLeft(4) on the year only changes years below 1000.
        /// </summary>
        private string GetRandom8Byte()
        {
            DateTime date = DateTime.Now;
            string Year = date.Year.ToString().PadLeft(4, '0');
            string Mon = date.Month.ToString().PadLeft(2, '0');
            string Day = date.Day.ToString().PadLeft(2, '0');
            string Hour = date.Hour.ToString().PadLeft(2, '0');
            string Mi = date.Minute.ToString().PadLeft(2, '0');
            string Se = date.Second.ToString().PadLeft(2, '0');
            return Year + Mon + Day + Hour + Mi + Se;
        }
    }

    public class CustomerParams : TBaseParameter
    {

        public override string signature
        {
            get { return ""; }
        }

        public override string Method
        {
            get { return ""; }
        }
        /// <summary>
        /// Null until assigned, so data reads null rather than an empty list on a fresh instance.
        /// </summary>
        private List<TCustomer> ea = null;
        public List<TCustomer> data
        {
            get { return ea; }
            set { ea = value; }
        }

    }

    public class TCustomer
    {
        private string _customer = null;
        private string _taxno = null;
        /// <summary>
        /// FJH and both version fields start as empty strings, while the name, tax number, agent
        /// and region fields start as null.
        /// </summary>
        private string _fjh = "";
        private string _ptversion = "";
        private string _kpversion = "";
        private string _JBR = null;
        private string _JBRSFZH = null;
        public string CusName
        {
            get { return _customer; }
            set { _customer = value; }
        }
        public string TaxNo
        {
            get { return _taxno; }
            set { _taxno = value; }
        }
        public string FJH
        {
            get { return _fjh; }
            set { _fjh = value; }
        }
        public string ptverion
        {
            get { return _ptversion; }
            set { _ptversion = value; }
        }
        public string kpversion
        {
            get { return _kpversion; }
            set { _kpversion = value; }
        }
        /// <summary>
        /// Read-only and the same constant for every record; no field stores a per-record address.
        /// </summary>
        public string MacAddr
        {
            get { return "00-00-00-00-00"; }
        }
        private int _cusType = 0;
        public int CusType
        {
            get { return _cusType; }
            set { _cusType = value; }
        }
        private string _SZSF = null;
        private string _SZCS = null;
        private string _SZQX = null;
        public string SZSF
        {
            get { return _SZSF; }
            set { _SZSF = value; }
        }
        public string SZCS
        {
            get { return _SZCS; }
            set { _SZCS = value; }
        }
        public string SZQX
        {
            get { return _SZQX; }
            set { _SZQX = value; }
        }
        public string JBR
        {
            get { return _JBR; }
            set { _JBR = value; }
        }
        public string JBRSFZH
        {
            get { return _JBRSFZH; }
            set { _JBRSFZH = value; }
        }
    }
}
