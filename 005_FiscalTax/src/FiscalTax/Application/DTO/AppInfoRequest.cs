/*
 * Request model with settable routing, region and lasttime values; timestamp and signature are
 * read-only views of protected fields that only this class or a subclass can assign. Method and
 * signkey return empty strings here unless a subclass overrides them.
 */
using FiscalTax.Framework;
using FiscalTax.Infrastructure;
using System.Runtime.CompilerServices;

namespace FiscalTax.Application.DTO
{
	public class AppInfoRequest
	{
        public string ForwardData { get; set; }

        public string ProvinceValue { get; set; }

        public string CityValue { get; set; }

        public string DistrictValue { get; set; }

        public long lasttime { get; set; }

        /// <summary>
        /// Stays 0 unless a subclass assigns it.
        /// </summary>
        protected long _timestamp;
        public long timestamp
        {
            get
            {
                return this._timestamp;
            }
        }

        protected string _signature;
        public virtual string signature
        {
            get
            {
                return this._signature;
            }
        }

        public virtual string Method
        {
            get
            {
                return "";
            }
        }

        protected virtual string signkey
        {
            get
            {
                return "";
            }
        }
    }
}
