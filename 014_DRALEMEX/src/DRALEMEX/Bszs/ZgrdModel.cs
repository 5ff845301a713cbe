/*
 * Holds a zglx string and four DateTime values. Any DateTime that is never assigned stays at
 * DateTime.MinValue, and zglx starts as an empty string.
 */
namespace DRALEMEX.Bszs
{
    using System;
    using System.Runtime.CompilerServices;

    public class ZgrdModel
    {
        private string _zglx = "";
        private DateTime _yxqq;
        private DateTime _yxqz;
        private DateTime _zzrq;
        private DateTime _rdsj;

        public string zglx
        {
            get { return this._zglx; }
            set { this._zglx = value; }
        }

        public DateTime yxqq
        {
            get { return this._yxqq; }
            set { this._yxqq = value; }
        }

        public DateTime yxqz
        {
            get { return this._yxqz; }
            set { this._yxqz = value; }
        }

        public DateTime zzrq
        {
            get { return this._zzrq; }
            set { this._zzrq = value; }
        }

        public DateTime rdsj
        {
            get { return this._rdsj; }
            set { this._rdsj = value; }
        }
    }
}
